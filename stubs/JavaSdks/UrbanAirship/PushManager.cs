// Stand-in for the Java side of the push SDK's com.urbanairship.push.PushManager: holds the app's
// push, token and notification listeners and delivers a push to them when the host sends one
// (Send), posting a notification for a push that carries an alert while notifications are on.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace JavaSdks.UrbanAirship
{
    /// <summary>
    /// Delivers host-sent pushes to the app's listeners: Send needs UAirship.takeOff first, since
    /// shared() throws before it, and then posts delivery to the Java callback thread. Each push
    /// listener gets the message and whether a notification was posted, which is true only when
    /// notifications are enabled and the alert is non-empty. The notification listener then gets
    /// the message with ids counting from 1.
    /// </summary>
    [JavaClass("com/urbanairship/push/PushManager")]
    public class PushManager
    {
        readonly AirshipChannel channel;
        readonly List<object> pushListeners = new List<object>();
        readonly List<object> tokenListeners = new List<object>();
        object notificationListener;
        int nextNotificationId;
        bool userNotificationsEnabled;

        public PushManager(AirshipChannel channel)
        {
            this.channel = channel;
        }

        public string getChannelId() => channel.Id;

        public bool getUserNotificationsEnabled() => userNotificationsEnabled;

        public void setUserNotificationsEnabled(bool enabled) => userNotificationsEnabled = enabled;

        public void addPushListener(object listener) { lock (pushListeners) pushListeners.Add(listener); }

        public void addPushTokenListener(object listener) { lock (tokenListeners) tokenListeners.Add(listener); }

        public void setNotificationListener(object listener) => notificationListener = listener;

        /// <summary>For the host: a push arrives from the push service with this alert and extras.</summary>
        public static void Send(string alert, IDictionary<string, string> extras = null)
        {
            var airship = UAirship.shared();
            airship.PushManager.Deliver(new PushMessage(alert, extras));
        }

        void Deliver(PushMessage message)
        {
            JavaRuntime.Post(() => {
                var posted = userNotificationsEnabled && !string.IsNullOrEmpty(message.Alert);
                object[] listeners;
                lock (pushListeners)
                    listeners = pushListeners.ToArray();
                foreach (var l in listeners)
                    JavaRuntime.Call(l, "onPushReceived.(Lcom/urbanairship/push/PushMessage;Z)V", message, posted);
                if (posted && notificationListener != null)
                    JavaRuntime.Call(notificationListener, "onNotificationPosted.(Lcom/urbanairship/push/NotificationInfo;)V",
                        new NotificationInfo(message, ++nextNotificationId));
            });
        }
    }

    [JavaClass("com/urbanairship/push/PushMessage")]
    public class PushMessage
    {
        public PushMessage(string alert, IDictionary<string, string> extras)
        {
            Alert = alert;
            Extras = new Dictionary<string, string>(extras ?? new Dictionary<string, string>());
        }

        public string Alert { get; }
        public IDictionary<string, string> Extras { get; }
    }

    [JavaClass("com/urbanairship/push/NotificationInfo")]
    public class NotificationInfo
    {
        public NotificationInfo(PushMessage message, int notificationId)
        {
            Message = message;
            NotificationId = notificationId;
        }

        public PushMessage Message { get; }
        public int NotificationId { get; }
    }
}
