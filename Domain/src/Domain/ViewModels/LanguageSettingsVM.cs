/*
 * Lets the user pick a display language from LanguageOptionsData and applies it in one of two
 * ways, chosen by the navigation parameter. Before login the choice only changes the app's display
 * language and returns to the login screen. After login it is first saved on the server for the
 * stored customer id, then applied locally, and then the language step of onboarding is marked
 * complete. In the logged-in case the onboarding flow continues from this screen whether or not
 * those calls succeed.
 */
using Domain;
using Domain.Helpers;
using Domain.Models;
using Domain.Models.NavigationParameters;
using Domain.Services;
using Domain.Services.Interfaces;
using Domain.StaticData;
using Domain.Utils;
using Infrastructure.Enums;
using Microsoft.AppCenter.Analytics;
using NLog;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Helpers;
using VelsaVio.Services;
using Shiny;
using Shiny.Locations;
using Plugin.Media;
using Plugin.Media.Abstractions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Domain.ViewModels
{
    public class LanguageSettingsVM : ScreenViewModelBase
    {
        /// <summary>
        /// Set on each appearance from LanguageSettingsParam; a missing or differently typed
        /// parameter counts as logged out.
        /// </summary>
        private bool _isLoggedIn;

        /// <summary>
        /// Position within the Languages keys as bound to the picker; Continue turns it back into a
        /// key by that position.
        /// </summary>
        private int _selectedLanguageIndex;

        public int SelectedLanguageIndex
        {
            get => _selectedLanguageIndex;
            set => SetProperty(ref _selectedLanguageIndex, value);
        }

        private IReadOnlyDictionary<string, string> _languages;
        public IReadOnlyDictionary<string, string> Languages => _languages;

        private OnboardingService _onboardingService;
        private AccountService _accountService;
        private NavigationFlowService _navigationFlowService;

        public LanguageSettingsVM(OnboardingService onboardingService, AccountService accountService, NavigationFlowService navigationFlowService)
        {
            _onboardingService = onboardingService;
            _accountService = accountService;
            _navigationFlowService = navigationFlowService;

            _languages = LanguageOptionsData.LanguageLabels;
        }

        public override Task ViewAppearing(object navParam)
        {
            var param = navParam as LanguageSettingsParam;
            _isLoggedIn = param?.IsLoggedIn ?? false;

            return base.ViewAppearing(navParam);
        }

        public async void Continue()
        {
            // Relies on the dictionary's key order matching the order shown to the user: with
            // index 1 the second key is taken, and LanguageCodes maps that key to the code sent
            // on.
            string languageKey = Languages.Keys.ToList()[SelectedLanguageIndex];

            // Logged-out path: there is no server call, only the local display language changes
            // before returning to login.
            if (!_isLoggedIn)
            {
                _accountService.UpdateMobileDisplayLanguage(LanguageOptionsData.LanguageCodes[languageKey]);
                _navigationService.NavigateTo(ViewModelLocator.Login);
            }
            else
            {
                try
                {
                    // The server copy is updated before the local one, so a failed save leaves the
                    // current display language in place.
                    var result = await _onboardingService.SetLanguageSettings(
                        (await _secureStorageService.GetCustomerId()).ToString(),
                        LanguageOptionsData.LanguageCodes[languageKey]);

                    if (!result.Successful)
                    {
                        _hudService.ShowAlert(Resource.UnknownError, Resource.Ok, () =>
                        {
                            _navigationFlowService.ContinueUserOnboardingFlow(ViewModelLocator.LanguageSettings);
                        });
                        return;
                    }

                    _accountService.UpdateMobileDisplayLanguage(LanguageOptionsData.LanguageCodes[languageKey]);

                    // Marks only the language step complete, keyed by the stored customer email.
                    var setStepsCompleteResult = await _onboardingService.SetUserOnboardingStepsComplete(
                        new Shared.Domain.Models.UserOnboardingStatus { LanguageSettingsComplete = true },
                        await _secureStorageService.GetCustomerEmail());

                    // This call reports success through its response code rather than the
                    // Successful flag checked above.
                    if (setStepsCompleteResult.ApiResponseCode != ApiExceptionCode.Success)
                    {
                        _hudService.ShowAlert(Resource.UnknownError, Resource.Ok, () =>
                        {
                            _navigationFlowService.ContinueUserOnboardingFlow(ViewModelLocator.LanguageSettings);
                        });
                        return;
                    }

                }
                catch (Exception ex)
                {
                    // Each failure path, exceptions included, shows an alert whose OK action
                    // resumes onboarding from this screen, so a failure does not halt onboarding.
                    _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok, () =>
                    {
                        _navigationFlowService.ContinueUserOnboardingFlow(ViewModelLocator.LanguageSettings);
                    });
                    ex.LogAndTrack();
                    return;
                }
                finally
                {
                    // Runs on the early returns as well, so the HUD is dismissed before control
                    // leaves this method.
                    _hudService.Dismiss();
                }

                // Reached only when both server calls succeeded; it is the same onward step the
                // alerts trigger.
                _navigationFlowService.ContinueUserOnboardingFlow(ViewModelLocator.LanguageSettings);
            }
        }

        public void GoToDashboard()
        {
            _navigationService.NavigateTo(ViewModelLocator.Dashboard);
        }
    }
}
