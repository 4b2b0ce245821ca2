/*
 * Backs the profile editing screen. On creation it loads the signed-in customer's user record,
 * customer record and picture, and copies them onto its own bindable properties by name-matching
 * mapping. It then sets presence flags that decide which optional fields become required, and
 * prepares the two address lookups. Validated properties check phone, email, relative and language
 * input; some rules depend on those flags or on whether the email is being edited. On submit,
 * UpdateProfile validates, normalizes phone numbers and uploads a changed picture. It then
 * overlays the edited fields on a freshly fetched customer and sends that as an update.
 */
using System;
using Unity;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using AutoMapper;
using Domain.Models;
using Domain.Models.RequestModels;
using Domain.Properties;
using Domain.Services;
using Domain.Utils;
using Domain.StaticData;
using Domain.Helpers;
using Infrastructure.Enums;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.IoC;
using VelsaVio.Services;
using Plugin.Media.Abstractions;
using Xamarin.Essentials;

namespace Domain.ViewModels
{
    /// <summary>
    /// Properties written through SetProperty notify the view of changes. The auto-properties with
    /// private setters, such as EditingEmail and the presence flags, are assigned without any
    /// notification.
    /// </summary>
    public class ProfileVM : ScreenViewModelBase
    {
        private UserService _userService;
        private OnboardingService _onboardingService;
        private CustomerService _customerService;
        private AccountService _accountService;
        private FenverexCameraService _cameraService;
        private bool _loaded;
        private string _physicaladdress2;
        private string _mailingaddress2;
        private string _name;
        private string _firstName;
        private string _lastName;
        private string _driversLicenseNumber;
        private string _stateOfIssue;
        private string _dateOfBirth;
        private string _profilePicture;
        private string _unverifiedEmail;
        /// <summary>
        /// Passed as the last argument to each ShowFeedbackPopup call in this class, so all three
        /// success popups share the same value.
        /// </summary>
        private const int _timeout = 2000;
        private bool _showBackButton;

        /// <summary>
        /// Accepts ten digits in 3-3-4 groups after trimming, the first group optionally in
        /// parentheses and each gap optionally one '-', '.' or space. For example, "(555)
        /// 123-4567", "555.123.4567" and "5551234567" pass, while "1 555 123 4567" fails on the
        /// leading digit.
        /// </summary>
        public ValidatedProperty<string> PhoneNumber { get; } =
            new ValidatedProperty<string>(arg =>
            {
                var phonePattern = new Regex(@"^\(?([0-9]{3})\)?[-. ]?([0-9]{3})[-. ]?([0-9]{4})$");
                return phonePattern.IsMatch(arg.Trim());
            }, string.Empty);

        public virtual ValidatedProperty<string> Email { get; } =
            new ValidatedProperty<string>(arg =>
            {
                var emailPattern = new Regex(@"^[a-zA-Z0-9]+([-+.'_][a-zA-Z0-9]+)*@\w+([-.][a-zA-Z0-9]+)*\.[a-zA-Z0-9]+([-.][a-zA-Z0-9]+)*$");
                return emailPattern.IsMatch(arg.Trim());
            }, string.Empty);
        public AddressLookupVM PhysicalAddressVM { get; private set; }
        public AddressLookupVM MailingAddressVM { get; private set; }

        public bool Loaded
        {
            get => _loaded;
            set => SetProperty(ref _loaded, value);
        }

