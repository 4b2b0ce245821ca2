/*
 * Lets a plain delegate serve as the ready callback for TakeOff: the overload wraps the Action in
 * an OnReadyCallback, which calls it with the airship when OnAirshipReady runs.
 */
using System;
using Android.Runtime;

namespace UrbanAirship
{
    public partial class UAirship
    {
        /// <summary>
        /// Wraps the delegate in a Java ready callback; it runs once the airship is ready.
        /// </summary>
        public static void TakeOff(Android.App.Application application, AirshipConfigOptions options, Action<UAirship> readyCallback)
        {
            TakeOff(application, options, new OnReadyCallback(readyCallback));
        }

        /// <summary>
        /// Deriving from Java.Lang.Object lets this instance be passed where the Java-bound
        /// IOnReadyCallback is expected.
        /// </summary>
        internal class OnReadyCallback : Java.Lang.Object, IOnReadyCallback
        {
            public OnReadyCallback(Action<UAirship> callback)
            {
                this.callback = callback;
            }

            public void OnAirshipReady(UAirship airship)
            {
                // A null delegate makes the callback do nothing instead of throwing.
                if (callback != null)
                {
                    callback(airship);
                }
            }

            Action<UAirship> callback;
        }
    }
}
