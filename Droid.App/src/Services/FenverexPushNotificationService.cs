/*
 * Sets up Airship push and reports this device to the backend. SetupPushNotifications takes off
 * Airship with the production config and registers one receiver for push, token, notification and
 * channel events. UpdateDeviceInfo sends the Airship channel id, app key, customer id, app version
 * and device details through UserService. It skips the send when there is no channel or customer
 * yet, or when nothing has changed since the last send. A static semaphore lets only one update
 * run at a time, while the last-sent channel and customer are stored per instance.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using UrbanAirship;
using UrbanAirship.Push;
using System;
using Droid.App;
using Domain.Models;
using Domain.Models.LROM;
using Domain.Interfaces;
using Infrastructure;
using System.Threading;
using VelsaVio.Interfaces;
using VelsaVio.Services;
using UrbanAirship.Channel;
using Infrastructure.Enums;
using Xamarin.Essentials;
using Domain.Services;
using Mobile.Shared.Domain.Services;
using System.Threading.Tasks;
using Domain.Utils;
using Domain.Services.Interfaces;
using VelsaVio.Enums;

namespace Droid.App.Services
{
    public class FenverexPushNotificationService : ServiceBase, IFenverexPushNotificationService
    {
        private SecureStorageService _secureStorageService;
        private UserService _userService;
        private IFenverexDeviceService _deviceService;
        private IRealmService _realmService;

        /// <summary>
        /// Realm key under which a stored version string is looked up when deciding whether to skip
        /// an update.
        /// </summary>
        private static readonly string PreviousVersionStringKey = "PreviousVersionStringKey";

        public string ChannelId => UAirship.Shared().PushManager.ChannelId;
        public string AppKey => Config.AppKey;

        /// <summary>
        /// Built once per instance from the app context's default properties and forced to
        /// production; AppKey and the takeoff both read this same config.
        /// </summary>
        private AirshipConfigOptions Config { get; } = new AirshipConfigOptions.Builder()
            .ApplyDefaultProperties(Android.App.Application.Context)
            .SetInProduction(true)
            .Build();

        public FenverexPushNotificationService(SecureStorageService secureStorageService, UserService userService, IFenverexDeviceService deviceService, IRealmService realmService)
        {
            _secureStorageService = secureStorageService;
            _userService = userService;
            _deviceService = deviceService;
            _realmService = realmService;
        }

        public void ResetBadgeCount()
        {

        }
        public void SetupPushNotifications()
        {
            UAirship.TakeOff(MainApplication.Instance, Config, (UAirship airship) =>
            {
                UAirship.Shared().PushManager.UserNotificationsEnabled = true;
                // One receiver instance is registered for all four listener kinds.
                var airshipReceiver = new ClientPortalAirshipReceiver();
                airship.PushManager.AddPushListener(airshipReceiver);
                airship.PushManager.AddPushTokenListener(airshipReceiver);
                airship.PushManager.SetNotificationListener(airshipReceiver);
                airship.Channel.AddChannelListener(airshipReceiver);
            });
        }

        /// <summary>
        /// Static, so updates from every instance of this service are serialized together.
        /// </summary>
        private static readonly SemaphoreSlim updateSemaphore = new SemaphoreSlim(1, 1);
        public async Task UpdateDeviceInfo()
        {
            // These early returns happen before the semaphore is taken, so no release is needed
            // for them.
            if (string.IsNullOrEmpty(ChannelId))
                return;

            var customerId = await _secureStorageService.GetCustomerId();

            if (customerId == Guid.Empty)
            {
                return;
            }

            await updateSemaphore.WaitAsync();
            try
            {
                var previousVersionStringResponse = _realmService.GetFirstOrDefault<string>(PreviousVersionStringKey);
                // Version and build are joined with a dot, e.g. "3.2" and "45" give "3.2.45".
                var versionString = _deviceService.GetAppVersion() + "." + _deviceService.GetAppBuild();

                // The send is skipped only when channel, customer and stored version all match.
                // Before the first send the last-sent fields are null, so the first call always
                // sends.
                if (ChannelId == lastUpdateChannelId && customerId == lastUpdateCustomerId && previousVersionStringResponse != null && previousVersionStringResponse.Data == versionString)
                {
                    return;
                }

                var mobileDeviceRequest = new MobileDeviceRequest()
                {
                    MobileDeviceType = MobileDevicePlatform.ANDROID,
                    CustomerId = customerId.ToString(),
                    DeviceToken = ChannelId,
                    UaAppKey = AppKey,
                    AppVersion = versionString,
                    ModelNumber = DeviceInfo.Model,
                    Manufacturer = DeviceInfo.Manufacturer,
                    DeviceName = DeviceInfo.Name,
                    OSVersion = DeviceInfo.VersionString
                };

                // If this throws, the last-sent fields keep their old values and the finally block
                // still releases, so a later call retries.
                var response = await _userService.UpdateUserDevice(mobileDeviceRequest);
                lastUpdateChannelId = ChannelId;
                lastUpdateCustomerId = customerId;
            }
            finally
            {
                updateSemaphore.Release();
            }

        }

        /// <summary>
        /// Null until the first send completes; compared against the current customer to detect
        /// changes.
        /// </summary>
        private Guid? lastUpdateCustomerId;
        private string lastUpdateChannelId;
    }
}
