// Stand-in for Xamarin.Essentials.Platform (its Android build): Init hooks the application's
// activity lifecycle so the current activity is known, WaitForActivityAsync waits for one, and
// permission results are handed to the Essentials permission state.
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        static readonly object _lock = new object();
        static TaskCompletionSource<Activity> _waiting;
        static Activity _currentActivity;
        static ActivityLifecycleListener _listener;

        public static Activity CurrentActivity
        {
            get { lock (_lock) return _currentActivity; }
        }

        public static void Init(Application application)
        {
            if (_listener != null)
                application.UnregisterActivityLifecycleCallbacks(_listener);
            _listener = new ActivityLifecycleListener();
            application.RegisterActivityLifecycleCallbacks(_listener);
        }

        public static void Init(Activity activity, Bundle bundle)
        {
            Init(activity.Application);
            SetCurrent(activity);
        }

        public static Task<Activity> WaitForActivityAsync(CancellationToken cancelToken = default)
        {
            lock (_lock)
            {
                if (_currentActivity != null)
                    return Task.FromResult(_currentActivity);
                _waiting = _waiting ?? new TaskCompletionSource<Activity>(TaskCreationOptions.RunContinuationsAsynchronously);
                cancelToken.Register(() => _waiting?.TrySetCanceled());
                return _waiting.Task;
            }
        }

        /// <summary>
        /// A denied permission is recorded as Denied for the Essentials permissions it stands for;
        /// granted ones as Granted.
        /// </summary>
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            // Essentials matches results to its pending requests by requestCode; this stub ignores
            // the code and records only the five permissions named below, matched by name.
            for (int i = 0; i < permissions.Length && i < grantResults.Length; i++)
            {
                var status = grantResults[i] == Android.Content.PM.Permission.Granted ? PermissionStatus.Granted : PermissionStatus.Denied;
                switch (permissions[i])
                {
                    case "android.permission.CAMERA": Permissions.SetStatus<Permissions.Camera>(status); break;
                    case "android.permission.RECORD_AUDIO": Permissions.SetStatus<Permissions.Microphone>(status); break;
                    case "android.permission.READ_EXTERNAL_STORAGE": Permissions.SetStatus<Permissions.StorageRead>(status); break;
                    case "android.permission.WRITE_EXTERNAL_STORAGE": Permissions.SetStatus<Permissions.StorageWrite>(status); break;
                    case "android.permission.ACCESS_FINE_LOCATION": Permissions.SetStatus<Permissions.LocationWhenInUse>(status); break;
                }
            }
        }

        static void SetCurrent(Activity activity)
        {
            TaskCompletionSource<Activity> waiting;
            lock (_lock)
            {
                _currentActivity = activity;
                waiting = _waiting;
                _waiting = null;
            }
            waiting?.TrySetResult(activity);
        }

        /// <summary>
        /// As Essentials does: a created or resumed activity becomes the current one; a destroyed
        /// current activity is dropped.
        /// </summary>
        class ActivityLifecycleListener : Java.Lang.Object, Application.IActivityLifecycleCallbacks
        {
            public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => SetCurrent(activity);
            public void OnActivityResumed(Activity activity) => SetCurrent(activity);
            public void OnActivityDestroyed(Activity activity)
            {
                lock (_lock)
                {
                    if (_currentActivity == activity)
                        _currentActivity = null;
                }
            }
            public void OnActivityPaused(Activity activity) { }
            public void OnActivitySaveInstanceState(Activity activity, Bundle outState) { }
            public void OnActivityStarted(Activity activity) { }
            public void OnActivityStopped(Activity activity) { }
        }
    }
}
