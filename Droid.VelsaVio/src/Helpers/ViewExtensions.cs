/*
 * Subscribes handlers to Android view events while recording, per host object, how to unsubscribe
 * each one, so a screen can drop all its handlers in one call. Every On method adds the handler
 * and stores a matching removal action under the host; DetachEventHandlers runs that host's
 * actions in the order they were added and forgets the host. BaseActivity pairs these, calling
 * SetupEventHandlers in OnResume and DetachEventHandlers in OnPause. OnClick also wraps the
 * handler in a debounce that runs the first click and reports clicks arriving within the delay to
 * App Center Analytics instead.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Graphics;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.DrawerLayout.Widget;
using Microsoft.AppCenter.Analytics;
using Xamarin.Essentials;

namespace Droid.VelsaVio.Helpers
{
    public static class ViewExtensions
    {
        /// <summary>
        /// Keyed by host with the host's own equality; an entry, and the views and handlers its
        /// lambdas capture, stay referenced until DetachEventHandlers is called for that host.
        /// </summary>
        static Dictionary<object, List<Action>> _detachEventHandlerActions = new Dictionary<object, List<Action>>();

        /// <summary>
        /// Milliseconds, as passed to Task.Delay.
        /// </summary>
        static int RAPID_CLICK_DELAY = 1500;

        /// <summary>
        /// Each subscription here pairs += with a stored -= on the same delegate, so the host given
        /// must be the object later passed to DetachEventHandlers.
        /// </summary>
        public static void OnDrawerClosed(this DrawerLayout drawer, object host, EventHandler<DrawerLayout.DrawerClosedEventArgs> eventHandler)
        {
            drawer.DrawerClosed += eventHandler;
            AddDetachAction(host, () => { drawer.DrawerClosed -= eventHandler; });
        }

        public static void OnDrawerOpened(this DrawerLayout drawer, object host, EventHandler<DrawerLayout.DrawerOpenedEventArgs> eventHandler)
        {
            drawer.DrawerOpened += eventHandler;
            AddDetachAction(host, () => { drawer.DrawerOpened -= eventHandler; });
        }

        public static void OnItemSelected(this Spinner spinner, object host, EventHandler<AdapterView.ItemSelectedEventArgs> eventHandler)
        {
            spinner.ItemSelected += eventHandler;
            AddDetachAction(host, () => { spinner.ItemSelected -= eventHandler; });
        }

        public static void OnClick(this View view, object host, EventHandler eventHandler)
        {
            // One flag per OnClick call, captured by the wrapper, so each view and handler pair
            // has its own debounce.
            bool preventOnClick = false;
            EventHandler clickHandler = async (sender, e) => {
                if (!preventOnClick)
                {
                    // The flag is set and the handler run on the main thread; the delay starts
                    // only after the handler returns, since that call is awaited.
                    await MainThread.InvokeOnMainThreadAsync(() =>
                    {
                        preventOnClick = true;
                        eventHandler.Invoke(sender, e);
                    });
                    // Example: clicks at 0 ms and 800 ms run the handler once and track the second
                    // as a rapid click; after a quick handler, a click at 1600 ms runs it again.
                    await Task.Delay(RAPID_CLICK_DELAY);
                    preventOnClick = false;
                }
                else
                {
                    // GetResourceEntryName throws for a view with no id, so the name is only
                    // looked up when the view has one.
                    var props = new Dictionary<string, string> { { "Host", host.GetType().Name }, { "View", view.Id != View.NoId ? view.Context?.Resources?.GetResourceEntryName(view.Id) : null } };
                    Analytics.TrackEvent("Rapid Click", props);
                }
            };
            view.Click += clickHandler;
            // The wrapper, not eventHandler, is what was subscribed, so it is the delegate to
            // remove.
            AddDetachAction(host, () => { view.Click -= clickHandler; });
        }

        public static void OnContextClick(this View view, object host, EventHandler<View.ContextClickEventArgs> eventHandler)
        {
            view.ContextClick += eventHandler;
            AddDetachAction(host, () => { view.ContextClick -= eventHandler; });
        }

        public static void OnContextMenuCreated(this View view, object host, EventHandler<View.CreateContextMenuEventArgs> eventHandler)
        {
            view.ContextMenuCreated += eventHandler;
            AddDetachAction(host, () => { view.ContextMenuCreated -= eventHandler; });
        }

        public static void OnDrag(this View view, object host, EventHandler<View.DragEventArgs> eventHandler)
        {
            view.Drag += eventHandler;
            AddDetachAction(host, () => { view.Drag -= eventHandler; });
        }

        public static void OnAfterTextChanged(this EditText view, object host, EventHandler<AfterTextChangedEventArgs> eventHandler)
        {
            view.AfterTextChanged += eventHandler;
            AddDetachAction(host, () => { view.AfterTextChanged -= eventHandler; });
        }

        public static void OnFocusChange(this View view, object host, EventHandler<View.FocusChangeEventArgs> eventHandler)
        {
            view.FocusChange += eventHandler;
            AddDetachAction(host, () => { view.FocusChange -= eventHandler; });
        }

        public static void OnGenericMotion(this View view, object host, EventHandler<View.GenericMotionEventArgs> eventHandler)
        {
            view.GenericMotion += eventHandler;
            AddDetachAction(host, () => { view.GenericMotion -= eventHandler; });
        }

        public static void OnHover(this View view, object host, EventHandler<View.HoverEventArgs> eventHandler)
        {
            view.Hover += eventHandler;
            AddDetachAction(host, () => { view.Hover -= eventHandler; });
        }

        public static void OnKeyPress(this View view, object host, EventHandler<View.KeyEventArgs> eventHandler)
        {
            view.KeyPress += eventHandler;
            AddDetachAction(host, () => { view.KeyPress -= eventHandler; });
        }

        public static void OnLayoutChange(this View view, object host, EventHandler<View.LayoutChangeEventArgs> eventHandler)
        {
            view.LayoutChange += eventHandler;
            AddDetachAction(host, () => { view.LayoutChange -= eventHandler; });
        }

        public static void OnLongClick(this View view, object host, EventHandler<View.LongClickEventArgs> eventHandler)
        {
            view.LongClick += eventHandler;
            AddDetachAction(host, () => { view.LongClick -= eventHandler; });
        }

        public static void OnScrollChange(this View view, object host, EventHandler<View.ScrollChangeEventArgs> eventHandler)
        {
            view.ScrollChange += eventHandler;
            AddDetachAction(host, () => { view.ScrollChange -= eventHandler; });
        }

        public static void OnSystemUiVisibilityChange(this View view, object host, EventHandler<View.SystemUiVisibilityChangeEventArgs> eventHandler)
        {
            view.SystemUiVisibilityChange += eventHandler;
            AddDetachAction(host, () => { view.SystemUiVisibilityChange -= eventHandler; });
        }

        public static void OnTouch(this View view, object host, EventHandler<View.TouchEventArgs> eventHandler)
        {
            view.Touch += eventHandler;
            AddDetachAction(host, () => { view.Touch -= eventHandler; });
        }

        public static void OnViewAttachedToWindow(this View view, object host, EventHandler<View.ViewAttachedToWindowEventArgs> eventHandler)
        {
            view.ViewAttachedToWindow += eventHandler;
            AddDetachAction(host, () => { view.ViewAttachedToWindow -= eventHandler; });
        }

        public static void OnViewDetachedFromWindow(this View view, object host, EventHandler<View.ViewDetachedFromWindowEventArgs> eventHandler)
        {
            view.ViewDetachedFromWindow += eventHandler;
            AddDetachAction(host, () => { view.ViewDetachedFromWindow -= eventHandler; });
        }

        public static void OnEditorActionEvent(this TextView textView, object host, EventHandler<TextView.EditorActionEventArgs> eventHandler)
        {
            textView.EditorAction += eventHandler; 
            AddDetachAction(host, () => { textView.EditorAction -= eventHandler; });
        }

        public static void OnItemClick(this ListView listView, object host, EventHandler<AdapterView.ItemClickEventArgs> eventHandler)
        {
            listView.ItemClick += eventHandler;
            AddDetachAction(host, () => listView.ItemClick -= eventHandler);
        }

        /// <summary>
        /// Creates the host's list on first use; later subscriptions for the same host append, so
        /// each one is removed in the next detach.
        /// </summary>
        static void AddDetachAction(object host, Action detachAction)
        {
            if (!_detachEventHandlerActions.TryGetValue(host, out var list))
            {
                list = new List<Action>();
                _detachEventHandlerActions.Add(host, list);
            }
            list.Add(detachAction);
        }

        /// <summary>
        /// Runs every stored removal for the host, then drops the entry, so a second call with no
        /// new subscriptions does nothing and a later subscription starts a fresh list.
        /// </summary>
        public static void DetachEventHandlers(object host)
        {
            if (_detachEventHandlerActions != null && _detachEventHandlerActions.TryGetValue(host, out var detachActions))
            {
                foreach (var action in detachActions)
                {
                    action();
                }

                _detachEventHandlerActions.Remove(host);
            }
        }
    }
}
