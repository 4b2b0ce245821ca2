/*
 * Drives the onboarding profile-picture step. When the view is created it checks the customer's
 * onboarding status and loads any stored image, unless the server holds an image while the step is
 * still incomplete; that case is treated as a rejected photo. Taking, picking or rotating a photo
 * replaces NewProfilePictureStream. Continue either confirms the existing picture or uploads the
 * new one as base64. In both cases it then marks the step complete and advances the onboarding
 * flow, while _uploadingPhoto blocks a second upload from starting while one is pending.
 */
#region

using System;
using System.Threading.Tasks;
using System.IO;
using System.ComponentModel;
using Plugin.Media.Abstractions;
using Domain.Services;
using Shared.Domain.Models;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.Domain.ViewModels;
using Domain.Utils;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.IoC;
using VelsaVio.Interfaces;
using VelsaVio.Services;
using Unity;
using Xamarin.Essentials;

#endregion

namespace Domain.ViewModels
{
    public class ProfilePictureVM : ScreenViewModelBase
    {
        #region Private Data Members

        private FenverexCameraService _cameraService;
        private OnboardingService _onboardingService;
        private NavigationFlowService _navigationFlowService;
        /// <summary>
        /// Latest taken, picked or rotated image; readers reset Position to 0 before copying it,
        /// since it may already have been read.
        /// </summary>
        private Stream _newProfilePictureStream;
        private string _existingProfilePictureString;
        private IPhotoService photoService;
        /// <summary>
        /// True only while Continue is uploading, so repeated taps do not start a second upload.
        /// </summary>
        private bool _uploadingPhoto;

        /// <summary>
        /// Resolved from the container on first use and cached in photoService for later calls.
        /// </summary>
        private IPhotoService PhotoService
        {
            get { return photoService ??= IocContainer.GetContainer().Resolve<IPhotoService>(); }
        }

        #endregion


        public ProfilePictureVM(FenverexCameraService cameraService, OnboardingService onboardingService, NavigationFlowService navigationFlowService)
        {
            _cameraService = cameraService;
            _onboardingService = onboardingService;
            _navigationFlowService = navigationFlowService;
        }


        #region Public Properties


        public Stream NewProfilePictureStream
        {
            get { return _newProfilePictureStream; }
            set { SetProperty(ref _newProfilePictureStream, value); }
        }

        public string ExistingProfilePictureString
        {
            get { return _existingProfilePictureString; }
            set { SetProperty(ref _existingProfilePictureString, value); }
        }

        #endregion


        #region Initial Data Load


        /// <summary>
        /// A server image found while CustomerProfilePictureComplete is false counts as rejected:
        /// the user gets an alert and ExistingProfilePictureString stays unset, so Continue will
        /// demand a new photo.
        /// </summary>
        public async Task GetProfilePicture()
        {
            _hudService.Show(Resource.Loading);

            try
            {
                var email = await _secureStorageService.GetCustomerEmail();
                var onboardingStatus = await _onboardingService.GetUserOnboardingStatus(email)
                    .DataAsync();

                // DataOrThrowAsync sends a failed lookup to the catch block, whereas the status
                // call above uses DataAsync and does not throw this way.
                var hasImage = await _onboardingService.HasCustomerImage(await _secureStorageService.GetCustomerId()).DataOrThrowAsync();

                if (!onboardingStatus.CustomerProfilePictureComplete && hasImage)
                {
                    _hudService.Dismiss();
                    _hudService.ShowAlert(Resource.RejectedPhoto, Resource.Ok);
                    return;
                }

                // The image is only requested when hasImage is true; otherwise imageString is
                // null.
                string imageString = hasImage
                    ? (await _onboardingService
                        .GetCustomerImage(await _secureStorageService.GetCustomerId())).Data
                    : null;

                _hudService.Dismiss();

                // A null or empty result leaves the property untouched, so the existing-picture
                // branch of Continue is not taken.
                if (!string.IsNullOrEmpty(imageString))
                {
                    ExistingProfilePictureString = imageString;
                }
            }
            catch (Exception ex)
            {
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok);
                ex.LogAndTrack();
            }
        }

        public override Task ViewCreated()
        {
            // Not awaited: view creation carries on while the picture loads, and GetProfilePicture
            // reports its own errors.
            GetProfilePicture();

            return base.ViewCreated();
        }


