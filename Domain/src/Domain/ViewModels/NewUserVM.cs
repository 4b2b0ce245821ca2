/*
 * Holds the new-customer registration form: validated demographic fields, a physical and a mailing
 * address lookup, and static country, state and gender lists. IsValid runs every field's rule, and
 * points the mailing address at the physical one when the customer chooses to reuse it. Register
 * maps the whole view model to a registration DTO with AutoMapper, submits it, and on success
 * routes to login with a success message. Each known registration failure arrives as its own
 * exception type and gets its own alert.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using AutoMapper;
using Domain.Helpers;
using Domain.Models.Exceptions;
using Domain.Models.NavigationParameters;
using Domain.Properties;
using Domain.Services;
using Domain.StaticData;
using Domain.Utils;
using Infrastructure.DTOs;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Interfaces;
using VelsaVio.Interfaces;
using System.Threading.Tasks;
using Domain.Models;

namespace Domain.ViewModels
{
    public class NewUserVM : BaseRegisterViewModel
    {
        IAppConfig _appConfig;

        public NewUserVM(IAppConfig appConfig)
        {
            // Each ValidatedProperty pairs a rule with a start value; first and last names need at
            // least one non-whitespace character.
            FirstName = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty);
            LastName = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty);
            // DateTime.MinValue marks an unset birth date, so any chosen date passes.
            DateOfBirth = new ValidatedProperty<DateTime>(arg => arg != DateTime.MinValue, DateTime.MinValue);
            PhoneNumber = new ValidatedProperty<string>(arg =>
            {
                // Ten digits grouped 3-3-4, with optional parentheses around the first group and
                // optional '-', '.' or space between groups. After trimming, "(555) 123-4567",
                // "555.123.4567" and "5551234567" all match; a leading country code does not.
                var r = new Regex(@"^\(?([0-9]{3})\)?[-. ]?([0-9]{3})[-. ]?([0-9]{4})$");
                return r.IsMatch(arg.Trim());
            }, string.Empty);
            AltPhoneNumber = new ValidatedProperty<string>(arg =>
            {
                // The alternate number is optional: empty passes, and anything else must match the
                // same pattern as the main number.
                return string.IsNullOrEmpty(arg) || new Regex(@"^\(?([0-9]{3})\)?[-. ]?([0-9]{3})[-. ]?([0-9]{4})$").IsMatch(arg.Trim());
            }, string.Empty);
            TermsAndConditionsAccepted = new ValidatedProperty<bool>(arg => arg, false); ;

            _countries = CountryData.Countries;
            _states = StateData.States;
            _genders = GenderData.Genders;
            _appConfig = appConfig;
            PhysicalAddressVM = new AddressLookupVM();
            // Both properties start on this separate instance; IsValid may later point
            // MailingAddressVM at the physical one.
            MailingAddressVM = _ownMailingAddressVM = new AddressLookupVM();
        }

        /// <summary>
        /// Keeps the constructor's mailing instance so it can be restored after MailingAddressVM
        /// has been pointed at the physical address.
        /// </summary>
        readonly AddressLookupVM _ownMailingAddressVM;

        public AddressLookupVM PhysicalAddressVM { get; private set; }
        public AddressLookupVM MailingAddressVM { get; private set; }

        #region Address

        Dictionary<string, string> _countries;
        public Dictionary<string, string> Countries
        {
            get
            {
                return _countries;
            }
        }

        Dictionary<string, string> _states;
        public Dictionary<string, string> States
        {
            get
            {
                return _states;
            }
        }

        #endregion Address

        #region Demographics

        public string TermsAndConditionsURL
        {
            get
            {
                return _appConfig.TermsAndConditionsURL;
            }
        }

        Dictionary<string, string> _genders;
        public Dictionary<string, string> Genders
        {
            get
            {
                return _genders;
            }
        }

        List<int> _years;
        public ValidatedProperty<string> FirstName { get; }
        public ValidatedProperty<string> LastName { get; }
        string _gender;
        public string Gender
        {
            get { return _gender; }
            set { SetProperty(ref _gender, value); }
        }
        public ValidatedProperty<DateTime> DateOfBirth { get; }
        public ValidatedProperty<string> PhoneNumber { get; }
        public ValidatedProperty<string> AltPhoneNumber { get; }
        public ValidatedProperty<bool> TermsAndConditionsAccepted { get; }

        #endregion Demographics

        private bool _usePhysicalAddress;
        public bool UsePhysicalAddress
        {
            get
            {
                return _usePhysicalAddress;
            }
            set
            {
                // The own instance is restored before clearing; while the two are the same object,
                // clearing would wipe the physical address instead.
                if (ReferenceEquals(MailingAddressVM, PhysicalAddressVM))
                {
                    MailingAddressVM = _ownMailingAddressVM;
                }
                ClearMailingAddressFields();
                SetProperty(ref _usePhysicalAddress, value);
            }
        }

        public void ClearMailingAddressFields()
        {
            MailingAddressVM.ClearFields();
        }


        /// <summary>
        /// When the physical address is reused, the mailing view model is replaced by the same
        /// instance and the one created in the constructor is kept aside until the option changes.
        /// </summary>
        public override bool IsValid()
        {
            if (UsePhysicalAddress)
            {
                MailingAddressVM = PhysicalAddressVM;
            }
            var isMailingValid =
                MobileScreenViewModelHelpers.GetValidatedProperties(PhysicalAddressVM).RunValidation() &
                MobileScreenViewModelHelpers.GetValidatedProperties(MailingAddressVM).RunValidation();

            // The non-short-circuit & runs every validation, so all invalid fields are flagged at
            // once. When the addresses are the same object, it is simply validated twice.
            return ValidatedProperties.RunValidation() & isMailingValid;
        }

        public async Task Register()
        {
            // Calls are ignored while a submission is running and during the delay in finally.
            if (RegisterInProgress) { return; }

            // Phone numbers are normalized in place before mapping, so both the DTO and the form
            // hold the formatted text.
            PhoneNumber.Value = PhoneNumber.Value.FormatPhoneNumber();
            var PhoneNumberValue = PhoneNumber.Value.FormatPhoneNumber();
            AltPhoneNumber.Value = AltPhoneNumber.Value.FormatPhoneNumber();

            try
            {
                RegisterInProgress = true;
                _hudService.Show("");
                var newCustomer = Mapper.Map<NewCustomerRegistrationDto>(this);

                (await _userService.RegisterNewCustomer(newCustomer)).SuccessOrThrow();
                _hudService.Dismiss();

                var loginParam = new LoginPageParams();
                // The login page receives a success message and the RegistrationSuccess flag.
                loginParam.Message = LoginPageParams.LoginPageMessage.MakeSuccessMesage(Resource.RegistrationSuccess);
                loginParam.RegistrationSuccess = true;
                GoToLogin(loginParam);
            }
            catch (RegistrationEmailUnavailableException)
            {
                _hudService.ShowAlert(Resource.EmailUnavailable, Resource.Ok);
            }
            catch (RegistrationCustomerLinkException)
            {
                _hudService.ShowAlert(Resource.NewUserAddressError, Resource.Ok);
            }
            catch (RegistrationExistingEmailMatchException)
            {
                _hudService.ShowAlert(Resource.ExistingCustomerEmailVerificationMessage,
                    Resource.Ok);
            }
            catch (CustomerSearchReturnedMoreThanOneCustomerException)
            {
                _hudService.ShowAlert(Resource.CustomerSearchReturnedMoreThanOneCustomer,
                    Resource.Ok);
            }
            catch (CustomerSearchReturnedNoCustomersException)
            {
                _hudService.ShowAlert(Resource.CustomerSearchReturnedNoCustomers,
                    Resource.Ok);
            }
            catch (Exception exception)
            {
                // Any other failure shows the exception's customer message and is logged.
                _hudService.ShowAlert(exception.CustomerMessage(), Resource.Ok);
                exception.LogAndTrack();
            }
            finally
            {
                _hudService.Dismiss();
                // The flag stays set for one more second after success or failure, so repeated
                // taps right after the call returns are ignored.
                await Task.Delay(1000);
                RegisterInProgress = false;
            }
        }
    }
}
