/*
 * Drives the account onboarding flow by keeping a static table of which onboarding pages are done
 * and sending the user to the first page still open. Initialize must run first: it fills the table
 * from the server status for an existing vehicle program, or marks every page open for a new
 * account, and it sets the flag that NavigateAccountOnboarding checks. Each
 * NavigateAccountOnboarding call marks the current page done, then routes to sign-up, to a device
 * setup page, or through NavigateToNextStep's ordered checks. All state is static, so it is shared
 * across pages until Initialize resets the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using VelsaVio.Services;
using Domain.Services;
using Infrastructure.Enums;
using Mobile.Shared.VelsaVio.IoC;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.Enums;
using Unity;

namespace Domain.Helpers
{
	public static class AccountOnboardingNavigationHelper
	{
        /// <summary>
        /// Services are resolved on each use, so they are the current session's after a sign-in
        /// resets the container.
        /// </summary>
        private static SecureStorageService _secureStorageService => IocContainer.GetContainer().Resolve<SecureStorageService>();
        private static OnboardingService _onboardingService => IocContainer.GetContainer().Resolve<OnboardingService>();
        private static IFenverexHudService _hudService => IocContainer.GetContainer().Resolve<IFenverexHudService>();
        private static IFenverexNavigationService _navigationService => IocContainer.GetContainer().Resolve<IFenverexNavigationService>();
        /// <summary>
        /// Stays false until Initialize succeeds; NavigateAccountOnboarding reads it so it never
        /// indexes a table that is still null, or empty after a failed status fetch.
        /// </summary>
        private static bool _isInitialized = false;
        private static bool _backButtonEnabled = false;
        /// <summary>
        /// Holds whether the page after the next one may show a back button; NavigateToNextStep
        /// copies it into _backButtonEnabled, and some branches reset it after navigating.
        /// </summary>
        private static bool _nextPageBackButtonEnabled = false;
        /// <summary>
        /// Set once a page is skipped and not cleared anywhere here, not even by Initialize.
        /// </summary>
        private static bool _hasSkipped = false;
        /// <summary>
        /// Maps each onboarding page to true when it is done or not needed. Initialize fills it and
        /// later code only updates it through the indexer, so every key looked up later must have
        /// been added here.
        /// </summary>
        private static Dictionary<ViewModelLocator, bool> accountOnboardingPageStatuses;
        public static bool BackButtonEnabled => _backButtonEnabled;
        public static bool NextPageBackButtonEnabled
        {
            get => _nextPageBackButtonEnabled;
            set => _nextPageBackButtonEnabled = value;
        }
        public static bool HasSkippedOnboardingPage => _hasSkipped;
        public static bool IsIntialized => _isInitialized;
        public static DeviceType DeviceTypeID { get; set; }
        public static Guid VehicleProgramID { get; set; }
        public static async Task Initialize(Guid? vehicleProgramID = null)
        { 
            // A fresh table on each call drops state from an earlier onboarding run, so Initialize
            // can be called again for another vehicle program.
            accountOnboardingPageStatuses = new Dictionary<ViewModelLocator, bool>();
            DeviceTypeID = DeviceType.None;
            if (vehicleProgramID != null)
            {
                VehicleProgramID = vehicleProgramID.Value;
                // The device type is fetched before the status, so it is already set even when the
                // status request fails.
                DeviceTypeID = await _onboardingService.GetDeviceTypeId(vehicleProgramID.ToString()).DataAsync<DeviceType>();
                var onboardingStatus = await _onboardingService.GetAccountOnboardingStatus(vehicleProgramID.Value);

                // The first five pages are account and device setup and are always marked done for
                // an existing program. The rest take the matching status flag; for example,
                // IIDStatus and BlowTestTutorial both follow ScheduleAppointmentComplete.
                if(onboardingStatus.Successful)
                {
                    var status = onboardingStatus.Data;

                    accountOnboardingPageStatuses.Add(ViewModelLocator.SignupStep1, true);
                    accountOnboardingPageStatuses.Add(ViewModelLocator.BlueTraceDevice, true);
                    accountOnboardingPageStatuses.Add(ViewModelLocator.FC212Breathalcohol, true);
                    accountOnboardingPageStatuses.Add(ViewModelLocator.FC212Monitor, true);
                    accountOnboardingPageStatuses.Add(ViewModelLocator.SafeToDriveDevice, true);
                    accountOnboardingPageStatuses.Add(ViewModelLocator.IIDStatus, status.ScheduleAppointmentComplete);
                    accountOnboardingPageStatuses.Add(ViewModelLocator.BlowTestTutorial, status.ScheduleAppointmentComplete);
                    accountOnboardingPageStatuses.Add(ViewModelLocator.FileUploadDocumentStatus, status.DocumentsUploadComplete);
                    accountOnboardingPageStatuses.Add(ViewModelLocator.VideoPage, status.VideoViewingComplete);
                    accountOnboardingPageStatuses.Add(ViewModelLocator.ContractPage, status.CustomerDetailsComplete);
                    accountOnboardingPageStatuses.Add(ViewModelLocator.ContractSuccessPage, status.UnitAssociationComplete);
                    accountOnboardingPageStatuses.Add(ViewModelLocator.InstallationStatus, status.HasInstalled);
                    _isInitialized = true;
                    _backButtonEnabled = true;
                    _nextPageBackButtonEnabled = true;
                }
                else
                {
                    // On failure the table stays empty and the flag stays false, so later
                    // navigation calls go straight to the dashboard; the alert's OK action also
                    // goes there.
                    _isInitialized = false;
                    _hudService.ShowAlert(ServiceCodeResolver.ToErrorString(ApiExceptionCode.ClientPortalOnboardingStatusFetchError), Resource.Ok, () =>
                    {
                        _navigationService.NavigateTo(ViewModelLocator.Dashboard);
                    });
                }

            }
            else
            {
                // With no vehicle program every page starts open, so the first
                // NavigateAccountOnboarding call sends the user to sign-up unless the current page
                // is SignupStep1 itself.
                accountOnboardingPageStatuses.Add(ViewModelLocator.SignupStep1, false);
                accountOnboardingPageStatuses.Add(ViewModelLocator.BlueTraceDevice, false);
                accountOnboardingPageStatuses.Add(ViewModelLocator.FC212Breathalcohol, false);
                accountOnboardingPageStatuses.Add(ViewModelLocator.FC212Monitor, false);
                accountOnboardingPageStatuses.Add(ViewModelLocator.SafeToDriveDevice, false);
                accountOnboardingPageStatuses.Add(ViewModelLocator.IIDStatus, false);
                accountOnboardingPageStatuses.Add(ViewModelLocator.BlowTestTutorial, false);
                accountOnboardingPageStatuses.Add(ViewModelLocator.FileUploadDocumentStatus, false);
                accountOnboardingPageStatuses.Add(ViewModelLocator.VideoPage, false);
                accountOnboardingPageStatuses.Add(ViewModelLocator.ContractPage, false);
                accountOnboardingPageStatuses.Add(ViewModelLocator.ContractSuccessPage, false);
                accountOnboardingPageStatuses.Add(ViewModelLocator.InstallationStatus, false);
                _isInitialized = true;
                _backButtonEnabled = true;
                _nextPageBackButtonEnabled = true;
            }
        }

        /// <summary>
        /// Routes the user after a page finishes. If not initialized, it goes to the dashboard. An
        /// open sign-up page comes before anything else. newDevice goes to the setup page for
        /// deviceType, and any other call goes to the next open page.
        /// </summary>
        public static void NavigateAccountOnboarding(
            DeviceType deviceType = DeviceType.None, 
            bool skippedPreviousPage = false, 
            bool newDevice = false,
            object navParameter = null)
        {

            if (!IsIntialized)
            {
                _navigationService.NavigateTo(ViewModelLocator.Dashboard); // If not initialized, return to the main menu
                return;
            }

            if (skippedPreviousPage)
            {
                _hasSkipped = true;
            }

            // This runs before the sign-up check, so finishing SignupStep1 marks it done in the
            // same call and the user moves on instead of returning to sign-up.
            UpdateLastOnboardingStep(skippedPreviousPage);

            // Set new account or associate device unit
            if (!accountOnboardingPageStatuses[ViewModelLocator.SignupStep1])
            {
                NavigateToNewAccout();
                return;
            }

            // The newDevice branch ignores navParameter, and uses skippedPreviousPage only for the
            // marking already done above.
            if (newDevice)
            {
                NavigateToConvictionSetup(deviceType);
                return;
            }

            // New account onboarding to start
            NavigateToNextStep(deviceType, skippedPreviousPage, navParameter);
        }

        /// <summary>
        /// Marks the page the navigation service reports as current as done. Skipping the IID
        /// status page also closes the tutorial and document upload pages, so the next stop is the
        /// video page if it is still open.
        /// </summary>
        private static void UpdateLastOnboardingStep(bool skippedPreviousPage)
        {
            var incompletePage = accountOnboardingPageStatuses.Where(kvp =>
                kvp.Key == _navigationService.CurrentPageKey)
                    .Select(kvp => new KeyValuePair<ViewModelLocator, bool>(
                        kvp.Key, kvp.Value)).SingleOrDefault();

            if(_navigationService.CurrentPageKey == ViewModelLocator.IIDStatus && skippedPreviousPage)
            {
                accountOnboardingPageStatuses[ViewModelLocator.BlowTestTutorial] = true;
                accountOnboardingPageStatuses[ViewModelLocator.FileUploadDocumentStatus] = true;
            }

            accountOnboardingPageStatuses[incompletePage.Key] = true;
        }

        /// <summary>
        /// Marks the pages that do not apply to a device type as done. Example: BARE sets
        /// IID, tutorial, upload and video done, but leaves the contract pages open.
        /// </summary>
        private static void UpdateDeviceOnboardingStatuses(DeviceType deviceType)
        {
            if(deviceType == DeviceType.LROM || deviceType == DeviceType.BARE)
            {
                accountOnboardingPageStatuses[ViewModelLocator.IIDStatus] = true;
                accountOnboardingPageStatuses[ViewModelLocator.BlowTestTutorial] = true;
            }
            if (deviceType != DeviceType.BARE)
            {
                accountOnboardingPageStatuses[ViewModelLocator.ContractSuccessPage] = true;
                accountOnboardingPageStatuses[ViewModelLocator.ContractPage] = true;
            }
            if(deviceType == DeviceType.BARE)
            {
                accountOnboardingPageStatuses[ViewModelLocator.FileUploadDocumentStatus] = true;
                accountOnboardingPageStatuses[ViewModelLocator.VideoPage] = true;
            }
        }

        private static void NavigateToNewAccout() =>
            _navigationService.NavigateTo(ViewModelLocator.SignupStep1);

        /// <summary>
        /// Marks pages the device does not need, then opens that device's setup page with the type
        /// as parameter. DeviceType.None updates nothing and navigates nowhere; any other unlisted
        /// type only updates the table.
        /// </summary>
        private static void NavigateToConvictionSetup(DeviceType deviceType)
        {

            if(deviceType != DeviceType.None)
            {
                UpdateDeviceOnboardingStatuses(deviceType);
            }

            if (deviceType == DeviceType.IID)
            {
                _navigationService.NavigateTo(ViewModelLocator.BlueTraceDevice, deviceType);
                return;
            }
            if (deviceType == DeviceType.INHOM)
            {
                _navigationService.NavigateTo(ViewModelLocator.FC212Breathalcohol, deviceType);
                return;
            }
            if (deviceType == DeviceType.LROM)
            {
                _navigationService.NavigateTo(ViewModelLocator.FC212Monitor, deviceType);
                return;
            }
            if (deviceType == DeviceType.BARE)
            {
                _navigationService.NavigateTo(ViewModelLocator.SafeToDriveDevice, deviceType);
                return;
            }
        }

        /// <summary>
        /// Checks pages in a fixed order and opens the first one still open: IID status, blow
        /// tutorial, document upload, video, contract, contract success, installation, then the
        /// dashboard. The tutorial and upload steps also need the page before them done and no skip
        /// on this call, and the first two are passed over for LROM. Example: an IID account that
        /// just skipped the IID status page has the next two marked done, so it lands on the video
        /// page.
        /// </summary>
        private static void NavigateToNextStep(
            DeviceType deviceType,
            bool skippedPrevPage,
            object navParameter)
        {
            // Only the first known device type is kept; a later deviceType argument does not
            // replace one set by Initialize or by an earlier call.
            if (DeviceTypeID == DeviceType.None)
            {
                DeviceTypeID = deviceType;
            }
            // Go to next incomplete Page
            if (!accountOnboardingPageStatuses[ViewModelLocator.IIDStatus] && DeviceTypeID != DeviceType.LROM)
            {
                // The back button shows when the user arrived by skipping, or when the previous
                // step allowed a back button for its next page.
                _backButtonEnabled = skippedPrevPage || _nextPageBackButtonEnabled;
                _navigationService.NavigateTo(ViewModelLocator.IIDStatus);
                return;
            }
            if (!accountOnboardingPageStatuses[ViewModelLocator.BlowTestTutorial] 
                && accountOnboardingPageStatuses[ViewModelLocator.IIDStatus] 
                && DeviceTypeID != DeviceType.LROM
                && !skippedPrevPage)
            {
                _backButtonEnabled = skippedPrevPage || _nextPageBackButtonEnabled;
                _navigationService.NavigateTo(ViewModelLocator.BlowTestTutorial, navParameter);
                // Leaving the tutorial turns off the back button on the page after it; the upload
                // step turns it back on for its successor, and the video step turns it off again.
                _nextPageBackButtonEnabled = false;
                return;
            }
            if (!accountOnboardingPageStatuses[ViewModelLocator.FileUploadDocumentStatus]
                && accountOnboardingPageStatuses[ViewModelLocator.BlowTestTutorial]
                && !skippedPrevPage)
            {
                _backButtonEnabled = skippedPrevPage || _nextPageBackButtonEnabled;
                _navigationService.NavigateTo(ViewModelLocator.FileUploadDocumentStatus);
                _nextPageBackButtonEnabled = true;
                return;
            }
            if (!accountOnboardingPageStatuses[ViewModelLocator.VideoPage])
            {
                _backButtonEnabled = skippedPrevPage || _nextPageBackButtonEnabled;
                _navigationService.NavigateTo(ViewModelLocator.VideoPage);
                _nextPageBackButtonEnabled = false;
                return;
            }
            if (!accountOnboardingPageStatuses[ViewModelLocator.ContractPage])
            {
                // The contract pages receive VehicleProgramID. Initialize with no ID does not set
                // it, so it keeps its previous or default value.
                _navigationService.NavigateTo(ViewModelLocator.ContractPage, VehicleProgramID);
                return;
            }
            if (!accountOnboardingPageStatuses[ViewModelLocator.ContractSuccessPage])
            {
                _navigationService.NavigateTo(ViewModelLocator.ContractSuccessPage, VehicleProgramID);
                return;
            }
            // Only LROM devices without a recorded install are sent to appointments; every
            // other case ends at the main menu.
            if (!accountOnboardingPageStatuses[ViewModelLocator.InstallationStatus] && !skippedPrevPage && DeviceTypeID == DeviceType.LROM){
                _navigationService.NavigateTo(ViewModelLocator.InstallationStatus);
                return;
            }

            _navigationService.NavigateTo(ViewModelLocator.Dashboard);
        }
    }
}
