/*
 * Subscribes PropertyChanged handlers on Realm objects and records how to undo each subscription
 * under an owning host object. A later DetachEventHandlers call on that host removes all of them
 * in one step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using Realms;

namespace Domain.Utils
{
    public static class RealmExtensions
    {
        #region OnPropertyChanged

        /// <summary>
        /// A static map, so every recorded host, realm object and handler stays referenced until
        /// DetachEventHandlers runs for that host; keys compare by the host's Equals and
        /// GetHashCode.
        /// </summary>
        static Dictionary<object, List<Action>> _detachEventHandlerActions = new Dictionary<object, List<Action>>();

        public static void OnPropertyChanged(this RealmObject realmObject, object host, PropertyChangedEventHandler eventHandler)
        {
            realmObject.PropertyChanged += eventHandler;
            // The closure captures this realmObject and handler, so the detach removes exactly
            // this subscription; subscribing the same handler twice records two detaches.
            AddDetachAction(host, () => realmObject.PropertyChanged -= eventHandler);
        }

        static void AddDetachAction(object host, Action detachAction)
        {
            if (!_detachEventHandlerActions.TryGetValue(host, out var actions))
            {
                actions = new List<Action>();
                _detachEventHandlerActions.Add(host, actions);
            }
            actions.Add(detachAction);
        }

        public static void DetachEventHandlers(this object host)
        {
            // An unknown host is a no-op; after running its actions the entry is removed, so a
            // second call does nothing.
            if (_detachEventHandlerActions.TryGetValue(host, out var actions))
            {
                foreach (var a in actions)
                    a();
                _detachEventHandlerActions.Remove(host);
            }
        }

        #endregion
    }
}
