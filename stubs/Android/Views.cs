// Stand-in for Android: Android.Views and Android.Util — View and ViewGroup keeping their state (id,
// visibility, enabled, focus, background, layout params, children) and raising their events when
// the host acts on them, menus, and the attribute set a layout's XML element gives a view's
// (Context, IAttributeSet) constructor.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Headless;
using Android.Runtime;

namespace Android.Util
{
    public interface IAttributeSet : IJavaObject
    {
        int AttributeCount { get; }
        string GetAttributeName(int index);
        string GetAttributeValue(int index);
        /// <summary>The value of the attribute with this local name (namespace ignored when null).</summary>
        string GetAttributeValue(string namespaceUri, string name);
        bool GetAttributeBooleanValue(string namespaceUri, string attribute, bool defaultValue);
        int GetAttributeIntValue(string namespaceUri, string attribute, int defaultValue);
        int GetAttributeResourceValue(string namespaceUri, string attribute, int defaultValue);
    }

    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }

    public class TypedValue : Java.Lang.Object
    {
        public static float ApplyDimension(ComplexUnitType unit, float value, Android.Content.Res.DisplayMetrics metrics)
        {
            switch (unit)
            {
                case ComplexUnitType.Dip: return value * metrics.Density;
                case ComplexUnitType.Sp: return value * metrics.ScaledDensity;
                // Pt, In and Mm are scaled by DensityDpi in this stub, while Android scales them
                // by the display's Xdpi. The results can therefore differ from a device whose
                // physical dpi differs from its density bucket.
                case ComplexUnitType.Pt: return value * metrics.DensityDpi / 72f;
                case ComplexUnitType.In: return value * metrics.DensityDpi;
                case ComplexUnitType.Mm: return value * metrics.DensityDpi / 25.4f;
                default: return value;
            }
        }
    }

    [Flags] public enum Base64Flags { Default = 0, NoPadding = 1, NoWrap = 2, Crlf = 4, UrlSafe = 8 }

    public static class Base64
    {
        public static byte[] Decode(string str, Base64Flags flags)
        {
            var s = (str ?? "").Trim().Replace("\n", "").Replace("\r", "");
            if ((flags & Base64Flags.UrlSafe) != 0) s = s.Replace('-', '+').Replace('_', '/');
            while (s.Length % 4 != 0) s += "=";
            return Convert.FromBase64String(s);
        }
        /// <summary>
        /// The flags are ignored here, so the output is always padded and standard-alphabet on one
        /// line. Android's Base64 honours NoPadding, NoWrap and UrlSafe, and by default breaks
        /// lines at 76 characters.
        /// </summary>
        public static string EncodeToString(byte[] input, Base64Flags flags) => Convert.ToBase64String(input);
    }

    public static class Log
    {
        /// <summary>
        /// Each Log method writes to standard error and always returns 0, whereas Android's Log
        /// returns the number of bytes written.
        /// </summary>
        public static int Debug(string tag, string msg) { Console.Error.WriteLine($"D/{tag}: {msg}"); return 0; }
        public static int Info(string tag, string msg) { Console.Error.WriteLine($"I/{tag}: {msg}"); return 0; }
        public static int Warn(string tag, string msg) { Console.Error.WriteLine($"W/{tag}: {msg}"); return 0; }
        public static int Error(string tag, string msg) { Console.Error.WriteLine($"E/{tag}: {msg}"); return 0; }
    }
}

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0, Left = 3, Top = 48, Right = 5, Bottom = 80, CenterVertical = 16, CenterHorizontal = 1,
        Center = 17, Start = 8388611, End = 8388613, FillHorizontal = 7, FillVertical = 112,
    }

    public enum Keycode { Back = 4, Enter = 66, Del = 67 }
    public enum KeyEventActions { Down = 0, Up = 1 }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }
        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
    }

    public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3 }

    public class MotionEvent : Java.Lang.Object
    {
        public MotionEvent(MotionEventActions action) { Action = action; }
        public MotionEventActions Action { get; }
        /// <summary>
        /// Both coordinates are always 0 in this stub, while Android's MotionEvent reports where
        /// the pointer was.
        /// </summary>
        public float GetX() => 0; public float GetY() => 0;
    }

    public interface IViewParent : IJavaObject
    {
        IViewParent Parent { get; }
        void RequestLayout();
    }

    public interface IMenuItem : IJavaObject
    {
        int ItemId { get; }
        string TitleFormatted { get; }
        bool IsVisible { get; }
        bool IsChecked { get; }
        bool IsEnabled { get; }
        IMenuItem SetTitle(string title);
        IMenuItem SetTitle(int titleRes);
        IMenuItem SetVisible(bool visible);
        IMenuItem SetChecked(bool isChecked);
        IMenuItem SetEnabled(bool enabled);
        IMenuItem SetIcon(int iconRes);
    }

    public interface IMenu : IJavaObject
    {
        IMenuItem FindItem(int id);
        IMenuItem Add(int groupId, int itemId, int order, string title);
        IMenuItem GetItem(int index);
        int Size();
        void Clear();
    }

    /// <summary>A menu (the navigation drawer's, the toolbar's), read from Resources/menu/NAME.xml or built in code.</summary>
    public class Menu : Java.Lang.Object, IMenu
    {
        readonly List<MenuItem> _items = new List<MenuItem>();
        public IReadOnlyList<MenuItem> Items => _items;
        public IMenuItem FindItem(int id) => _items.FirstOrDefault(i => i.ItemId == id) ?? _items.Select(i => i.SubMenu?.FindItem(id)).FirstOrDefault(x => x != null);
        /// <summary>
        /// The groupId and order arguments are ignored, so items stay in insertion order. Android's
        /// Menu sorts items by their order value and keeps group membership.
        /// </summary>
        public IMenuItem Add(int groupId, int itemId, int order, string title) { var m = new MenuItem(itemId, title); _items.Add(m); return m; }
        public IMenuItem GetItem(int index) => _items[index];
        public int Size() => _items.Count;
        public void Clear() => _items.Clear();

        internal static Menu FromResource(string menuName)
        {
            var menu = new Menu();
            var path = ResourceTable.FilePath("menu", menuName);
            if (!System.IO.File.Exists(path)) throw new Android.Content.Res.Resources.NotFoundException($"Menu '{menuName}' has no file {path}");
            Fill(menu, System.Xml.Linq.XDocument.Load(path).Root);
            return menu;
        }

        static void Fill(Menu menu, System.Xml.Linq.XElement root)
        {
            foreach (var e in root.Elements())
            {
                if (e.Name.LocalName == "group") { Fill(menu, e); continue; }
                if (e.Name.LocalName != "item") continue;
                string A(string n) => e.Attributes().FirstOrDefault(a => a.Name.LocalName == n)?.Value;
                var item = new MenuItem(ResourceTable.ResolveIdReference(A("id")), ResourceTable.ResolveReference(A("title")))
                {
                    IdName = A("id")?.Substring(A("id").IndexOf('/') + 1),
                };
                if (A("visible") == "false") item.SetVisible(false);
                if (A("checked") == "true") item.SetChecked(true);
                var sub = e.Elements().FirstOrDefault(x => x.Name.LocalName == "menu");
                if (sub != null) { item.SubMenu = new Menu(); Fill(item.SubMenu, sub); }
                menu._items.Add(item);
            }
        }
    }

    public class MenuItem : Java.Lang.Object, IMenuItem
    {
        public MenuItem(int id, string title) { ItemId = id; TitleFormatted = title; }
        public int ItemId { get; }
        public string IdName { get; internal set; }
        public string TitleFormatted { get; private set; }
        public bool IsVisible { get; private set; } = true;
        public bool IsChecked { get; private set; }
        public bool IsEnabled { get; private set; } = true;
        public Menu SubMenu { get; internal set; }
        public IMenuItem SetTitle(string title) { TitleFormatted = title; return this; }
        public IMenuItem SetTitle(int titleRes) { TitleFormatted = Android.App.Application.Context.GetString(titleRes); return this; }
        public IMenuItem SetVisible(bool visible) { IsVisible = visible; return this; }
        public IMenuItem SetChecked(bool isChecked) { IsChecked = isChecked; return this; }
        public IMenuItem SetEnabled(bool enabled) { IsEnabled = enabled; return this; }
        /// <summary>
        /// The icon resource is ignored and nothing is stored, unlike Android, which sets the
        /// item's icon.
        /// </summary>
        public IMenuItem SetIcon(int iconRes) => this;
        public override string ToString() => TitleFormatted;
    }

    public interface IContextMenu : IMenu { }
    public interface IContextMenuContextMenuInfo : IJavaObject { }
    public class DragEvent : Java.Lang.Object { }

    public partial class View : Java.Lang.Object
    {
        ViewStates _visibility = ViewStates.Visible;
        bool _enabled = true;
        bool _focused;
        int _id = NoId;

        public const int NoId = -1;

        public View(Context context) { Context = context; }
        public View(Context context, Android.Util.IAttributeSet attrs) : this(context, attrs, 0) { }
        public View(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0) { }
        public View(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes)
        {
            Context = context;
            Attributes = attrs;
            if (attrs != null) ApplyAttributes(attrs);
        }
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The layout attributes this view was inflated with (null when built in code).</summary>
        public Android.Util.IAttributeSet Attributes { get; private set; }

        public Context Context { get; private set; }
        public virtual int Id { get => _id; set => _id = value; }
        public Java.Lang.Object Tag { get; set; }
        public IViewParent Parent { get; internal set; }
        public View RootView { get { View v = this; while (v.Parent is View p) v = p; return v; } }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public float Alpha { get; set; } = 1f;
        public float Rotation { get; set; }
        public float ScaleX { get; set; } = 1f;
        public float ScaleY { get; set; } = 1f;
        public float TranslationX { get; set; }
        public float TranslationY { get; set; }
        public Drawable Background { get; set; }
        public bool Clickable { get; set; }
        public bool LongClickable { get; set; }
        public bool Focusable { get; set; } = true;
        public bool FocusableInTouchMode { get; set; }
        public bool Selected { get; set; }
        public bool Activated { get; set; }
        public string ContentDescription { get; set; }
        public int Top { get; set; }
        public int Left { get; set; }
        public int Width => MeasuredWidth;
        public int Height => MeasuredHeight;
        public int MeasuredWidth { get; private set; }
        public int MeasuredHeight { get; private set; }
        public bool IsAttachedToWindow { get; private set; }
        public bool IsFocused => _focused;
        public bool HasFocus => _focused;
        public Android.OS.IBinder WindowToken => IsAttachedToWindow ? WindowBinder.Instance : null;
        public Android.Content.Res.Resources Resources => Context.Resources;

        /// <summary>A view hidden with the focus in it loses the focus, as on a phone.</summary>
        public virtual ViewStates Visibility
        {
            get => _visibility;
            set
            {
                _visibility = value;
                if (value != ViewStates.Visible) ((this as ViewGroup)?.FindFocus() ?? this).ClearFocus();
            }
        }
        public virtual bool Enabled { get => _enabled; set => _enabled = value; }

        /// <summary>Visible itself and every parent visible.</summary>
        public bool IsShown { get { View v = this; while (v != null) { if (v.Visibility != ViewStates.Visible) return false; v = v.Parent as View; } return true; } }

        public event EventHandler Click;
        public event EventHandler<LongClickEventArgs> LongClick;
        public event EventHandler<FocusChangeEventArgs> FocusChange;
        public event EventHandler<TouchEventArgs> Touch;
        public event EventHandler<KeyEventArgs> KeyPress;
        public event EventHandler<ContextClickEventArgs> ContextClick;
        public event EventHandler<CreateContextMenuEventArgs> ContextMenuCreated;
        public event EventHandler<DragEventArgs> Drag;
        public event EventHandler<GenericMotionEventArgs> GenericMotion;
        public event EventHandler<HoverEventArgs> Hover;
        public event EventHandler<LayoutChangeEventArgs> LayoutChange;
        public event EventHandler<ScrollChangeEventArgs> ScrollChange;
        public event EventHandler<SystemUiVisibilityChangeEventArgs> SystemUiVisibilityChange;
        public event EventHandler<ViewAttachedToWindowEventArgs> ViewAttachedToWindow;
        public event EventHandler<ViewDetachedFromWindowEventArgs> ViewDetachedFromWindow;

        IOnClickListener _clickListener;
        public void SetOnClickListener(IOnClickListener l) { _clickListener = l; Clickable = true; }
        public bool HasOnClickListeners => Click != null || _clickListener != null;

        /// <summary>What a tap does: the view's own reaction (toggle, ...) then its click listeners. False if disabled or nothing listens.</summary>
        public virtual bool PerformClick()
        {
            if (!Enabled) return false;
            OnPerformClick();
            bool handled = false;
            if (_clickListener != null) { _clickListener.OnClick(this); handled = true; }
            if (Click != null) { Click(this, EventArgs.Empty); handled = true; }
            return handled;
        }
        internal virtual void OnPerformClick() { }
        public bool CallOnClick() => PerformClick();

        public bool PerformLongClick()
        {
            if (!Enabled || LongClick == null) return false;
            var args = new LongClickEventArgs(true);
            LongClick(this, args);
            return args.Handled;
        }

        public virtual bool RequestFocus()
        {
            if (!Focusable || Visibility != ViewStates.Visible || !Enabled) return false;
            if (_focused) return true;
            var old = (RootView as ViewGroup)?.FindFocus();
            if (old != null && old != this) old.SetFocused(false);
            SetFocused(true);
            return true;
        }
        public virtual void ClearFocus() { if (_focused) SetFocused(false); }
        internal void SetFocused(bool focused)
        {
            if (_focused == focused) return;
            _focused = focused;
            OnFocusChanged(focused);
            FocusChange?.Invoke(this, new FocusChangeEventArgs(focused));
        }
        internal virtual void OnFocusChanged(bool gainFocus) { }

        public virtual View FindViewById(int id) => id != -1 && Id == id ? this : null;
        public T FindViewById<T>(int id) where T : View => FindViewById(id) as T;
        /// <summary>
        /// This always returns null, even when a matching view exists. Android searches the view
        /// and its descendants for a view whose Tag equals the argument.
        /// </summary>
        public T FindViewWithTag<T>(Java.Lang.Object tag) where T : View => null;

        public void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);
        public void SetBackgroundResource(int resid) => Background = resid == 0 ? null : Drawable.FromResource(resid);
        public void SetBackgroundDrawable(Drawable d) => Background = d;
        /// <summary>
        /// Padding is discarded here, while Android stores it and uses it in measuring and drawing.
        /// </summary>
        public void SetPadding(int left, int top, int right, int bottom) { }
        /// <summary>
        /// The listener is dropped, so it is never called. Android keeps it and gives it touch
        /// events before the view's own handling.
        /// </summary>
        public void SetOnTouchListener(IOnTouchListener l) { }
        /// <summary>
        /// Both invalidate methods do nothing here, whereas Android schedules a redraw.
        /// </summary>
        public void Invalidate() { }
        public void PostInvalidate() { }
        public virtual void RequestLayout() { }
        public void BringToFront()
        {
            if (Parent is ViewGroup g) { g.RemoveView(this, false); g.AddView(this); }
        }
        public bool Post(Action action) { MainLoop.Post(action); return true; }
        public bool PostDelayed(Action action, long delayMillis) { MainLoop.Post(action, delayMillis); return true; }
        public bool Post(Java.Lang.IRunnable action) { MainLoop.Post(action.Run); return true; }
        public void StartAnimation(Android.Views.Animations.Animation animation) => animation?.RunOn(this);
        /// <summary>
        /// This does nothing and leaves Animation set, while Android cancels and clears the running
        /// animation.
        /// </summary>
        public void ClearAnimation() { }
        public Android.Views.Animations.Animation Animation { get; set; }

        public void Measure(int widthMeasureSpec, int heightMeasureSpec) => OnMeasure(widthMeasureSpec, heightMeasureSpec);
        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) =>
            SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpec.GetSize(heightMeasureSpec));
        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight) { MeasuredWidth = measuredWidth; MeasuredHeight = measuredHeight; }
        protected virtual void OnDraw(Canvas canvas) { }
        public virtual void Draw(Canvas canvas) => OnDraw(canvas);
        protected virtual void OnAttachedToWindow() { }
        protected virtual void OnDetachedFromWindow() { }
        protected virtual void OnFinishInflate() { }
        internal void FinishInflate() => OnFinishInflate();

        internal virtual void DispatchAttachedToWindow()
        {
            if (IsAttachedToWindow) return;
            IsAttachedToWindow = true;
            OnAttachedToWindow();
            ViewAttachedToWindow?.Invoke(this, new ViewAttachedToWindowEventArgs(this));
        }
        internal virtual void DispatchDetachedFromWindow()
        {
            if (!IsAttachedToWindow) return;
            IsAttachedToWindow = false;
            if (_focused) _focused = false;
            OnDetachedFromWindow();
            ViewDetachedFromWindow?.Invoke(this, new ViewDetachedFromWindowEventArgs(this));
        }

        /// <summary>Name of the view's id in the app's Resource.Id, or null.</summary>
        public string IdName => Id > 0 ? ResourceTable.NameOf("Id", Id) ?? ResourceTable.NameOf(Id) : null;

        internal virtual void ApplyAttributes(Android.Util.IAttributeSet attrs)
        {
            var id = attrs.GetAttributeValue(null, "id");
            if (id != null) _id = ResourceTable.ResolveIdReference(id);
            switch (attrs.GetAttributeValue(null, "visibility"))
            {
                case "gone": _visibility = ViewStates.Gone; break;
                case "invisible": _visibility = ViewStates.Invisible; break;
            }
            if (attrs.GetAttributeValue(null, "enabled") == "false") _enabled = false;
            if (attrs.GetAttributeValue(null, "clickable") == "true") Clickable = true;
            if (attrs.GetAttributeValue(null, "focusable") == "false") Focusable = false;
            var cd = attrs.GetAttributeValue(null, "contentDescription");
            if (cd != null) ContentDescription = ResourceTable.ResolveReference(cd);
        }

        public interface IOnClickListener : IJavaObject { void OnClick(View v); }
        public interface IOnTouchListener : IJavaObject { bool OnTouch(View v, MotionEvent e); }
        public interface IOnFocusChangeListener : IJavaObject { void OnFocusChange(View v, bool hasFocus); }

        public static class MeasureSpec
        {
            public const int Unspecified = 0;
            public const int Exactly = 1 << 30;
            public const int AtMost = 2 << 30;
            const int ModeMask = 3 << 30;
            public static int GetSize(int measureSpec) => measureSpec & ~ModeMask;
            public static int GetMode(int measureSpec) => measureSpec & ModeMask;
            public static int MakeMeasureSpec(int size, int mode) => (size & ~ModeMask) | (mode & ModeMask);
        }

        public class LongClickEventArgs : EventArgs { public LongClickEventArgs(bool handled) { Handled = handled; } public bool Handled { get; set; } }
        public class FocusChangeEventArgs : EventArgs { public FocusChangeEventArgs(bool hasFocus) { HasFocus = hasFocus; } public bool HasFocus { get; } }
        public class TouchEventArgs : EventArgs { public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; } public bool Handled { get; set; } public MotionEvent Event { get; } }
        public class KeyEventArgs : EventArgs { public KeyEventArgs(bool handled, Keycode keyCode, KeyEvent e) { Handled = handled; KeyCode = keyCode; Event = e; } public bool Handled { get; set; } public Keycode KeyCode { get; } public KeyEvent Event { get; } }
        public class ContextClickEventArgs : EventArgs { public ContextClickEventArgs(bool handled) { Handled = handled; } public bool Handled { get; set; } }
        public class CreateContextMenuEventArgs : EventArgs { public IContextMenu Menu { get; set; } }
        public class DragEventArgs : EventArgs { public DragEventArgs(bool handled, DragEvent e) { Handled = handled; Event = e; } public bool Handled { get; set; } public DragEvent Event { get; } }
        public class GenericMotionEventArgs : EventArgs { public GenericMotionEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; } public bool Handled { get; set; } public MotionEvent Event { get; } }
        public class HoverEventArgs : EventArgs { public HoverEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; } public bool Handled { get; set; } public MotionEvent Event { get; } }
        public class LayoutChangeEventArgs : EventArgs { public int Left { get; set; } public int Top { get; set; } public int Right { get; set; } public int Bottom { get; set; } }
        public class ScrollChangeEventArgs : EventArgs { public int ScrollX { get; set; } public int ScrollY { get; set; } public int OldScrollX { get; set; } public int OldScrollY { get; set; } }
        public class SystemUiVisibilityChangeEventArgs : EventArgs { public StatusBarVisibility Visibility { get; set; } }
        public class ViewAttachedToWindowEventArgs : EventArgs { public ViewAttachedToWindowEventArgs(View attachedView) { AttachedView = attachedView; } public View AttachedView { get; } }
        public class ViewDetachedFromWindowEventArgs : EventArgs { public ViewDetachedFromWindowEventArgs(View detachedView) { DetachedView = detachedView; } public View DetachedView { get; } }

        sealed class WindowBinder : Java.Lang.Object, Android.OS.IBinder { internal static readonly WindowBinder Instance = new WindowBinder(); }
    }

    public enum StatusBarVisibility { Visible = 0, Hidden = 1 }

    public class ViewGroup : View, IViewParent
    {
        readonly List<View> _children = new List<View>();

        public ViewGroup(Context context) : base(context) { }
        public ViewGroup(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }
        public ViewGroup(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public ViewGroup(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        IViewParent IViewParent.Parent => Parent;
        public int ChildCount => _children.Count;
        public View GetChildAt(int index) => index >= 0 && index < _children.Count ? _children[index] : null;
        public int IndexOfChild(View child) => _children.IndexOf(child);
        public IReadOnlyList<View> Children => _children;
        internal bool IsDecor;

        public virtual void AddView(View child) => AddView(child, -1, child.LayoutParameters);
        public virtual void AddView(View child, int index) => AddView(child, index, child.LayoutParameters);
        public virtual void AddView(View child, LayoutParams @params) => AddView(child, -1, @params);
        public virtual void AddView(View child, int width, int height) => AddView(child, -1, new LayoutParams(width, height));
        public virtual void AddView(View child, int index, LayoutParams @params)
        {
            if (child.Parent != null) throw new InvalidOperationException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            child.LayoutParameters = @params ?? GenerateDefaultLayoutParams();
            if (index < 0 || index > _children.Count) _children.Add(child); else _children.Insert(index, child);
            child.Parent = this;
            if (IsAttachedToWindow) child.DispatchAttachedToWindow();
        }

        public virtual void RemoveView(View view) => RemoveView(view, true);
        internal void RemoveView(View view, bool detach)
        {
            if (!_children.Remove(view)) return;
            view.Parent = null;
            if (detach) view.DispatchDetachedFromWindow();
        }
        public virtual void RemoveViewAt(int index) => RemoveView(_children[index]);
        public virtual void RemoveAllViews() { foreach (var c in _children.ToList()) RemoveView(c); }

        public override View FindViewById(int id)
        {
            if (id == -1) return null;
            if (Id == id) return this;
            foreach (var c in _children)
            {
                var v = c.FindViewById(id);
                if (v != null) return v;
            }
            return null;
        }

        public View FindFocus()
        {
            if (IsFocused) return this;
            foreach (var c in _children)
            {
                if (c is ViewGroup g) { var f = g.FindFocus(); if (f != null) return f; }
                else if (c.IsFocused) return c;
            }
            return null;
        }

        internal override void DispatchAttachedToWindow()
        {
            base.DispatchAttachedToWindow();
            foreach (var c in _children.ToList()) c.DispatchAttachedToWindow();
        }
        internal override void DispatchDetachedFromWindow()
        {
            foreach (var c in _children.ToList()) c.DispatchDetachedFromWindow();
            base.DispatchDetachedFromWindow();
        }

        protected virtual LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

        /// <summary>Android calls this for every child it inflates into this group.</summary>
        public virtual LayoutParams GenerateLayoutParams(Android.Util.IAttributeSet attrs) => new LayoutParams(attrs);

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int FillParent = -1;
            public const int WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public LayoutParams(LayoutParams source) { Width = source.Width; Height = source.Height; }
            public LayoutParams(Context c, Android.Util.IAttributeSet attrs) : this(attrs) { }
            internal LayoutParams(Android.Util.IAttributeSet attrs)
            {
                Width = Size(attrs?.GetAttributeValue(null, "layout_width"));
                Height = Size(attrs?.GetAttributeValue(null, "layout_height"));
            }
            static int Size(string v)
            {
                // A missing width or height yields WrapContent in this stub. Android throws when a
                // layout element supplies no layout_width or layout_height.
                if (v == null || v == "wrap_content") return WrapContent;
                if (v == "match_parent" || v == "fill_parent") return MatchParent;
                // Only the leading number is kept and its unit is ignored, so "16dp" and "16sp"
                // both give 16 and "?attr/x" gives WrapContent. Android converts dimensions to
                // pixels using the display metrics.
                var digits = new string(v.TakeWhile(ch => char.IsDigit(ch) || ch == '.').ToArray());
                return float.TryParse(digits, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var f) ? (int)f : WrapContent;
            }
            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            public MarginLayoutParams(LayoutParams source) : base(source) { }
            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }
            public void SetMargins(int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
        }
    }

    public class TextureView : View
    {
        public TextureView(Context context) : base(context) { }
        public TextureView(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }
        ISurfaceTextureListener _listener;

        /// <summary>The surface becomes available (once) on the main loop after a listener is set, as after the view's first layout.</summary>
        public ISurfaceTextureListener SurfaceTextureListener
        {
            get => _listener;
            set
            {
                _listener = value;
                if (value != null && SurfaceTexture == null)
                    MainLoop.Post(() =>
                    {
                        if (SurfaceTexture != null) return;
                        SurfaceTexture = new Android.Graphics.SurfaceTexture();
                        _listener?.OnSurfaceTextureAvailable(SurfaceTexture, Width, Height);
                    });
            }
        }
        public bool IsAvailable => SurfaceTexture != null;
        /// <summary>The frame shown now, or null before one is drawn.</summary>
        public Android.Graphics.Bitmap Bitmap => SurfaceTexture?.Frame == null ? null : BitmapFactory.DecodeByteArray(SurfaceTexture.Frame, 0, SurfaceTexture.Frame.Length);
        public Android.Graphics.SurfaceTexture SurfaceTexture { get; private set; }

        public interface ISurfaceTextureListener : IJavaObject
        {
            void OnSurfaceTextureAvailable(Android.Graphics.SurfaceTexture surface, int width, int height);
            bool OnSurfaceTextureDestroyed(Android.Graphics.SurfaceTexture surface);
            void OnSurfaceTextureSizeChanged(Android.Graphics.SurfaceTexture surface, int width, int height);
            void OnSurfaceTextureUpdated(Android.Graphics.SurfaceTexture surface);
        }
    }
}

namespace Android.OS
{
    public interface IBinder : IJavaObject { }
}
