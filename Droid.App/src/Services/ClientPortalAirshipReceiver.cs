/*
 * Android broadcast receiver that links Airship push, notification, token and channel callbacks to
 * the app's services. When a push arrives or a notification action runs in the foreground, it
 * switches to the main thread and, if an activity is current and the customer is logged in, asks
 * the test window service to check for a test window and alert. When the push token changes or the
 * channel is created or updated, it resends device info through the push notification service and
 * writes any failure to the console.
 */
using System;
using Android.App;
using Android.Content;
using UrbanAirship.Channel;
using UrbanAirship.Push;
using Unity;
using Xamarin.Essentials;
using Domain.Interfaces;
using VelsaVio.Interfaces;
using VelsaVio.Services;
using Mobile.Shared.VelsaVio.IoC;
using Droid.VelsaVio.Activities;

namespace Droid.App.Services
{
    [BroadcastReceiver(Exported = false)]
    [IntentFilter(new[] { "com.urbanairship.push.RECEIVED", "com.urbanairship.push.CHANNEL_UPDATED" }, Categories = new[] { "@PACKAGE_NAME@" })]
    public class ClientPortalAirshipReceiver : Java.Lang.Object, IPushListener, INotificationListener, IPushTokenListener, IAirshipChannelListener
    {

        // Services are resolved from the container each time they are used, so a push after
        // LifecycleService.Reset (sign-in) gets the current session's services.
        IFenverexPushNotificationService _pushNotificationService => IocContainer.GetContainer().Resolve<IFenverexPushNotificationService>();
        ITestWindowService _testWindowService => IocContainer.GetContainer().Resolve<ITestWindowService>();
        SecureStorageService _secureStorageService => IocContainer.GetContainer().Resolve<SecureStorageService>();

        public async void OnPushReceived(PushMessage p0, bool p1)
        {
            // The callback returns before this work finishes, because the work is queued on the
            // main thread and awaited only inside this method.
            await MainThread.InvokeOnMainThreadAsync(async () =>
            {
                if(BaseActivity.CurrentActivity != null)
                {
                    // The login check is awaited before the alert, so a signed-out user never
                    // triggers a test window check.
                    if (await _secureStorageService.IsCustomerLoggedIn())
                    {
                        _testWindowService.CheckForTestWindowAndAlert();
                    }
                }
            });
        }

        public void OnNotificationBackgroundAction(NotificationInfo p0, NotificationActionButtonInfo p1)
        {
            Console.Write("Notification received in background");
        }

        public void OnNotificationDismissed(NotificationInfo p0)
        {
            Console.Write("Notification dismissed");
        }

        public bool OnNotificationForegroundAction(NotificationInfo p0, NotificationActionButtonInfo p1)
        {
            // The work is queued without waiting, so the method can return its result to Airship
            // right away.
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                //Present testing alert if there is any
                if (BaseActivity.CurrentActivity != null && await _secureStorageService.IsCustomerLoggedIn())
                {
                    _testWindowService.CheckForTestWindowAndAlert();
                }
            });
            // Returning true tells Airship the action was handled, so it does not launch the app
            // itself.
            return true;
        }

        public bool OnNotificationOpened(NotificationInfo p0)
        {
            // Returning false lets Airship apply its default handling when the notification is
            // opened.
            return false;
        }

        public void OnNotificationPosted(NotificationInfo p0)
        {
            
        }

        public async void OnPushTokenUpdated(string p0)
        {
            try
            {
                // The exception is caught here because an exception escaping an async void method
                // cannot be observed by the caller and would crash the process.
                await _pushNotificationService.UpdateDeviceInfo();
            }
            catch (Exception e)
            {
                Console.Write(e);
            }
        }

        public async void OnChannelCreated(string p0)
        {
            try
            {
                // Channel creation resends device info in the same way as a token update.
                await _pushNotificationService.UpdateDeviceInfo();
            }
            catch (Exception e)
            {
                Console.Write(e);
            }
        }

        public async void OnChannelUpdated(string p0)
        {
            try
            {
                // Channel updates also resend device info, again logging any failure.
                await _pushNotificationService.UpdateDeviceInfo();
            }
            catch (Exception e)
            {
                Console.Write(e);
            }
        }




    }
}
