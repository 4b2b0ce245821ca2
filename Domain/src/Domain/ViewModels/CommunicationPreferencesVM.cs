/*
 * Collects email and text consent, both on by default. Continue saves them for the stored customer
 * id, marks the communication-preferences onboarding step complete for the stored email, and moves
 * the onboarding flow on from this screen. A failed save alerts and keeps the user here. A failed
 * step update or any exception alerts and then advances when the alert is closed. IsSubmitting
 * blocks repeated taps for the whole call plus a one-second tail.
 */
using System.Threading.Tasks;
using Domain.Services;
using Domain.Utils;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;

namespace Domain.ViewModels
{
    public class CommunicationPreferencesVM : ScreenViewModelBase
    {
        private bool _isSubmitting;
        private OnboardingService _onboardingService;
        private NavigationFlowService _navigationFlowService;

        public bool IsSubmitting
        {
            get
            {
                return _isSubmitting;
            }
            set
            {
                SetProperty(ref _isSubmitting, value);
            }
        }

        private bool _canEmail = true;
        private bool _canText = true;
        private string _errorMessage = "";

        public CommunicationPreferencesVM(OnboardingService onboardingService, NavigationFlowService navigationFlowService)
        {
            _onboardingService = onboardingService;
            _navigationFlowService = navigationFlowService;
        }

        public bool CanEmail
        {
            get { return _canEmail; }
            set { SetProperty(ref _canEmail, value); }
        }

        public bool CanText
        {
            get { return _canText; }
            set { SetProperty(ref _canText, value); }
        }

        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { SetProperty(ref _errorMessage, value); }
        }

        /// <summary>
        /// Async void, so nothing awaits it and every exception must be caught inside. The
        /// IsSubmitting check returns early while an earlier call is still running.
        /// </summary>
        public async void Continue()
        {
            if (IsSubmitting)
            {
                return;
            }

            try
            {
                _hudService.Show("");
                IsSubmitting = true;

                var response = await _onboardingService.SetCommunicationPreferences(
                    (await _secureStorageService.GetCustomerId()).ToString(), CanEmail, CanText);

                if (!response.Successful)
                {
                    _hudService.ShowAlert(Resource.UnknownError, Resource.Ok);
                    // Returning here still runs the finally block, so the HUD is dismissed and the
                    // guard is released.
                    return;
                }

                var onboardingResponse = await _onboardingService.SetUserOnboardingStepsComplete(
                    new Shared.Domain.Models.UserOnboardingStatus() { CommunicationPrefsComplete = true },
                    await _secureStorageService.GetCustomerEmail());

                // A failed step-complete call still advances, once, when the alert is closed.
                if (onboardingResponse.ApiResponseCode != Infrastructure.Enums.ApiExceptionCode.Success)
                {
                    _hudService.ShowAlert(Resource.UnknownError, Resource.Ok, () =>
                    {
                        _navigationFlowService.ContinueUserOnboardingFlow(ViewModelLocator.CommunicationPreferences);
                    });
                    return;
                }

                _navigationFlowService.ContinueUserOnboardingFlow(ViewModelLocator.CommunicationPreferences);
            }
            catch (System.Exception ex)
            {
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok, () =>
                {
                    _navigationFlowService.ContinueUserOnboardingFlow(ViewModelLocator.CommunicationPreferences);

                });
                ex.LogAndTrack();
            }
            finally
            {
                _hudService.Dismiss();
                // Keeps IsSubmitting true for one more second after the HUD closes, so a tap
                // arriving 0.5 s after completion is still ignored.
                await Task.Delay(1000);
                IsSubmitting = false;
            }

        }
    }
}