        /// <summary>
        /// Set when a photo is captured or picked, and cleared only after a successful upload in
        /// SavePhoto. So each later submit uploads the picture again until one upload succeeds.
        /// </summary>
        bool PictureUpdated { get; set; }
        public bool EditingEmail { get; private set; }
        /// <summary>
        /// These three flags are computed once in LoadUserProfile from the loaded values. The
        /// validators built in the constructor read them at validation time.
        /// </summary>
        public bool AlternatePhonePresent { get; private set; }
        public bool NearestRelativeNamePresent { get; private set; }
        public bool NearestRelativePhonePresent { get; private set; }
        /// <summary>
        /// Turned off for the duration of UpdateProfile once validation passes. It is turned back
        /// on at every exit after that point: the early return on a null customer, the normal end
        /// and the catch path.
        /// </summary>
        private bool _submitEnabled;
        public bool SubmitEnabled
        {
            get => _submitEnabled;
            set => SetProperty(ref _submitEnabled, value);
        }
        #region Bound Properties
        public string DriversLicenseNumber
        {
            get => _driversLicenseNumber;
            set => SetProperty(ref _driversLicenseNumber, value);
        }

        public string StateOfIssue
        {
            get => _stateOfIssue;
            set => SetProperty(ref _stateOfIssue, value);
        }

        public string DateOfBirth
        {
            get => _dateOfBirth;
            set => SetProperty(ref _dateOfBirth, value);
        }

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public string FirstName
        {
            get => _firstName;
            set => SetProperty(ref _firstName, value);
        }

        public string LastName
        {
            get => _lastName;
            set => SetProperty(ref _lastName, value);
        }

        public string ProfilePicture
        {
            get => _profilePicture;
            set => SetProperty(ref _profilePicture, value);
        }

        public ValidatedProperty<string> NearestRelative { get; }

        public ValidatedProperty<string> NearestRelativePhone { get; }

        public string UnverifiedEmail
        {
            get => _unverifiedEmail;
            set => SetProperty(ref _unverifiedEmail, value);
        }

        public ValidatedProperty<string> AltPhoneNumber { get; }

        public virtual ValidatedProperty<string> VerifyEmail { get; }

        /// <summary>
        /// Captured right after loading, so a cancelled email edit can put the server's address
        /// back.
        /// </summary>
        public string OriginalEmail { get; private set; }

        public IReadOnlyList<CommunicationSubscriptionVM> CommunicationSubscriptions { get; private set; }

        /// <summary>
        /// Only needs to be non-blank here. BuildUpdatedCustomerModel later uses it as the key into
        /// LanguageOptionsData.LanguageCodes to get the language code that is sent.
        /// </summary>
        public ValidatedProperty<string> SpokenLanguageKey { get; } =
            new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty);
        #endregion

        public bool ShowBackButton
        {
            get => _showBackButton;
            set => SetProperty(ref _showBackButton, value);
        }

        public ProfileVM()
        {
            PhysicalAddressVM = new AddressLookupVM();
            MailingAddressVM = new AddressLookupVM();

            // Each service is resolved from the container once, when the view model is
            // constructed, and kept for its lifetime.
            _userService = IocContainer.GetContainer().Resolve<UserService>();
            _onboardingService = IocContainer.GetContainer().Resolve<OnboardingService>();
            _secureStorageService = IocContainer.GetContainer().Resolve<SecureStorageService>();
            _customerService = IocContainer.GetContainer().Resolve<CustomerService>();
            _accountService = IocContainer.GetContainer().Resolve<AccountService>();
            _cameraService = IocContainer.GetContainer().Resolve<FenverexCameraService>();

            // Built in the constructor rather than as an initializer because these rules read
            // instance members, which a field initializer cannot do. A relative name that existed
            // at load cannot be cleared. One that was blank at load may stay blank or hold any
            // text.
            NearestRelative = new ValidatedProperty<string>(arg => NearestRelativeNamePresent ? !string.IsNullOrEmpty(arg.Trim()) : true, string.Empty);
            // The phone is checked whenever one existed at load or anything has been typed. If it
            // loaded blank, "" passes and "12345" fails. A loaded number erased to "" fails,
            // because the regex rejects an empty string.
            NearestRelativePhone = new ValidatedProperty<string>(arg =>
            {
                if (NearestRelativePhonePresent || !string.IsNullOrEmpty(arg))
                {
                    var phonePattern = new Regex(@"^\(?([0-9]{3})\)?[-. ]?([0-9]{3})[-. ]?([0-9]{4})$");
                    return phonePattern.IsMatch(arg.Trim());
                }
                return true;
            }, string.Empty);

            // Same rule as the relative phone, keyed on AlternatePhonePresent instead.
            AltPhoneNumber = new ValidatedProperty<string>(arg =>
            {
                if (AlternatePhonePresent || !string.IsNullOrEmpty(arg))
                {
                    var phonePattern = new Regex(@"^\(?([0-9]{3})\)?[-. ]?([0-9]{3})[-. ]?([0-9]{4})$");
                    return phonePattern.IsMatch(arg.Trim());
                }
                return true;
            }, string.Empty);

            VerifyEmail = new ValidatedProperty<string>(arg =>
            {
                if (Email.IsValid && EditingEmail)
                {
                    if (!arg.ToLower().Equals(Email.Value.ToLower()))
                    {
                        return false;
                    }
                }
                return true;
            }, string.Empty);

            SubmitEnabled = true;
        }

