// Stand-in for Android: dialogs (Android.App.Dialog, AlertDialog and its Builder, DatePickerDialog)
// and the Window that activities and dialogs draw into. A shown dialog is listed in
// Device.OpenDialogs until it is dismissed; the host reads its title, message, buttons and content
// view and answers it with Dialog.Click(buttonText) (or Device.AnswerDialog).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Headless;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.Views
{
    [Flags] public enum WindowManagerFlags { KeepScreenOn = 0x80, Fullscreen = 0x400, Secure = 0x2000, LayoutNoLimits = 0x200 }
    public enum WindowFeatures { NoTitle = 1, ActionBar = 8 }

    /// <summary>A window: the root (DecorView) holding the content view, and its flags.</summary>
    public class Window : Java.Lang.Object
    {
        readonly FrameLayout _decor;
        internal Window(Context context) { Context = context; _decor = new FrameLayout(context) { Id = -2 }; _decor.IsDecor = true; }
        public Context Context { get; }
        public View DecorView => _decor;
        public WindowManagerFlags Flags { get; private set; }
        public List<WindowFeatures> Features { get; } = new List<WindowFeatures>();
        public void AddFlags(WindowManagerFlags flags) => Flags |= flags;
        public void ClearFlags(WindowManagerFlags flags) => Flags &= ~flags;
        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) => Flags = (Flags & ~mask) | (flags & mask);
        public bool RequestFeature(WindowFeatures featureId) { Features.Add(featureId); return true; }
        /// <summary>
        /// Soft input mode, background and layout size are ignored, and these calls change nothing
        /// about the window.
        /// </summary>
        public void SetSoftInputMode(SoftInput mode) { }
        public void SetBackgroundDrawable(Android.Graphics.Drawables.Drawable drawable) { }
        public void SetLayout(int width, int height) { }
        public View CurrentFocus => _decor.FindFocus();
        internal void SetContentView(View view)
        {
            _decor.RemoveAllViews();
            if (view != null) _decor.AddView(view);
        }
        /// <summary>Inflates the layout into the window's content frame (a &lt;merge&gt; root is allowed).</summary>
        internal void SetContentView(int layoutResID, LayoutInflater inflater)
        {
            _decor.RemoveAllViews();
            inflater.Inflate(layoutResID, _decor, true);
        }
        internal void Attach() => _decor.DispatchAttachedToWindow();
        internal void Detach() => _decor.DispatchDetachedFromWindow();
    }
}

namespace Android.App
{
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        Window _window;
        internal readonly List<(string Text, int Which, EventHandler<DialogClickEventArgs> Handler)> ButtonList = new List<(string, int, EventHandler<DialogClickEventArgs>)>();

