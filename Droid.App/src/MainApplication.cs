/*
 * Android application object that logs unhandled exceptions from the moment the runtime constructs
 * it, and then, in OnCreate, runs a one-time setup of platform services, the stored session, push
 * notifications, App Center and the reliable task service. It registers itself for activity
 * lifecycle callbacks. When the first activity of a process arrives with saved state, it re-runs
 * the guarded Init and sends navigation to the splash screen.
 */
using System;
using Android.App;
using Android.Runtime;
using Droid.App.Services;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using NLog;
using VelsaVio.Helpers;
using VelsaVio.Interfaces;
using VelsaVio.Services;
using Xamarin.Essentials;
using Domain;
using Domain.Services;
using Domain.Services.Interfaces;
using Mobile.Shared.Domain.Services;
using Shiny;
using Application = Android.App.Application;
using Microsoft.AppCenter;
using Unity;

namespace Droid.App
{
    [Application(Debuggable = false)]
    public class MainApplication : ShinyAndroidApplication<ClientPortalShinyStartup>, Application.IActivityLifecycleCallbacks
    {
        /// <summary>
        /// Assigned in the constructor, so it is set before OnCreate and before any activity
        /// callback uses it.
        /// </summary>
        public static MainApplication Instance { get; private set; }
        private Mobile.Shared.VelsaVio.Interfaces.ILogger _logger;
        private SecureStorageService _secureStorageService;
        private IFenverexPushNotificationService _pushNotificationService;
        private bool _initialized;
        private bool _activityCreated;


        public MainApplication(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
            _logger = new Mobile.Shared.VelsaVio.Logging.Logger();
            AndroidEnvironment.UnhandledExceptionRaiser += (sender, args) =>
            {
                // Leaving Handled false lets the exception keep propagating after it has been
                // logged.
                args.Handled = false;
                _logger.Log(args.Exception);
            };
            AppDomain.CurrentDomain.UnhandledException += (s, e) =>
             {
                 // When ExceptionObject is not an Exception, the cast yields null and that null is
                 // what gets logged.
                 _logger.Log(e.ExceptionObject as Exception);
             };

            Instance = this;
        }

        public override void OnCreate()
        {
            base.OnCreate();
            // Init finishes before the callbacks are registered, so OnActivityCreated's own call
            // to Init normally returns at once.
            Init();

            RegisterActivityLifecycleCallbacks(this);
        }

        public void Init()
        {
            // The flag is set only at the end, so if a step throws, the next call repeats every
            // step from the start.
            if (_initialized)
                return;

            Xamarin.Essentials.Platform.Init(this);
            var lifeCycleService = new LifecycleService();
            lifeCycleService.Init();

            VersionTracking.Track();
            _secureStorageService = IocContainer.GetContainer().Resolve<SecureStorageService>();
            // Blocks until the secure-storage read completes, so ServiceBase.authHeader is settled
            // before the services below are resolved and started.
            var authString = AsyncHelper.Await(async () =>
            {
                var value = await _secureStorageService.GetAccountAuthString();
                return value;
            });
            // A missing or empty stored auth string is treated as having no session, and the
            // stored account is deleted.
            if (!string.IsNullOrEmpty(authString))
                ServiceBase.authHeader = authString;
            else
                _secureStorageService.DeleteAccount();

            _pushNotificationService = IocContainer.GetContainer().Resolve<IFenverexPushNotificationService>();
            _pushNotificationService.SetupPushNotifications();
            var appCenterService = IocContainer.GetContainer().Resolve<AppCenterService>();
            appCenterService.Initialize();
            AsyncHelper.Await(async () =>
            {
                var customerId = await _secureStorageService.GetCustomerId();
                // Guid.Empty means no customer is stored, so the App Center user id is cleared to
                // null.
                AppCenter.SetUserId(customerId != Guid.Empty ? customerId.ToString() : null);
            });



            IocContainer.GetContainer().Resolve<IReliableTaskService>().Init();

            _initialized = true;
        }

        public void OnActivityCreated(Activity activity, Android.OS.Bundle savedInstanceState)
        {
            // A non-null bundle on the first screen of this process means the system recreated it
            // after process death, so services may not be set up and the flow restarts from the splash screen.
            var restoredAfterProcessDeath = savedInstanceState != null && !_activityCreated;
            // Set after the check, so only the first activity of a process can count as restored;
            // a later rotation with a bundle does not.
            _activityCreated = true;
            if (restoredAfterProcessDeath)
            {
                Instance.Init();
                var navigationService = IocContainer.GetContainer().Resolve<IFenverexNavigationService>();
                navigationService.NavigateTo(ViewModelLocator.Splash);
            }
        }

        /// <summary>
        /// The remaining callbacks exist only to satisfy the interface and do nothing.
        /// </summary>
        public void OnActivityDestroyed(Activity activity)
        {
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivityResumed(Activity activity)
        {
        }

        public void OnActivitySaveInstanceState(Activity activity, Android.OS.Bundle outState)
        {
        }

        public void OnActivityStarted(Activity activity)
        {
        }

        public void OnActivityStopped(Activity activity)
        {
        }
    }
}