        public override async Task ViewCreated()
        {
            await base.ViewCreated();
            // Only view creation loads the profile; ViewAppearing does not reload it.
            await LoadUserProfile();
        }
        public override async Task ViewAppearing(object navParam)
        {
            await base.ViewAppearing(navParam);
            // The parameter's ToString is parsed, so true or "True" sets the flag. A null
            // parameter or any unparsable value leaves ShowBackButton as it was.
            if (bool.TryParse(navParam?.ToString(), out var showBackButton))
            {
                ShowBackButton = showBackButton;
            }
        }
        
        async Task LoadUserProfile()
        {
            try
            {
                // Loaded and both address lookups are switched off first and turned back on only
                // at the end of the try block. If any step throws, they stay off and the catch
                // shows the customer-facing message.
                Loaded = false;
                _hudService.Show();
                MailingAddressVM.Enabled = PhysicalAddressVM.Enabled = false;
                
                // The customer id is read from secure storage again for each call. The user and
                // customer responses are kept whole and their Successful flags are checked below.
                var getCurrentUserResponse = await _userService.GetUser((await _secureStorageService.GetCustomerId()).ToString());
                var getCurrentCustomerResponse = await _onboardingService.GetCustomer((await _secureStorageService.GetCustomerId()).ToString());

                ProfilePicture = await _onboardingService.GetCustomerImage(await _secureStorageService.GetCustomerId()).DataOrThrowAsync();

                _hudService.Dismiss();

                //Map user and customer attributes to ProfileVM - Attributes Name need to match with User and Customer names
                if (getCurrentUserResponse.Successful)
                {
                    // The user is mapped first and the customer second. Where both map a property
                    // of the same name, the customer's value is the one left on this view model.
                    Mapper.Map(getCurrentUserResponse.DataOrThrow, this);
                }
                
                if (getCurrentCustomerResponse.Successful)
                {
                    Mapper.Map(getCurrentCustomerResponse.DataOrThrow, this);
                }
                
                // Taken after mapping, so it holds the loaded email rather than anything the user
                // types later.
                OriginalEmail = Email.Value;

                // These must come after the mapping so the flags describe the server data. For
                // example, an alternate phone loaded as "5551234567" makes AltPhoneNumber required
                // from then on.
                NearestRelativeNamePresent = !string.IsNullOrEmpty(NearestRelative.Value);
                NearestRelativePhonePresent = !string.IsNullOrEmpty(NearestRelativePhone.Value);
                AlternatePhonePresent = !string.IsNullOrEmpty(AltPhoneNumber.Value);

                var customer = getCurrentCustomerResponse.DataOrThrow;
                // Each address lookup is given the stored locality of its address before the
                // lookups are re-enabled.
                await PhysicalAddressVM.InitializeLocalities(customer.PhysicalAddress.Locality);
                await MailingAddressVM.InitializeLocalities(customer.MailAddress.Locality);

                Loaded = true;
                MailingAddressVM.Enabled = PhysicalAddressVM.Enabled = true;
                _hudService.Dismiss();
            }
            catch (Exception e)
            {
                _hudService.ShowAlert(e.CustomerMessage(), Resource.Ok);
                e.LogAndTrack();
            }
        }