        /// <summary>
        /// async void, so every failure must be caught here; nothing upstream can observe it.
        /// </summary>
        public async void Continue()
        {
            try
            {
                // A non-empty existing picture is checked first; the step is marked complete and
                // the flow advances with no upload.
                if (!string.IsNullOrEmpty(ExistingProfilePictureString))
                {
                    var email = await _secureStorageService.GetCustomerEmail();
                    await _onboardingService.SetUserOnboardingStepsComplete(new UserOnboardingStatus { CustomerProfilePictureComplete = true }, email);
                    _navigationFlowService.ContinueUserOnboardingFlow(ViewModelLocator.ProfilePicture);
                }
                else if (NewProfilePictureStream != null && !_uploadingPhoto)
                {
                    _uploadingPhoto = true;
                    _hudService.Show(Resource.UploadingPhoto);

                    using (var memoryStream = new MemoryStream())
                    {
                        // Rewinds in case the stream was read before, for example by an earlier
                        // upload attempt.
                        NewProfilePictureStream.Position = 0;
                        await NewProfilePictureStream.CopyToAsync(memoryStream);
                        // The whole image goes up as one base64 string, tagged with a fresh Guid
                        // on each attempt.
                        string imageString = Convert.ToBase64String(memoryStream.ToArray());

                        var result = await _onboardingService.UploadCustomerImage(await _secureStorageService.GetCustomerId(),
                            Guid.NewGuid(),
                            imageString).DataOrThrowAsync();

                        _hudService.Dismiss();

                        if (result)
                        {
                            var email = await _secureStorageService.GetCustomerEmail();
                            var setUserOnboardingComplete = (await _onboardingService.SetUserOnboardingStepsComplete(
                                new UserOnboardingStatus { CustomerProfilePictureComplete = true },
                                email)).ApiResponseCode;
                            _uploadingPhoto = false;

                            // An ApiResponseCode of 0 counts as success; a false upload result or
                            // any other code falls through to the ProfileUpdateError alert below.
                            if (setUserOnboardingComplete == 0)
                            {
                                // The popup is awaited for its 2000 ms duration before navigation,
                                // so the user sees the confirmation first.
                                await _hudService.ShowFeedbackPopup(backgroundColor: SharedColors.DarkLightGrayColor,
                                    popupColor: SharedColors.LightDarkGrayColor,
                                    imageName: "ic_success",
                                    feedbackText: Resource.ProfilePictureUploadedText,
                                    duration: 2000);

                                _navigationFlowService.ContinueUserOnboardingFlow(ViewModelLocator.ProfilePicture);

                                return;
                            }
                        }

                        _hudService.ShowAlert(Resource.ProfileUpdateError, Resource.Ok);

                        _uploadingPhoto = false;
                    }
                }
                else
                {
                    _hudService.ShowAlert(Resource.NoProfilePictureErrorText, Resource.Ok);
                    _uploadingPhoto = false;
                }
            }
            catch (Exception ex)
            {
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok);
                ex.LogAndTrack();
            }
        }

        /// <summary>
        /// Camera permission is checked first, and storage-write only if that passes; a denial of
        /// either sends the user to settings instead.
        /// </summary>
        public async  void TakePhoto() 
        {
            var permissions = await CheckCamera(true);

            if (permissions) 
            {
                permissions = await CheckStorageWrite(true);
            }

            if (permissions)
            {
                // Front camera, longest side scaled to at most 1200 px, saved as a uniquely named
                // jpg so earlier captures are not overwritten.
                var options = new StoreCameraMediaOptions
                {
                    Directory = "SmartStart",
                    Name = $"{Guid.NewGuid()}.jpg",
                    DefaultCamera = CameraDevice.Front,
                    MaxWidthHeight = 1200,
                    PhotoSize = PhotoSize.MaxWidthHeight
                };
                
                var photo = await _cameraService.TakePhotoAsync(Resource.NoCameraAvailable, Resource.Ok, options);

                // A null photo, such as a cancelled capture, leaves the current picture unchanged.
                if (photo != null)
                {
                    // The stream comes back with its orientation already applied, so later
                    // rotation starts from the image as displayed.
                    NewProfilePictureStream = photo.GetStreamWithImageRotatedForExternalStorage();
                }
            }
            else
            {
                NavigateToSettings(Resource.PermissionsNeededForRequestedAction);
            }
        }

        /// <summary>
        /// Storage-read permission is checked, then photo-library permission; as in TakePhoto, a
        /// denial goes to settings.
        /// </summary>
        public async void SelectPhoto() 
        {
            var permissions = await CheckStorageRead(true);

            if (permissions) 
            {
                permissions = await CheckPhotos(true);
            }

            if (permissions)
            {
                try
                {
                    var file = await _cameraService.PickPhotoAsync(Resource.PickPhotosNotSupported, Resource.Ok);

                    if (file != null)
                    {
                        NewProfilePictureStream = file.GetStreamWithImageRotatedForExternalStorage();
                    }
                }
                catch (Exception ex)
                {
                    // Picker failures show the raw exception message, unlike Continue, which uses
                    // CustomerMessage and logs.
                    _hudService.ShowAlert(ex.Message, Resource.Ok);
                }
            }
            else
            {
                NavigateToSettings(Resource.PermissionsNeededForRequestedAction);
            }
        }

        public void Skip()
        {
            // Advances the flow without marking the picture step complete.
            _navigationFlowService.ContinueUserOnboardingFlow(ViewModelLocator.ProfilePicture);
        }
        
        public void GoToDashboard()
        {
            _navigationService.NavigateTo(ViewModelLocator.Dashboard);
        }
        
        /// <summary>
        /// Requires NewProfilePictureStream to be set; the rotation runs off the UI thread while
        /// the HUD is shown.
        /// </summary>
        public void RotateImage(bool clockwise)
        {
            _hudService.Show(Resource.RotatingPhoto);
            
            BackgroundWorker worker = new BackgroundWorker();

            worker.DoWork += async (s, e) =>
            {
                byte[] result;
                
                using (var memoryStream = new MemoryStream())
                {
                    NewProfilePictureStream.Position = 0;
                    await NewProfilePictureStream.CopyToAsync(memoryStream);
                    result = PhotoService.RotatePhoto(memoryStream.ToArray(), clockwise);

                    // The rotated bytes go into a new stream that is separate from memoryStream,
                    // so it survives the using block's disposal.
                    var imageStream = new System.IO.MemoryStream(result) {Position = 0};

                    // The property is set and the HUD dismissed on the main thread, where bound UI
                    // updates must run.
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        NewProfilePictureStream = imageStream;
                        _hudService.Dismiss();
                    });
                }
            };

            worker.RunWorkerAsync();
        }

        #endregion
    }
}
