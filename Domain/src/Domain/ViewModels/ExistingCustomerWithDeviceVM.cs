/*
 * Registers an existing customer who has a device. Register maps this view model to a registration
 * DTO, sends it through the user service and, on success, opens Login with a success message. Each
 * known registration failure shows its own alert; any other exception shows its customer message
 * and is logged. RegisterInProgress blocks overlapping calls until one second after the HUD is
 * dismissed.
 */
using AutoMapper;
using Domain.Models;
using Domain.Models.Exceptions;
using Domain.Properties;
using Domain.Helpers;
using Domain.Utils;
using Infrastructure.DTOs;
using Infrastructure.Enums;
using Mobile.Shared.Domain.ViewModels;
using VelsaVio.Interfaces;
using System;
using System.Threading.Tasks;

namespace Domain.ViewModels
{
    public class ExistingCustomerWithDeviceVM : BaseRegisterViewModel
    {
        private IAppConfig _appConfig;

        /// <summary>
        /// Delegates to the shared helper over the base class's ValidatedProperties collection.
        /// </summary>
        public override bool IsValid() => MobileScreenViewModelHelpers.RunValidation(ValidatedProperties);

        // Non-standard validated properties
        public ValidatedProperty<string> DeviceSerialNum { get; } = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty);
        /// <summary>
        /// Starts false and is valid only when true, so the terms must be accepted.
        /// </summary>
        public ValidatedProperty<bool> TermsAndConditionsAccepted { get; } = new ValidatedProperty<bool>(arg => arg, false);
        public ExistingCustomerWithDeviceVM(IAppConfig appConfig)
        {
            _appConfig = appConfig;
        }

        public string TermsAndConditionsURL => _appConfig.TermsAndConditionsURL;

        public async Task Register()
        {
            // Returns at once if a registration is already running, such as on a double tap.
            if (RegisterInProgress) return;
            try
            {
                RegisterInProgress = true;
                _hudService.Show("");
                // AutoMapper builds the DTO from this view model's properties.
                var registerDto = Mapper.Map<CustomerWithDeviceRegistrationDto>(this);
                (await _userService.RegisterExistingCustomerWithDevice(registerDto)).SuccessOrThrow();
                // Display Login Page With Success.
                GoToLogin(new LoginPageParams
                {
                    Message = LoginPageParams.LoginPageMessage
                        .MakeInfoMesage(Resource.RegistrationSuccess)
                });
            }
            catch (RegistrationEmailUnavailableException)
            {
                _hudService.ShowAlert(Resource.EmailUnavailable, Resource.Ok, null);
            }
            catch (RegistrationCustomerLinkException)
            {
                _hudService.ShowAlert(Resource.CustomerLinkFailure, Resource.Ok, null);
            }
            catch (RegistrationExistingEmailMatchException)
            {
                _hudService.ShowAlert(Resource.ExistingCustomerEmailVerificationMessage, Resource.Ok, null);
            }
            catch (CustomerSearchReturnedMoreThanOneCustomerException)
            {
                _hudService.ShowAlert(Resource.CustomerSearchReturnedMoreThanOneCustomer, Resource.Ok, null);
            }
            catch (CustomerSearchReturnedNoCustomersException)
            {
                _hudService.ShowAlert(Resource.CustomerSearchReturnedNoCustomers, Resource.Ok, null);
            }
            catch (Exception ex)
            {
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok, null);
                ex.LogAndTrack();
            }
            finally
            {
                _hudService.Dismiss();
                await Task.Delay(1000); // set timeout to give HUD service time to show/dismiss HUD, can't reset while buttons are in animation.
                // Cleared only after the delay, so taps during that second are still ignored.
                RegisterInProgress = false;
            }
        }

        public void ShowDeviceSerialNumberInfo()
        {
            _hudService.ShowAlert(Resource.DeviceSerialNumberToolTip, Resource.Ok, null);
        }
    }
}