        public async Task ResendVerificationEmail()
        {
            // On failure, the response code is turned into an error string and no success popup
            // appears. On success, UnverifiedEmail is formatted into the success text.
            var response = await _userService.ResendVerificationEmail(UnverifiedEmail);
            if (!response.Successful)
            {
                _hudService.ShowAlert(response.ApiResponseCode.ToErrorString(), Resource.Ok);
                return;
            }
            await _hudService.ShowFeedbackPopup(SharedColors.DarkLightGrayColor, SharedColors.LightDarkGrayColor, "ic_success",
                                                string.Format(Resource.Success, UnverifiedEmail), _timeout);
        }

        /// <summary>
        /// Acts as a toggle. When already editing, a tap cancels by restoring OriginalEmail and
        /// clearing the confirmation. Otherwise it asks first, and only on Continue runs the
        /// callback, marks editing and empties Email, so the user must type a new address that
        /// VerifyEmail then checks.
        /// </summary>
        public void EditEmailTapped(Action continueAction)
        {
            if (EditingEmail)
            {
                EditingEmail = false;
                Email.Value = OriginalEmail;
                VerifyEmail.Value = string.Empty;
                return;
            }
            _hudService.ShowAlert(Resource.EditEmailMessage, Resource.Continue, Resource.CancelEdit, () =>
            {
                continueAction?.Invoke();
                EditingEmail = true;
                Email.Value = string.Empty;
            });
        }

        //Update Profile
        public async Task UpdateProfile()
        {
            // If any validated property fails, nothing is sent and SubmitEnabled is left
            // unchanged.
            if (IsValid())
            {
                SubmitEnabled = false;
                try
                {
                    // Numbers are normalized before BuildUpdatedCustomerModel copies them, so the
                    // formatted forms are both what the server receives and what the fields show
                    // afterwards.
                    PhoneNumber.Value = PhoneNumber.Value.FormatPhoneNumber();
                    AltPhoneNumber.Value = AltPhoneNumber.Value.FormatPhoneNumber();
                    NearestRelativePhone.Value = NearestRelativePhone.Value.FormatPhoneNumber();
                    
                    // The picture is uploaded separately and before the customer update. SavePhoto
                    // handles its own errors, so a failed upload shows an alert and the profile
                    // update still goes ahead.
                    if (PictureUpdated)
                    {
                        await SavePhoto();
                    }

                    _hudService.Show();
                    var updatedCustomer = await BuildUpdatedCustomerModel();
                    // Null means the fetch failed or building threw, and BuildUpdatedCustomerModel
                    // has already shown an alert. The lookups it disabled are re-enabled here.
                    if (updatedCustomer == null)
                    {
                        MailingAddressVM.Enabled = PhysicalAddressVM.Enabled = true;
                        SubmitEnabled = true;
                        return;
                    }
                    var customerUpdate = Mapper.Map<CustomerUpdate>(updatedCustomer);
                    // The id is set on the mapped update object, not taken from the fetched
                    // customer.
                    customerUpdate.CustomerId = await _secureStorageService.GetCustomerId();
                    MailingAddressVM.Enabled = PhysicalAddressVM.Enabled = true;

                    var editCustomerResponse = await _customerService.UpdateCustomer(customerUpdate);
                    _hudService.Dismiss();

                    if (editCustomerResponse.Successful)
                    {
                        await _hudService.ShowFeedbackPopup(SharedColors.DarkLightGrayColor, SharedColors.LightDarkGrayColor,
                                                            "ic_success", Resource.ProfileUpdateSuccess, _timeout);
                        // After success, the display language follows the saved language code. The
                        // cached customer is invalidated so the next load fetches fresh data, and
                        // the app navigates to the profile screen.
                        _accountService.UpdateMobileDisplayLanguage(customerUpdate.LanguageCode);
                        _onboardingService.InvalidateCachedCustomer();
                        _navigationService.NavigateTo(ViewModelLocator.Profile);
                    }
                    else if (editCustomerResponse.ApiResponseCode == ApiExceptionCode.ClientPortalUserAlreadyExists)
                    {
                        _hudService.ShowAlert(Resource.EmailUnavailable, Resource.Ok);
                    }
                    else
                    {
                        _hudService.ShowAlert(Resource.ProfileUpdateError, Resource.Ok);
                    }
                }
                catch (Exception e)
                {
                    _hudService.ShowAlert(e.CustomerMessage(), Resource.Ok);
                    e.LogAndTrack();
                }
                SubmitEnabled = true;
            }
        }

