// Stand-in for Shiny's Android host: the application base class that builds the app's Shiny
// startup, and the hook that hands permission results to Shiny.
using System;
using Android.App;
using Android.Runtime;

namespace Shiny
{
    public abstract class ShinyAndroidApplication<TStartup> : Application where TStartup : ShinyStartup, new()
    {
        protected ShinyAndroidApplication(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public TStartup Startup { get; private set; }

        public override void OnCreate()
        {
            Startup = new TStartup();
            base.OnCreate();
        }
    }

    public static class AndroidShinyHost
    {
        /// <summary>
        /// Shiny's own accesses (BLE, GPS) are answered when asked, so the results carry nothing
        /// more for it to record.
        /// </summary>
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
        }
    }
}
