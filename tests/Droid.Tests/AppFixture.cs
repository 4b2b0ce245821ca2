using System;
using System.IO;
using Android.Headless;
using Droid.App;

namespace Droid.Tests
{
    /// <summary>
    /// The app started once, as the phone would: MainApplication created and its OnCreate run, then
    /// the launcher activity opened. Its data folder is a fresh temporary one, and no server runs,
    /// so calls to the backend fail as they would offline.
    /// </summary>
    public static class AppFixture
    {
        static readonly object _lock = new object();
        static bool _started;

        /// <summary>The activities open once the start had settled.</summary>
        public static System.Type[] StartedActivities { get; private set; }

        public static void Start()
        {
            lock (_lock)
            {
                MainLoop.AttachCurrentThread();
                if (_started)
                    return;
                Environment.SetEnvironmentVariable("ESSENTIALS_DATA_DIR", Path.Combine(Path.GetTempPath(), "droid-tests-" + Guid.NewGuid()));
                Device.Start(new MainApplication(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer), Device.FindLauncherActivity());
                StartedActivities = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(Android.App.ActivityStack.Activities, a => a.GetType()));
                _started = true;
            }
        }
    }
}