        /// <summary>
        /// Starts from a fresh server copy of the customer and overwrites only the fields this
        /// screen edits, so every other field is sent back as fetched. On a failed fetch or any
        /// exception it alerts the user and returns null instead of throwing.
        /// </summary>
        public async Task<Customer> BuildUpdatedCustomerModel()
        {
            try
            {
                var getCustomerResponse = await _onboardingService.GetCustomer((await _secureStorageService.GetCustomerId()).ToString());
                if (!getCustomerResponse.Successful)
                {
                    _hudService.ShowAlert(Resource.ProfileUpdateError, Resource.Ok);
                    return null;
                }

                var updatedCustomer = getCustomerResponse.Data;
                // The lookups stay disabled from here on; UpdateProfile re-enables them after it
                // has the result.
                MailingAddressVM.Enabled = PhysicalAddressVM.Enabled = false;

                updatedCustomer.CellPhone = PhoneNumber.Value;
                updatedCustomer.Phone = AltPhoneNumber.Value;
                updatedCustomer.EmailAddress = Email.Value;
                updatedCustomer.NextOfKinName = NearestRelative.Value;
                updatedCustomer.NextOfKinPhoneNumber = NearestRelativePhone.Value;

                updatedCustomer.MailAddress.StreetAddress1 = MailingAddressVM.Address1.Value;
                updatedCustomer.MailAddress.StreetAddress2 = MailingAddressVM.Address2;
                updatedCustomer.MailAddress.Locality = MailingAddressVM.SelectedLocality;
                updatedCustomer.MailAddress.ZipCode = MailingAddressVM.Zip.Value;
                updatedCustomer.MailAddress.Country = MailingAddressVM.AddressCountry.Value;

                updatedCustomer.PhysicalAddress.StreetAddress1 = PhysicalAddressVM.Address1.Value;
                updatedCustomer.PhysicalAddress.StreetAddress2 = PhysicalAddressVM.Address2;
                updatedCustomer.PhysicalAddress.Locality = PhysicalAddressVM.SelectedLocality;
                updatedCustomer.PhysicalAddress.ZipCode = PhysicalAddressVM.Zip.Value;
                updatedCustomer.PhysicalAddress.Country = PhysicalAddressVM.AddressCountry.Value;

                // The subscription view models are mapped into the opt-out list that the customer
                // record carries.
                updatedCustomer.CommunicationSubscription = Mapper.Map<List<OptOutModel>>(CommunicationSubscriptions);
                updatedCustomer.LanguageCode = LanguageOptionsData.LanguageCodes[SpokenLanguageKey.Value];

                return updatedCustomer;
            }
            catch (Exception e)
            {
                _hudService.ShowAlert(e.CustomerMessage(), Resource.Ok);
                e.LogAndTrack();
            }

            return null;
        }

        public bool IsValid()
        {
            return MobileScreenViewModelHelpers.RunValidation(ValidatedProperties);
        }

