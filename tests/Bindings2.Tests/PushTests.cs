/*
 * Checks that a push sent by the host reaches the binding's listeners after TakeOff. The ready
 * callback enables user notifications and registers one Receiver for both push and channel events.
 * Each assertion follows a JavaRuntime.Drain.
 */
using System;
using UrbanAirship;
using UrbanAirship.Channel;
using UrbanAirship.Push;
using Java.Interop;
using Xunit;
using PushService = JavaSdks.UrbanAirship.PushManager;

namespace Bindings2.Tests
{
    // The push binding driven the way Droid.App's FenverexPushNotificationService drives it: take off,
    // attach the listeners once ready, then a push sent by the host reaches them.
    public class PushTests
    {
        class Receiver : Java.Lang.Object, IPushListener, IAirshipChannelListener
        {
            public PushMessage Received;
            public string ChannelId;
            public void OnPushReceived(PushMessage p0, bool p1) => Received = p0;
            public void OnChannelCreated(string p0) => ChannelId = p0;
            public void OnChannelUpdated(string p0) => ChannelId = p0;
        }

        [Fact]
        public void PushSentAfterTakeOffReachesRegisteredListener()
        {
            var receiver = new Receiver();
            var config = new AirshipConfigOptions.Builder().ApplyDefaultProperties(null).SetInProduction(true).Build();
            UAirship.TakeOff(null, config, airship =>
            {
                airship.PushManager.UserNotificationsEnabled = true;
                airship.PushManager.AddPushListener(receiver);
                airship.Channel.AddChannelListener(receiver);
            });
            JavaRuntime.Drain();
            Assert.False(string.IsNullOrEmpty(receiver.ChannelId));
            Assert.Equal(receiver.ChannelId, UAirship.Shared().PushManager.ChannelId);

            PushService.Send("A test window is open");
            JavaRuntime.Drain();

            // Received is the binding's wrapper. Its Handle is resolved back to the host's
            // PushMessage object, whose Alert must be the sent text.
            var message = Assert.IsType<JavaSdks.UrbanAirship.PushMessage>(JavaRuntime.Resolve(receiver.Received.Handle));
            Assert.Equal("A test window is open", message.Alert);
        }
    }
}