        public Dialog(Context context) { Context = context; }
        /// <summary>
        /// The theme resource id is ignored.
        /// </summary>
        public Dialog(Context context, int themeResId) { Context = context; }
        protected Dialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; }
        public Window Window => _window ?? (_window = new Window(Context));
        public bool IsShowing { get; private set; }
        public bool Cancelable { get; private set; } = true;
        public string Title { get; private set; }
        public virtual string Message => null;
        /// <summary>Button texts, in the order positive, neutral, negative.</summary>
        public IReadOnlyList<string> Buttons => ButtonList.Select(b => b.Text).ToList();
        /// <summary>The view the dialog shows (its content or the builder's custom view), or null.</summary>
        public View ContentView => ((ViewGroup)Window.DecorView).ChildCount > 0 ? ((ViewGroup)Window.DecorView).GetChildAt(0) : null;

        public event EventHandler DismissEvent;
        public event EventHandler CancelEvent;
        public event EventHandler ShowEvent;

        public void SetTitle(string title) => Title = title;
        public void SetTitle(int titleId) => Title = Context.GetString(titleId);
        public void SetCancelable(bool flag) => Cancelable = flag;
        /// <summary>
        /// This setting is ignored.
        /// </summary>
        public void SetCanceledOnTouchOutside(bool cancel) { }
        public void SetContentView(View view) => Window.SetContentView(view);
        public void SetContentView(int layoutResID) => Window.SetContentView(layoutResID, LayoutInflater.From(Context));
        public View FindViewById(int id) => Window.DecorView.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => Window.DecorView.FindViewById(id) as T;

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        bool _created;

        public virtual void Show()
        {
            if (IsShowing) return;
            if (!_created) { _created = true; OnCreate(null); }
            IsShowing = true;
            Device.AddDialog(this);
            Window.Attach();
            ShowEvent?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Dismiss()
        {
            if (!IsShowing) return;
            IsShowing = false;
            Device.RemoveDialog(this);
            Window.Detach();
            DismissEvent?.Invoke(this, EventArgs.Empty);
            DismissListener?.OnDismiss(this);
        }

        public virtual void Cancel()
        {
            if (!IsShowing) return;
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }

        internal IDialogInterfaceOnDismissListener DismissListener;

        /// <summary>Presses the button with this text (case-insensitive); false if there is none.</summary>
        public virtual bool Click(string buttonText)
        {
            var b = ButtonList.FirstOrDefault(x => string.Equals(x.Text, buttonText, StringComparison.OrdinalIgnoreCase));
            if (b.Text == null) return false;
            OnButton(b.Which);
            // The dialog is dismissed before the button's handler runs, so IsShowing is already
            // false inside the handler. In Android, the click listener runs first and the dismiss
            // follows.
            Dismiss();
            b.Handler?.Invoke(this, new DialogClickEventArgs(b.Which));
            return true;
        }

        internal virtual void OnButton(int which) { }
    }

    public interface IDialogInterfaceOnDismissListener : IJavaObject { void OnDismiss(IDialogInterface dialog); }

    public class AlertDialog : Dialog
    {
        string _message;
        protected AlertDialog(Context context) : base(context) { }
        public override string Message => _message;
        public void SetMessage(string message) => _message = message;

        public class Builder : Java.Lang.Object
        {
            string _title, _message;
            bool _cancelable = true;
            View _view;
            readonly List<(string, int, EventHandler<DialogClickEventArgs>)> _buttons = new List<(string, int, EventHandler<DialogClickEventArgs>)>();

            public Builder(Context context) { Context = context; }
            public Builder(Context context, int themeResId) { Context = context; }
            public Context Context { get; }

            public Builder SetTitle(string title) { _title = title; return this; }
            public Builder SetTitle(int titleId) { _title = Context.GetString(titleId); return this; }
            public Builder SetMessage(string message) { _message = message; return this; }
            public Builder SetMessage(int messageId) { _message = Context.GetString(messageId); return this; }
            public Builder SetCancelable(bool cancelable) { _cancelable = cancelable; return this; }
            public Builder SetView(View view) { _view = view; return this; }
            public Builder SetView(int layoutResId) { _view = LayoutInflater.From(Context).Inflate(layoutResId, null, false); return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { Put(text, -1, handler); return this; }
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) { Put(text, -3, handler); return this; }
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { Put(text, -2, handler); return this; }
            void Put(string text, int which, EventHandler<DialogClickEventArgs> handler)
            {
                _buttons.RemoveAll(b => b.Item2 == which);
                _buttons.Add((text, which, handler));
            }

            public AlertDialog Create()
            {
                var d = new AlertDialog(Context);
                d.SetTitle(_title);
                d.SetMessage(_message);
                d.SetCancelable(_cancelable);
                if (_view != null) d.SetContentView(_view);
                foreach (var b in _buttons.OrderBy(b => b.Item2 == -1 ? 0 : b.Item2 == -3 ? 1 : 2)) d.ButtonList.Add(b);
                return d;
            }

            public AlertDialog Show() { var d = Create(); d.Show(); return d; }
        }
    }

    public class DatePickerDialog : AlertDialog
    {
        readonly IOnDateSetListener _listener;

        /// <summary>
        /// The theme resource id is ignored.
        /// </summary>
        public DatePickerDialog(Context context, IOnDateSetListener listener, int year, int month, int dayOfMonth) : this(context, 0, listener, year, month, dayOfMonth) { }
        public DatePickerDialog(Context context, int themeResId, IOnDateSetListener listener, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            _listener = listener;
            DatePicker = new DatePicker(context);
            DatePicker.UpdateDate(year, monthOfYear, dayOfMonth);
            SetContentView(DatePicker);
            // The button texts are fixed English strings. Android takes the OK and Cancel texts
            // from localized system resources.
            ButtonList.Add(("OK", -1, null));
            ButtonList.Add(("Cancel", -2, null));
        }

        public DatePicker DatePicker { get; }

        internal override void OnButton(int which)
        {
            if (which == -1) _listener?.OnDateSet(DatePicker, DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth);
        }

        public interface IOnDateSetListener : IJavaObject
        {
            void OnDateSet(DatePicker view, int year, int month, int dayOfMonth);
        }
    }
}