        /// <summary>
        /// Camera permission is checked first, and storage write only if the camera was granted. A
        /// denial of either opens the settings prompt. The photo is taken with the front camera,
        /// given a random GUID name and scaled so its longest side is at most 1200 pixels.
        /// </summary>
        public async Task TakePhoto()
        {
            var permissionGranted = await CheckCamera(true);
            if (permissionGranted)
                permissionGranted = await CheckStorageWrite();

            if (permissionGranted)
            {
                var storeCameraMediaOptions = new StoreCameraMediaOptions
                {
                    Directory = "EvriLor",
                    Name = Guid.NewGuid().ToString() + ".jpg",
                    DefaultCamera = CameraDevice.Front,
                    MaxWidthHeight = 1200,
                    PhotoSize = PhotoSize.MaxWidthHeight
                };

                var photo = await _cameraService.TakePhotoAsync(Resource.NoCameraAvailable, Resource.Ok, storeCameraMediaOptions);
                // A cancelled or unavailable capture returns null and leaves both the current
                // picture and PictureUpdated untouched.
                if (photo is null) return;
                ProfilePicture = await ConvertPhotoToString(photo);
                PictureUpdated = true;
            }
            else
            {
                NavigateToSettings(Resource.PermissionsNeededForRequestedAction);
            }
        }

        // SELECT photo from device
        public async Task SelectPhoto()
        {
            // Follows the same chain as TakePhoto, checking storage read permission and then
            // photos permission before opening the picker.
            var permissionGranted = await CheckStorageRead(true);
            if (permissionGranted)
                permissionGranted = await CheckPhotos(true);

            if (permissionGranted)
            {
                var photo = await _cameraService.PickPhotoAsync(Resource.PickPhotosNotSupported, Resource.Ok);
                if (photo is null) return;
                ProfilePicture = await ConvertPhotoToString(photo);
                PictureUpdated = true;
            }
            else
            {
                NavigateToSettings(Resource.PermissionsNeededForRequestedAction);
            }
        }

        // MediaFile is produced from SELECTING photo from library or photo from device camera
        // We return a string that can be assigned to ProfilePicture of any VM
        private async Task<string> ConvertPhotoToString(MediaFile photo)
        {
            // Base64 grows the data by a third: a 900,000-byte photo becomes a 1,200,000-character
            // string. That string is kept in ProfilePicture and uploaded as is.
            if (photo is null) return string.Empty;

            using (MemoryStream memory = new MemoryStream())
            {
                var stream = photo.GetStream();
                await stream.CopyToAsync(memory);
                memory.Position = 0;

                return Convert.ToBase64String(memory.ToArray());
            }
        }

        /// <summary>
        /// Each upload is sent with a new Guid. Exceptions become an alert and are not rethrown, so
        /// the calling UpdateProfile carries on with the customer update.
        /// </summary>
        async Task SavePhoto()
        {
            _hudService.Show(Resource.UploadingPhoto);
            try
            {
                var success = await _onboardingService.UploadCustomerImage(await _secureStorageService.GetCustomerId(), Guid.NewGuid(), ProfilePicture).DataOrThrowAsync();
                _hudService.Dismiss();
                if (success)
                {
                    await _hudService.ShowFeedbackPopup(SharedColors.DarkLightGrayColor, SharedColors.LightDarkGrayColor,
                                                        "ic_success", Resource.ProfilePictureUploadedText, _timeout);
                    PictureUpdated = false;
                }
                else
                {
                    _hudService.ShowAlert(Resource.ProfileUpdateError, Resource.Ok);
                }
            }
            catch (Exception e)
            {
                _hudService.ShowAlert(e.CustomerMessage(), Resource.Ok);
                e.LogAndTrack();
            }
        }

        public void ShowRelativeInfo()
        {
            _hudService.ShowAlert(Resource.WhyNearestRelative, Resource.Ok);
        }
    }
}
