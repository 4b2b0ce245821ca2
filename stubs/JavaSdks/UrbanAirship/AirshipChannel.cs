// Stand-in for the Java side of the push SDK's com.urbanairship.channel.AirshipChannel: the channel
// (this install's address at the push service) gets its id once after takeoff and tells the
// app's channel listeners.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace JavaSdks.UrbanAirship
{
    [JavaClass("com/urbanairship/channel/AirshipChannel")]
    public class AirshipChannel
    {
        readonly List<object> listeners = new List<object>();

        public string Id { get; private set; }

        public string getId() => Id;

        public void addChannelListener(object listener) { lock (listeners) listeners.Add(listener); }

        internal void Create()
        {
            if (Id != null)
                return;
            Id = Guid.NewGuid().ToString();
            object[] current;
            lock (listeners)
                current = listeners.ToArray();
            foreach (var l in current)
                JavaRuntime.Call(l, "onChannelCreated.(Ljava/lang/String;)V", Id);
        }
    }
}
