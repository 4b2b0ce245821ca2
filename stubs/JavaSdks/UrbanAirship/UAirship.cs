// Stand-in for the Java side of the push SDK's com.urbanairship.UAirship: takeOff() builds the one
// airship (push manager and channel), calls the app's ready callback and then creates the
// channel, as the SDK does after registering with the push service.
using System;
using Java.Interop;

namespace JavaSdks.UrbanAirship
{
    [JavaClass("com/urbanairship/UAirship")]
    public class UAirship
    {
        static readonly object sync = new object();
        static UAirship current;

        UAirship(AirshipConfigOptions options)
        {
            Options = options;
            Channel = new AirshipChannel();
            PushManager = new PushManager(Channel);
        }

        public AirshipConfigOptions Options { get; }
        public PushManager PushManager { get; }
        public AirshipChannel Channel { get; }

        public static UAirship shared()
        {
            lock (sync)
                return current ?? throw new InvalidOperationException("Take off must be called before shared().");
        }

        public static void takeOff(object application, object options, object readyCallback)
        {
            UAirship airship;
            lock (sync) {
                if (current != null)
                    return;     // the SDK takes off once per process
                current = airship = new UAirship(options as AirshipConfigOptions ?? new AirshipConfigOptions(null, false));
            }
            JavaRuntime.Post(() => {
                if (readyCallback != null)
                    JavaRuntime.Call(readyCallback, "onAirshipReady.(Lcom/urbanairship/UAirship;)V", airship);
                airship.Channel.Create();
            });
        }

        public PushManager getPushManager() => PushManager;

        public AirshipChannel getChannel() => Channel;

        /// <summary>For the host: lands the SDK again (a new process).</summary>
        public static void Land()
        {
            lock (sync)
                current = null;
        }
    }
}
