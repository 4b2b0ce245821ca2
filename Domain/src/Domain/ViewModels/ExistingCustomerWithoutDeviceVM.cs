/*
 * Registers an existing customer who has no device. The form fields below are validated, mapped
 * into a CustomerWithoutDeviceRegistrationDto and sent through the user service. On success the
 * user goes to the login screen with a registration-success info message. Known registration
 * failures arrive as specific exception types, each shown as its own alert, while any other
 * exception is alerted, logged and tracked. RegisterInProgress keeps Register from running twice
 * at once.
 */
using AutoMapper;
using Infrastructure.DTOs;
using System;
using System.Threading.Tasks;
using Domain.Models.Exceptions;
using VelsaVio.Interfaces;
using Infrastructure.Enums;
using Domain.Models;
using System.Security.Cryptography;
using Domain;
using Mobile.Shared.Domain.Services;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.VelsaVio.Helpers;
using Plugin.Media.Abstractions;
using Type = System.Type;
using Infrastructure;
using Domain.Utils;
using Domain.Interfaces;
using VelsaVio.Services;
using VelsaVio.Enums;
using Domain.Properties;
using Domain.Helpers;

namespace Domain.ViewModels
{
    public class ExistingCustomerWithoutDeviceVM : BaseRegisterViewModel
    {
        private IAppConfig _appConfig;

        public ValidatedProperty<string> FirstName { get; } = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty);
        public ValidatedProperty<string> LastName { get; } = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty);
        /// <summary>
        /// Valid only once a date has been picked; the unset DateTime the field starts with fails
        /// the check.
        /// </summary>
        public ValidatedProperty<DateTime> DateOfBirth { get; } = new ValidatedProperty<DateTime>(arg => arg != default(DateTime), default(DateTime));
        public ValidatedProperty<string> Zip { get; } = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty);

        /// <summary>
        /// Runs the shared helper over the base class's ValidatedProperties collection rather than
        /// checking the fields here one by one.
        /// </summary>
        public override bool IsValid() => MobileScreenViewModelHelpers.RunValidation(ValidatedProperties);

        /// <summary>
        /// The predicate returns the value itself, so this field is valid only while the box is
        /// ticked.
        /// </summary>
        public ValidatedProperty<bool> TermsAndConditionsAccepted { get; } = new ValidatedProperty<bool>(arg => arg, false);

        public ExistingCustomerWithoutDeviceVM(IAppConfig appConfig)
        {
            _appConfig = appConfig;
        }

        public string TermsAndConditionsURL => _appConfig.TermsAndConditionsURL;

        public async Task Register()
        {
            // A second tap while a registration is running returns at once instead of sending a
            // duplicate request.
            if (RegisterInProgress) return;

            try
            {
                RegisterInProgress = true;

                _hudService.Show(string.Empty);

                // AutoMapper fills the DTO from this view model's properties, so the fields above
                // feed the request.
                var dto = Mapper.Map<CustomerWithoutDeviceRegistrationDto>(this);

                var response = await _userService.RegisterExistingCustomerWithoutDevice(dto);

                // Any exception thrown here or earlier skips the navigation to login and lands in
                // the matching catch block below.
                response.SuccessOrThrow();

                _hudService.Dismiss();

                var loginParams = new LoginPageParams();
                loginParams.Message = LoginPageParams.LoginPageMessage.MakeInfoMesage(Resource.RegistrationSuccess);

                GoToLogin(loginParams);
            }
            catch (RegistrationEmailUnavailableException ex)
            {
                _hudService.ShowAlert(Resource.EmailUnavailable, Resource.Ok);
            }
            catch (RegistrationCustomerLinkException ex)
            {
                _hudService.ShowAlert(Resource.CustomerLinkFailure, Resource.Ok);
            }
            catch (RegistrationExistingEmailMatchException ex)
            {
                _hudService.ShowAlert(Resource.ExistingCustomerEmailVerificationMessage, Resource.Ok);
            }
            catch (CustomerSearchReturnedMoreThanOneCustomerException ex)
            {
                _hudService.ShowAlert(Resource.CustomerSearchReturnedMoreThanOneCustomer, Resource.Ok);
            }
            catch (CustomerSearchReturnedNoCustomersException ex)
            {
                _hudService.ShowAlert(Resource.CustomerSearchReturnedNoCustomers, Resource.Ok);
            }
            catch (Exception ex)
            {
                // Only unexpected exceptions are logged and tracked; the specific registration
                // failures above just show their alert.
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok);
                ex.LogAndTrack();
            }
            finally
            {
                _hudService.Dismiss();
                // The flag stays set for another second after the HUD closes, so taps made in that
                // window are still ignored.
                await Task.Delay(1000);
                RegisterInProgress = false;
            }
        }
    }
}
