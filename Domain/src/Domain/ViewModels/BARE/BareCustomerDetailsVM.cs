/*
 * Collects weight and height as text fields that must hold whole numbers. Submit turns the height
 * into total inches and sends both values through the onboarding service. On success it moves to
 * the next onboarding step for a BARE device; on failure it shows an alert and stays on this
 * screen.
 */
using System.Threading.Tasks;
using Domain.Helpers;
using Domain.Properties;
using Domain.Services;
using Infrastructure.Enums;

namespace Domain.ViewModels.BARE
{
    /// <summary>
    /// Onboarding step of a BARE account: the customer's weight and height, which the device's
    /// readings are judged against.
    /// </summary>
    public class BareCustomerDetailsVM : BareBaseVm
    {
        private readonly OnboardingService _onboardingService;

        public BareCustomerDetailsVM(OnboardingService onboardingService)
        {
            _onboardingService = onboardingService;
        }

        /// <summary>
        /// Pounds and Feet accept only whole numbers above zero: "150" passes, while "150.5", ""
        /// and "0" fail. The empty start value still counts as valid until the field is edited.
        /// </summary>
        public ValidatedProperty<string> Pounds { get; } = new ValidatedProperty<string>(arg => int.TryParse(arg, out var pounds) && pounds > 0, string.Empty);
        public ValidatedProperty<string> Feet { get; } = new ValidatedProperty<string>(arg => int.TryParse(arg, out var feet) && feet > 0, string.Empty);
        /// <summary>
        /// Inches allows 0 through 11, so 5 ft 0 in is valid and a twelfth inch must be entered as
        /// another foot.
        /// </summary>
        public ValidatedProperty<string> Inches { get; } = new ValidatedProperty<string>(arg => int.TryParse(arg, out var inches) && inches >= 0 && inches < 12, string.Empty);

        public bool IsValid => MobileScreenViewModelHelpers.RunValidation(ValidatedProperties);

        public async Task Submit()
        {
            // int.Parse throws on text that fails the rules, so Submit relies on the fields being
            // valid. For example, Feet "5" and Inches "10" give 5*12+10 = 70 inches.
            var heightInInches = int.Parse(Feet.Value) * 12 + int.Parse(Inches.Value);
            _hudService.Show(Resource.SavingInformation);
            // Pounds are sent as a separate whole number, next to the height in inches, for the
            // program id held by the navigation helper.
            var response = await _onboardingService.SetBARECustomerInfo(AccountOnboardingNavigationHelper.VehicleProgramID, heightInInches, int.Parse(Pounds.Value));
            _hudService.Dismiss();

            if (!response.Successful)
            {
                // The alert text comes from the response code, not from a server message.
                _hudService.ShowAlert(response.ApiResponseCode.ToErrorString(), Resource.Ok);
                return;
            }

            // Reached only on success, so the customer advances only after the values are saved.
            AccountOnboardingNavigationHelper.NavigateAccountOnboarding(DeviceType.BARE);
        }
    }
}
