/*
 * Base view model for full screens that adds connectivity logging, a test-window check each time
 * the screen appears, and a set of permission and device-feature checks. ViewCreated collects the
 * validated properties and subscribes to the static connectivity event, and ViewDestroyed removes
 * that handler again, so the two must run as a pair. ViewAppearing waits for the test-window check
 * before running the base appearance logic. Each Check method returns whether the feature is
 * usable now and, when requestIfNeeded is true, first asks for the permission or offers to open
 * the settings page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Domain;
using Domain.Helpers;
using Domain.Properties;
using Mobile.Shared.Domain.Services;
using Mobile.Shared.VelsaVio.Enums;
using VelsaVio.Helpers;
using Shiny;
using Shiny.BluetoothLE;
using Xamarin.Essentials;

namespace Mobile.Shared.Domain.ViewModels
{
    public class ScreenViewModelBase : SharedViewModelBase
    {
        protected IEnumerable<ValidatedProperty> ValidatedProperties { get; private set; }

        public override Task ViewCreated()
        {
            // Stored so derived screens can reach the same validated properties after setup.
            ValidatedProperties = MobileScreenViewModelHelpers.GetValidatedProperties(this);
            MobileScreenViewModelHelpers.SetupProperties(
                ValidatedProperties
            );

            // Connectivity.ConnectivityChanged is a static event, so the handler keeps this view
            // model reachable until ViewDestroyed removes it.
            Connectivity.ConnectivityChanged += ConnectivityChanged;
            return base.ViewCreated();
        }

        public override async Task ViewAppearing(object navParam)
        {
            // Awaited first, so any test-window alert comes before the base appearance logic runs.
            await CheckForTestWindow();
            await base.ViewAppearing(navParam);
        }

        private async Task CheckForTestWindow()
        {
            // Only logged-in customers are checked; a failed check is logged and does not stop the
            // screen from appearing.
            if (await _secureStorageService.IsCustomerLoggedIn() == true)
            {
                var response = await _testWindowService.CheckForTestWindowAndAlert();

                if (!response.Successful)
                {
                    if (response.exception != null)
                    {
                        _logger.Log(response.exception, LogType.ERROR);
                    }
                    else
                    {
                        // Failures without an exception are wrapped with their API response code
                        // so the log still records why the call failed.
                        _logger.Log(new ServiceResponseException(response.ApiResponseCode), LogType.ERROR);
                    }
                }
            }
        }

        public override Task ViewDestroyed()
        {
            Connectivity.ConnectivityChanged -= ConnectivityChanged;
            return base.ViewDestroyed();
        }

        /// <summary>
        /// Only full internet access counts as connected; local-only or constrained access returns
        /// false.
        /// </summary>
        public bool IsConnected() => Connectivity.NetworkAccess == NetworkAccess.Internet;

        protected virtual void ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            LogConnectivity(e.ConnectionProfiles, e.NetworkAccess);
        }

        /// <summary>
        /// Joins the profiles with a trailing separator and sends them with the access level as one
        /// analytics event. For example, WiFi and Cellular give "WiFi | Cellular | ", and an empty
        /// list gives an empty string.
        /// </summary>
        protected void LogConnectivity(IEnumerable<ConnectionProfile> connectionProfiles, NetworkAccess networkAccess)
        {
            string connectionProfilesString = "";

            connectionProfiles
                .Select(a => a.ToString())
                .ForEach(s =>
                {
                    connectionProfilesString += $"{s}" + " | ";
                });

            Microsoft.AppCenter.Analytics.Analytics.TrackEvent("Connectivity Status Updated",
                new Dictionary<string, string>
                {
                    {"Network Access", $"{networkAccess}"},
                    {"Connection Profile", $"{connectionProfilesString}"}
                });
        }

        public void CheckConnection()
        {
            if (!IsConnected())
            {
                // CheckConnectionAgain is passed as the alert's callback, and it shows the same
                // alert again while the device is still offline.
                _hudService.ShowAlert(Resource.NoInternet, Resource.Ok, CheckConnectionAgain);
            }
        }
        
        /// <summary>
        /// Shows the message with Settings and Cancel buttons and passes AppInfo.ShowSettingsUI,
        /// which opens the app's settings page.
        /// </summary>
        protected void NavigateToSettings(string message)
        {
            _hudService.ShowAlert(message,
                Resource.Settings,
                Resource.Cancel,
                AppInfo.ShowSettingsUI);
        }

        protected async Task<bool> CheckBluetooth(bool requestIfNeeded)
        {
            // Completed from the status subscription or from the access request; the IsCompleted
            // checks keep SetResult from being called twice.
            var bluetoothTask = new TaskCompletionSource<bool>();

            // Wait for authorized or denied state
            ShinyBLE
                .Central
                .WhenStatusChanged()
                .TakeUntil(state => state != AccessState.Unknown)
                .Subscribe(state =>
                {

                    if (state == AccessState.Unknown || bluetoothTask.Task.IsCompleted)
                    {
                        return;
                    }

                    if (ShinyBLE.Central.Status == AccessState.Available)
                    {
                        bluetoothTask.SetResult(ShinyBLE.Central.Status == AccessState.Available);
                        return;
                    }

                    // If the adapter can be switched on, or the caller did not ask for a request,
                    // the result is simply whether the status is Available now. Otherwise the code
                    // falls through to an access request.
                    if (Shiny.BluetoothLE.Central.Feature_CentralManager.TrySetAdapterState(ShinyBLE.Central, true) ||
                        !requestIfNeeded)
                    {
                        bluetoothTask.SetResult(ShinyBLE.Central.Status == AccessState.Available);

                        return;
                    }

                    // Only the first answer to the access request is used.
                    ShinyBLE.Central.RequestAccess().Take(1).Subscribe(accessState =>
                    {
                        if (bluetoothTask.Task.IsCompleted)
                        {
                            return;
                        }

                        bluetoothTask.SetResult(accessState == AccessState.Available);
                    });
                });

            return await bluetoothTask.Task;
        }


        /// <summary>
        /// A null notification channel is treated as notifications being off. Because this cannot
        /// be requested in-app, the user is offered the settings page instead.
        /// </summary>
        protected bool CheckNotifications(bool requestIfNeeded = false)
        {
            var result = _fenverexNotificationService.ChannelId != null;

            if (!result && requestIfNeeded)
            {
                NavigateToSettings(Resource.PermissionsNeededForRequestedAction);
            }

            return result;
        }

        /// <summary>
        /// Like the other permission checks below, it requests the permission only when it is not
        /// already granted and requestIfNeeded is true, and then reports whether the final status
        /// is Granted.
        /// </summary>
        protected async Task<bool> CheckStorageWrite(bool requestIfNeeded = false)
        {
            var status = await Permissions.CheckStatusAsync<Permissions.StorageWrite>();
            if (status != PermissionStatus.Granted && requestIfNeeded)
                status = await Permissions.RequestAsync<Permissions.StorageWrite>();

            return status == PermissionStatus.Granted;
        }

        protected async Task<bool> CheckLocation(bool requestIfNeeded)
        {
            try
            {
                var gpsRequest = new Shiny.Locations.GpsRequest()
                {
                    Priority = Shiny.Locations.GpsPriority.Highest,
                    UseBackground = false,
                    Interval = TimeSpan.MinValue
                };

                // Restricted counts as usable, so only other states lead to an access request.
                var status = ShinyGps.GetCurrentStatus(gpsRequest);

                if (status != AccessState.Available && status != AccessState.Restricted && requestIfNeeded)
                {
                    status = await ShinyGps.RequestAccess(gpsRequest);
                }

                return status == AccessState.Available || status == AccessState.Restricted;
            }
            catch (Exception e)
            {
                // Any failure in the Shiny GPS path is logged and the check is retried through the
                // Xamarin.Essentials permission and geolocation APIs.
                _logger.Log( e, LogType.ERROR);

                return await CheckLocationLegacy(requestIfNeeded);
            }
        }

        /// <summary>
        /// Succeeds only if the permission is Granted or Restricted and a location fix actually
        /// comes back. A null fix with requestIfNeeded set also shows an alert asking for
        /// high-accuracy location services.
        /// </summary>
        private async Task<bool> CheckLocationLegacy(bool requestIfNeeded)
        {
            try
            {
                var status = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
                if (status != PermissionStatus.Granted && status != PermissionStatus.Restricted && requestIfNeeded)
                    status = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();

                _hudService.Show("");
                // A single low-accuracy fix with a three-second timeout confirms that location
                // services really answer, not just that permission exists.
                var location = await Geolocation.GetLocationAsync(new GeolocationRequest(GeolocationAccuracy.Lowest,
                    TimeSpan.FromSeconds(3)));
                _hudService.Dismiss();

                if (location == null && requestIfNeeded)
                {
                    _hudService.ShowAlert(Resource.HighAccuracyLocationServicesRequired, Resource.Ok);
                }

                return (status == PermissionStatus.Granted || status == PermissionStatus.Restricted) && location != null;
            }
            catch (FeatureNotEnabledException fneEx)
            {
                _logger.Log(fneEx, LogType.ERROR);
            }
            catch (Exception)
            {
                _hudService.ShowAlert(Resource.LocationServicesNotSupported, Resource.Ok);
            }

            // Dismisses the HUD shown above if an exception skipped the earlier Dismiss.
            _hudService.Dismiss();
            return false;
        }


        protected bool CheckNetwork(bool requestIfNeeded)
        {
            var result = Connectivity.NetworkAccess == NetworkAccess.Internet;

            if (!result && requestIfNeeded)
            {
                NavigateToSettings(Resource.NoInternet);
            }

            return result;
        }

        protected async Task<bool> CheckStorageRead(bool requestIfNeeded)
        {
            var status = await Permissions.CheckStatusAsync<Permissions.StorageRead>();
            if (status != PermissionStatus.Granted && requestIfNeeded)
                status = await Permissions.RequestAsync<Permissions.StorageRead>();

            return status == PermissionStatus.Granted;
        }

        protected async Task<bool> CheckCamera(bool requestIfNeeded)
        {
            var status = await Permissions.CheckStatusAsync<Permissions.Camera>();
            if (status != PermissionStatus.Granted && requestIfNeeded)
                status = await Permissions.RequestAsync<Permissions.Camera>();

            return status == PermissionStatus.Granted;
        }

        protected async Task<bool> CheckPhotos(bool requestIfNeeded)
        {
            var status = await Permissions.CheckStatusAsync<Permissions.Photos>();
            if (status != PermissionStatus.Granted && requestIfNeeded)
                status = await Permissions.RequestAsync<Permissions.Photos>();

            return status == PermissionStatus.Granted;
        }

        protected async Task<bool> CheckMicrophone(bool requestIfNeeded)
        {
            var status = await Permissions.CheckStatusAsync<Permissions.Microphone>();
            if (status != PermissionStatus.Granted && requestIfNeeded)
                status = await Permissions.RequestAsync<Permissions.Microphone>();

            return status == PermissionStatus.Granted;
        }

        protected async Task<bool> CheckSpeechRecognition(bool requestIfNeeded)
        {
            var status = await Permissions.CheckStatusAsync<Permissions.Speech>();
            if (status != PermissionStatus.Granted && requestIfNeeded)
                status = await Permissions.RequestAsync<Permissions.Speech>();

            return status == PermissionStatus.Granted;
        }

        /// <summary>
        /// Dismisses once connected; otherwise it passes itself as the alert callback again, which
        /// gives a retry loop that lasts until internet access returns.
        /// </summary>
        private void CheckConnectionAgain()
        {
            if (IsConnected())
            {
                _hudService.Dismiss();
                return;
            }

            _hudService.ShowAlert(Resource.NoInternet, Resource.Ok, CheckConnectionAgain);
        }
    }
}
