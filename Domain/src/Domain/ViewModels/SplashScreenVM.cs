/*
 * Runs the app's start-up work and decides the first screen. Initialize records crash,
 * connectivity and app-open analytics, prunes old diagnostic logs, refreshes push-notification
 * device info and stores the current version string. It then either opens login with an email
 * verification link or calls CheckStatusAndNavigate. When online, that method asks the server
 * whether this build must be updated and stays on the splash screen if so. Otherwise it processes
 * orphaned media, sends a logged-out user to language settings or login, and sends a logged-in
 * user into the post-login flow.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Domain.Enums;
using Domain.Helpers;
using Domain.Models;
using Domain.Models.NavigationParameters;
using Domain.Services;
using Domain.Services.Interfaces;
using Domain.Utils;
using Infrastructure.Enums;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.IoC;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using VelsaVio.Interfaces;
using VelsaVio.Helpers;
using Shared.Domain.Models;
using Unity;
using Xamarin.Essentials;

namespace Domain.ViewModels
{
    public class SplashScreenVM : ScreenViewModelBase
    {
        private IFenverexPushNotificationService _pushNotificationService;
        private UserService _userService;
        private readonly IAppAnalyticsService _appAnalytics;
        private OnboardingService _onboardingService;
        private AccountService _accountService;
        private DiagnosticLogService _diagnosticLogService;
        private IRealmService _realmService;
        private NavigationFlowService _navigationFlowService;
        /// <summary>
        /// Realm key under which Initialize stores the running version string on every launch.
        /// </summary>
        private static readonly string PreviousVersionStringKey = "PreviousVersionStringKey";

        public SplashScreenVM(UserService userService, 
                              OnboardingService onboardingService,
                              AccountService accountService,
                              IFenverexPushNotificationService pushNotificationService,
                              DiagnosticLogService diagnosticLogService,
                              IAppAnalyticsService appAnalytics,
                              IRealmService realmService,
                              NavigationFlowService navigationFlowService)
        {
            _userService = userService;
            _appAnalytics = appAnalytics;
            _onboardingService = onboardingService;
            _accountService = accountService;
            _pushNotificationService = pushNotificationService;
            _diagnosticLogService = diagnosticLogService;
            _realmService = realmService;
            _navigationFlowService = navigationFlowService;
        }

        public async Task Initialize(string verificationLink = null)
        {
            CheckForLowMemoryWarningCrash();

            LogConnectivity(Connectivity.ConnectionProfiles, Connectivity.NetworkAccess);

            _appAnalytics.SendEvent(AppAnalyticsEvent.AppOpen);

            _diagnosticLogService.DeleteOldLogs();

            await _pushNotificationService.UpdateDeviceInfo();

            //Update the current version 
            var thisVersionString = CurrentAppInformation.GetAppVersion() + CurrentAppInformation.GetAppBuild();
            // Version and build are concatenated with no separator, so version "2.1" and build
            // "30" are stored as "2.130".
            _realmService.Add(thisVersionString, PreviousVersionStringKey);

            // A verification link skips the update check and login-state routing entirely and goes
            // straight to login with the link.
            if (string.IsNullOrEmpty(verificationLink))
            {
                await CheckStatusAndNavigate();
            }
            else
            {
                LogOutAndVerify(verificationLink);
            }
        }

        public void LogOutAndVerify(string verificationLink)
        {
            LoginPageParams loginPageParams = new LoginPageParams()
            {
                EmailVerificationLink = verificationLink
            };

            _navigationService.NavigateTo(ViewModelLocator.Login, loginPageParams);
        }

        public async Task CheckStatusAndNavigate()
        {
            try
            {
                // When offline, the update check is skipped and start-up continues to routing.
                if (IsConnected())
                {
                    //Check for force update
                    var forceUpdateVM = IocContainer.GetContainer().Resolve<ForceUpdateVM>();
                    var response = await _userService.IsAppUpdateRequiredForBuildString(CurrentAppInformation.GetAppBuild());

                    // A failed check is only logged as a warning, using the response's exception
                    // or one built from its error code. Start-up then continues as if no update
                    // were needed.
                    if (response.Successful == false)
                    {
                        _logger.Log(response.exception ?? new Exception(response.ApiResponseCode.ToErrorString()), LogType.WARNING);
                    }
                    else
                    {
                        // The result is set on the ForceUpdateVM instance the container returns,
                        // so whether another screen sees it depends on how that type is
                        // registered.
                        forceUpdateVM.UpdateRequired = response.Data;

                        if (forceUpdateVM.UpdateRequired)
                        {
                            //Don't navigate to login or tab bar page, stay on splash screen until update required to move on
                            return;
                        }
                    }
                }
                
                await IocContainer.GetContainer().Resolve<OrphanedMediaService>().Process();

                // If no language is saved, the logged-out user picks one first, with the page
                // marked as not logged in. If one is saved, the display language is applied before
                // going to login.
                if (!await _secureStorageService.IsCustomerLoggedIn())
                {
                    var languageCode = await _secureStorageService.GetPreferredLanguage();

                    if (string.IsNullOrWhiteSpace(languageCode))
                    {
                        var param = new LanguageSettingsParam() { IsLoggedIn = false };
                        _navigationService.NavigateTo(ViewModelLocator.LanguageSettings, param);
                        return;
                    }
                    else
                    {
                        _accountService.UpdateMobileDisplayLanguage(languageCode);
                        _navigationService.NavigateTo(ViewModelLocator.Login);
                        return;
                    }
                }

                var customerId = await _secureStorageService.GetCustomerId();

                // An empty customer ID skips the customer fetch and leaves the display language as
                // it is. A response with no data passes a null language code on.
                if (!customerId.Equals(Guid.Empty))
                {
                    DataServiceResponse<Customer> customerResponse = await _onboardingService.GetCustomer(customerId.ToString());
                    _accountService.UpdateMobileDisplayLanguage(customerResponse.Data?.LanguageCode);

                }

                // Reached for every logged-in user, whether or not the customer fetch ran.
                _navigationFlowService.StartPostLoginFlow();
            }
            catch (Exception ex)
            {
                // Any failure during routing shows the raw exception message, and dismissing the
                // alert sends the user to login.
                _hudService.ShowAlert(ex.Message, Resource.Ok, () =>
                {
                    _navigationService.NavigateTo(ViewModelLocator.Login);
                });

                ex.LogAndTrack();
            }
        }

        private async Task CheckForLowMemoryWarningCrash()
        {
            bool didCrashInLastSession = await Crashes.HasCrashedInLastSessionAsync();
            bool hadMemoryWarning = await Crashes.HasReceivedMemoryWarningInLastSessionAsync();

            // The event is sent only when the last session both crashed and received a memory
            // warning and a crash report is available. It carries the report's ID.
            if (didCrashInLastSession && hadMemoryWarning)
            {
                ErrorReport crashReport = await Crashes.GetLastSessionCrashReportAsync();

                if (crashReport != null)
                {
                    Analytics.TrackEvent("App likely crashed in last session due to memory warning",
                        new Dictionary<string, string> { { "Error ID", crashReport.Id } });
                }
            }
        }
    }
}
