/*
 * Adapts the inbox's Java-style listener, filter and fetch-callback interfaces to plain C#
 * delegates. Each delegate is wrapped in a small Java.Lang.Object subclass that implements the
 * matching interface and forwards the call to it. For the update event, a dictionary maps each
 * subscribed delegate to its wrapper, so that unsubscribing can hand the same wrapper instance
 * back to RemoveListener.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Lang;
using UrbanAirship.Channel;

namespace UrbanAirship.RichPush
{
    public partial class RichPushInbox
    {
        public event Action OnInboxUpdated
        {
            // Registers the new wrapper, then records it under the delegate so that remove can
            // later find this exact instance.
            add
            {
                // Java event handler wrapper instance created
                var listener = new Listener(value);
                AddListener(listener);

                // save the wrapper instance
                eventHandlers.Add(value, listener);
            }
            remove
            {
                // Re-acquire your wrapper instance, so we can unsubscribe
                if (eventHandlers.ContainsKey(value))
                {
                    // unsubscribe via your wrapper
                    RemoveListener(eventHandlers[value]);
                    eventHandlers.Remove(value);
                }
            }
        }

        public ICancelable FetchMessages(Action<bool> callback)
        {
            // Wraps the delegate in the Java callback interface and passes it to the overload that
            // takes that interface.
            return FetchMessages(new FetchMessagesCallback(callback));
        }

        public ICancelable FetchMessages(Action<bool> callback, Android.OS.Looper looper)
        {
            return FetchMessages(looper, new FetchMessagesCallback(callback));
        }

        public global::System.Collections.Generic.IList<RichPushMessage> GetMessages(global::System.Func<RichPushMessage, bool> predicate)
        {
            return GetMessages(new Predicate(predicate));
        }

        /// <summary>
        /// Keyed by delegate equality, so removing an equal delegate finds the wrapper created for
        /// it.
        /// </summary>
        private global::System.Collections.Generic.Dictionary<Action, Listener> eventHandlers = new global::System.Collections.Generic.Dictionary<Action, Listener>();

        internal class Listener : Java.Lang.Object, IListener
        {
            public Listener(Action listener)
            {
                this.listener = listener;
            }

            public void OnInboxUpdated()
            {
                if (listener != null)
                {
                    listener();
                }
            }

            Action listener;
        }

        public class Predicate : Java.Lang.Object, IPredicate
        {
            public Predicate(Func<RichPushMessage, bool> predicate)
            {
                this.predicate = predicate;
            }

            public bool Apply(RichPushMessage message)
            {
                // A null predicate makes Apply return true, so every message passes the filter.
                return predicate == null || predicate(message);
            }

            private Func<RichPushMessage, bool> predicate;
        }

        internal class FetchMessagesCallback : Java.Lang.Object, IFetchMessagesCallback {
            public FetchMessagesCallback(Action<bool> callback) {
                this.callback = callback;
            }

            /// <summary>
            /// With a null callback, completion does nothing; otherwise the success flag is
            /// forwarded unchanged.
            /// </summary>
            public void OnFinished(bool success) {
                if (callback != null) {
                    callback(success);
                }
            }

            private Action<bool> callback;
        }
    }
}
