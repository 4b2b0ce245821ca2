// Stand-in for Android: Android.Widget and Android.Text — the widgets keep their state (text, hint,
// checked, selection, progress, image) and raise Android's events when it changes (TextChanged,
// AfterTextChanged, CheckedChange, ItemSelected, ItemClick, EditorAction); adapters create and bind
// an item view for every item; toasts are recorded in Device.Toasts.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Headless;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        Null = 0, ClassText = 1, ClassNumber = 2, ClassPhone = 3, ClassDatetime = 4,
        TextFlagCapCharacters = 0x1000, TextFlagCapWords = 0x2000, TextFlagCapSentences = 0x4000,
        TextFlagMultiLine = 0x20000, TextFlagNoSuggestions = 0x80000,
        TextVariationEmailAddress = 0x20, TextVariationPassword = 0x80, TextVariationVisiblePassword = 0x90,
        NumberFlagSigned = 0x1000, NumberFlagDecimal = 0x2000, NumberVariationPassword = 0x10,
        TypeClassText = 1, TypeClassNumber = 2, TypeTextVariationPassword = 0x80,
    }

    public enum SpanTypes { InclusiveExclusive = 17, ExclusiveExclusive = 33, InclusiveInclusive = 18, ExclusiveInclusive = 34 }

    public interface ITextWatcher : IJavaObject
    {
        void AfterTextChanged(IEditable s);
        void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after);
        void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count);
    }

    public interface IEditable : Java.Lang.ICharSequence
    {
        IEditable Replace(int st, int en, string text);
        void Clear();
    }

    public interface ISpannable : Java.Lang.ICharSequence { void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags); }

    /// <summary>Text with spans (only the text matters headless; spans are kept for inspection).</summary>
    public class SpannableString : Java.Lang.Object, ISpannable
    {
        readonly string _text;
        public SpannableString(string source) { _text = source ?? ""; }
        public SpannableString(Java.Lang.ICharSequence source) { _text = source?.ToString() ?? ""; }
        public List<(Java.Lang.Object Span, int Start, int End)> Spans { get; } = new List<(Java.Lang.Object, int, int)>();
        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags) => Spans.Add((what, start, end));
        public int Length() => _text.Length;
        public char CharAt(int index) => _text[index];
        public override string ToString() => _text;
    }

    /// <summary>The editable text handed to text watchers; edits write back to the EditText.</summary>
    public sealed class Editable : Java.Lang.Object, IEditable
    {
        readonly Android.Widget.TextView _owner;
        internal Editable(Android.Widget.TextView owner) { _owner = owner; }
        public int Length() => (_owner.Text ?? "").Length;
        public char CharAt(int index) => (_owner.Text ?? "")[index];
        public IEditable Replace(int st, int en, string text)
        {
            var t = _owner.Text ?? "";
            // Replace goes through the Text setter here, so watchers and events see the whole text
            // replaced (start 0, old length, new length), whereas Android reports only the edited
            // range to them.
            _owner.Text = t.Substring(0, st) + text + t.Substring(en);
            return this;
        }
        public void Clear() => _owner.Text = "";
        public override string ToString() => _owner.Text ?? "";
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int beforeCount, int afterCount) { Text = text; Start = start; BeforeCount = beforeCount; AfterCount = afterCount; }
        public IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }

    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable) { Editable = editable; }
        public IEditable Editable { get; }
    }

    public class TextUtils
    {
        public static bool IsEmpty(string str) => string.IsNullOrEmpty(str);
    }
}

namespace Android.Text.Style
{
    public class ForegroundColorSpan : Java.Lang.Object
    {
        public ForegroundColorSpan(Color color) { ForegroundColor = color.ToArgb(); }
        public ForegroundColorSpan(int color) { ForegroundColor = color; }
        public int ForegroundColor { get; }
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction { ImeNull = 0, Unspecified = 0, None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6, Previous = 7 }
    [Flags] public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }
    [Flags] public enum ShowFlags { Implicit = 1, Forced = 2 }

    /// <summary>The soft keyboard: it only records whether it is shown.</summary>
    public class InputMethodManager : Java.Lang.Object
    {
        internal static readonly InputMethodManager Shared = new InputMethodManager();
        public bool IsKeyboardShown { get; private set; }
        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags) { var was = IsKeyboardShown; IsKeyboardShown = false; return was; }
        public bool ShowSoftInput(View view, ShowFlags flags) { IsKeyboardShown = true; return true; }
        public void ToggleSoftInput(ShowFlags showFlags, HideSoftInputFlags hideFlags) => IsKeyboardShown = !IsKeyboardShown;
    }
}

namespace Android.Widget
{
    public enum ToastLength { Short = 0, Long = 1 }

    public class Toast : Java.Lang.Object
    {
        public string Text { get; private set; }
        public ToastLength Duration { get; set; }
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast { Text = text, Duration = duration };
        public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast { Text = context.GetString(resId), Duration = duration };
        public void Show() => Device.AddToast(Text);
    }

    public class TextView : View
    {
        string _text = "";
        Java.Lang.ICharSequence _formatted;
        readonly List<ITextWatcher> _watchers = new List<ITextWatcher>();
        IOnEditorActionListener _editorActionListener;

        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public TextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>Setting it raises BeforeTextChanged, TextChanged, AfterTextChanged and the text watchers (as Android does for any change).</summary>
        public virtual string Text
        {
            get => _text;
            set => SetTextCore(value ?? "", null);
        }

        public Java.Lang.ICharSequence TextFormatted
        {
            get => _formatted ?? new Java.Lang.String(_text);
            set => SetTextCore(value?.ToString() ?? "", value);
        }

        public string Hint { get; set; }
        public Java.Lang.ICharSequence HintFormatted { get => Hint == null ? null : new Java.Lang.String(Hint); set => Hint = value?.ToString(); }
        public int CurrentTextColor { get; private set; } = Color.Black.ToArgb();
        public Typeface Typeface { get; private set; }
        public GravityFlags Gravity { get; set; }
        public InputTypes InputType { get; set; }
        public ImeAction ImeOptions { get; set; }
        public string Error { get; set; }
        public float TextSize { get; set; } = 14f;
        public int MaxLines { get; set; }
        public Android.Graphics.PaintFlags PaintFlags { get; set; }

        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
        public event EventHandler<EditorActionEventArgs> EditorAction;

        void SetTextCore(string text, Java.Lang.ICharSequence formatted)
        {
            var old = _text;
            var oldSeq = new Java.Lang.String(old);
            foreach (var w in _watchers.ToList()) w.BeforeTextChanged(oldSeq, 0, old.Length, text.Length);
            BeforeTextChanged?.Invoke(this, new TextChangedEventArgs(old, 0, old.Length, text.Length));
            _text = text;
            _formatted = formatted;
            var seq = new Java.Lang.String(text);
            foreach (var w in _watchers.ToList()) w.OnTextChanged(seq, 0, old.Length, text.Length);
            TextChanged?.Invoke(this, new TextChangedEventArgs(text, 0, old.Length, text.Length));
            var editable = new Editable(this);
            foreach (var w in _watchers.ToList()) w.AfterTextChanged(editable);
            AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(editable));
        }

        public void SetText(string text, BufferType type) => Text = text;
        public void SetText(Java.Lang.ICharSequence text, BufferType type) => TextFormatted = text;
        public void SetText(int resid) => Text = Context.GetString(resid);
        public void SetTextColor(Color color) => CurrentTextColor = color.ToArgb();
        public void SetTextColor(Android.Content.Res.ColorStateList colors) => CurrentTextColor = colors.DefaultColor;
        /// <summary>
        /// When tf is not null the style argument is ignored here; Android applies the style to the
        /// given typeface as well.
        /// </summary>
        public void SetTypeface(Typeface tf, TypefaceStyle style) => Typeface = tf ?? Typeface.Create(Typeface, style);
        public void SetTypeface(Typeface tf) => Typeface = tf;
        public void SetRawInputType(InputTypes type) => InputType = type;
        /// <summary>
        /// The unit is ignored and the number is stored as is; Android converts the size by its
        /// unit, and reading the size back gives pixels.
        /// </summary>
        public void SetTextSize(ComplexUnitType unit, float size) => TextSize = size;
        public void SetHint(int resid) => Hint = Context.GetString(resid);
        public void SetMaxLines(int maxLines) => MaxLines = maxLines;
        /// <summary>
        /// Does nothing here: no cursor is kept and no range is checked. On Android, an EditText
        /// moves its cursor, and an index outside the text throws IndexOutOfBoundsException.
        /// </summary>
        public void SetSelection(int index) { }
        public void SetError(string error, Drawable icon) => Error = error;
        public void AddTextChangedListener(ITextWatcher watcher) => _watchers.Add(watcher);
        public void RemoveTextChangedListener(ITextWatcher watcher) => _watchers.Remove(watcher);
        public void SetOnEditorActionListener(IOnEditorActionListener l) => _editorActionListener = l;

        /// <summary>The keyboard's action key (Done, Next, ...) pressed in this view: the listener, then the EditorAction event.</summary>
        public bool OnEditorAction(ImeAction actionCode)
        {
            // The listener and event always get an Enter key-down event here; Android passes null
            // when the action comes from the keyboard's action key rather than an Enter key.
            var ev = new KeyEvent(KeyEventActions.Down, Keycode.Enter);
            if (_editorActionListener != null && _editorActionListener.OnEditorAction(this, actionCode, ev)) return true;
            if (EditorAction != null)
            {
                var args = new EditorActionEventArgs(true, actionCode, ev);
                EditorAction(this, args);
                return args.Handled;
            }
            return false;
        }

        internal override void ApplyAttributes(IAttributeSet attrs)
        {
            base.ApplyAttributes(attrs);
            var t = attrs.GetAttributeValue(null, "text");
            if (t != null) _text = ResourceTable.ResolveReference(t) ?? t;
            var h = attrs.GetAttributeValue(null, "hint");
            if (h != null) Hint = ResourceTable.ResolveReference(h) ?? h;
        }

        public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }

        public interface IOnEditorActionListener : IJavaObject
        {
            bool OnEditorAction(TextView v, ImeAction actionId, KeyEvent e);
        }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e) { Handled = handled; ActionId = actionId; Event = e; }
            public bool Handled { get; set; }
            public ImeAction ActionId { get; }
            public KeyEvent Event { get; }
        }
    }

    public class EditText : TextView
    {
        /// <summary>
        /// Only this constructor sets Focusable here; Android's EditText is focusable whichever
        /// constructor builds it.
        /// </summary>
        public EditText(Context context) : base(context) { Focusable = true; }
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public EditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected EditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public void SelectAll() { }
    }

    public class AutoCompleteTextView : EditText
    {
        public AutoCompleteTextView(Context context) : base(context) { }
        public AutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { Clickable = true; }
        public Button(Context context, IAttributeSet attrs) : base(context, attrs) { Clickable = true; }
        public Button(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { Clickable = true; }
        protected Button(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract class CompoundButton : Button
    {
        bool _checked;
        protected CompoundButton(Context context) : base(context) { }
        protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>Setting a new value raises CheckedChange (also when set from code, as on Android).</summary>
        public virtual bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value) return;
                _checked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
                (Parent as RadioGroup)?.ChildChecked(this, value);
            }
        }
        public event EventHandler<CheckedChangeEventArgs> CheckedChange;
        public virtual void Toggle() => Checked = !Checked;
        internal override void OnPerformClick() => Toggle();

        internal override void ApplyAttributes(IAttributeSet attrs)
        {
            base.ApplyAttributes(attrs);
            if (attrs.GetAttributeValue(null, "checked") == "true") _checked = true;
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected CheckBox(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class Switch : CompoundButton
    {
        public Switch(Context context) : base(context) { }
        public Switch(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }
        public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected RadioButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        // A tap checks a radio button; it never unchecks it.
        public override void Toggle() { if (!Checked) Checked = true; }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Orientation Orientation { get; set; }
        internal override void ApplyAttributes(IAttributeSet attrs)
        {
            base.ApplyAttributes(attrs);
            if (attrs.GetAttributeValue(null, "orientation") == "vertical") Orientation = Orientation.Vertical;
        }
        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(new ViewGroup.LayoutParams(attrs))
        {
            Weight = float.TryParse(attrs?.GetAttributeValue(null, "layout_weight"), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var w) ? w : 0f,
        };
        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(int width, int height, float weight) : base(width, height) { Weight = weight; }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
            public float Weight { get; set; }
            public GravityFlags Gravity { get; set; }
        }
    }

    public enum Orientation { Horizontal = 0, Vertical = 1 }

    public class RadioGroup : LinearLayout
    {
        public RadioGroup(Context context) : base(context) { }
        public RadioGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public int CheckedRadioButtonId { get; private set; } = -1;
        public event EventHandler<CheckedChangeEventArgs> CheckedChange;
        /// <summary>
        /// An id that matches no RadioButton, including -1, is ignored here; on Android, Check(-1)
        /// clears the group's selection.
        /// </summary>
        public void Check(int id) { if (FindViewById(id) is RadioButton r) r.Checked = true; }
        internal void ChildChecked(CompoundButton button, bool isChecked)
        {
            if (!isChecked) return;
            foreach (var other in Children.OfType<RadioButton>()) if (other != button && other.Checked) other.Checked = false;
            CheckedRadioButtonId = button.Id;
            CheckedChange?.Invoke(this, new CheckedChangeEventArgs(button.Id));
        }
        public class CheckedChangeEventArgs : EventArgs { public CheckedChangeEventArgs(int checkedId) { CheckedId = checkedId; } public int CheckedId { get; } }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected RelativeLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class TableLayout : LinearLayout
    {
        public TableLayout(Context context) : base(context) { }
        public TableLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class TableRow : LinearLayout
    {
        public TableRow(Context context) : base(context) { }
        public TableRow(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class Space : View
    {
        public Space(Context context) : base(context) { }
        public Space(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ScrollView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int ScrollX { get; private set; }
        public int ScrollY { get; private set; }
        /// <summary>
        /// A fixed value here; Android derives it from the view's current height, as half of it.
        /// </summary>
        public int MaxScrollAmount => 960;
        /// <summary>
        /// The offsets are stored unclamped, so FullScroll downwards leaves ScrollY at
        /// int.MaxValue; Android clamps scrolling to the child's size.
        /// </summary>
        public void ScrollTo(int x, int y) { ScrollX = x; ScrollY = y; }
        public void SmoothScrollTo(int x, int y) => ScrollTo(x, y);
        public bool FullScroll(FocusSearchDirection direction) { ScrollTo(0, direction == FocusSearchDirection.Up ? 0 : int.MaxValue); return true; }
    }

    public enum FocusSearchDirection { Up = 33, Down = 130 }

    public class HorizontalScrollView : FrameLayout
    {
        public HorizontalScrollView(Context context) : base(context) { }
        public HorizontalScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Drawable Drawable { get; private set; }
        /// <summary>The drawable resource name last set (SetImageResource / src), or a description of the bitmap.</summary>
        public string ImageDescription => Drawable?.ToString();
        public bool HasImage => Drawable != null;
        public int ColorFilter { get; private set; }
        public ScaleType ScaleType { get; set; }

        public void SetImageResource(int resId) => Drawable = resId == 0 ? null : Drawable.FromResource(resId);
        public virtual void SetImageBitmap(Bitmap bm) => Drawable = bm == null ? null : new BitmapDrawable(Resources, bm);
        public virtual void SetImageDrawable(Drawable drawable) => Drawable = drawable;
        /// <summary>
        /// Any non-null URI gives a blank 1×1 bitmap here; nothing is read from the URI, unlike
        /// Android, which loads the image it points to.
        /// </summary>
        public void SetImageURI(Android.Net.Uri uri) => Drawable = uri == null ? null : new BitmapDrawable(Resources, new Bitmap(1, 1));
        public void SetColorFilter(Color color) => ColorFilter = color.ToArgb();
        public void SetColorFilter(Color color, PorterDuff.Mode mode) => ColorFilter = color.ToArgb();
        public void ClearColorFilter() => ColorFilter = 0;

        internal override void ApplyAttributes(IAttributeSet attrs)
        {
            base.ApplyAttributes(attrs);
            var src = attrs.GetAttributeValue(null, "src") ?? attrs.GetAttributeValue(null, "srcCompat");
            if (src != null && src.StartsWith("@")) Drawable = Drawable.Named(src.Substring(src.IndexOf('/') + 1));
        }
    }

    public enum ScaleType { Center, CenterCrop, CenterInside, FitCenter, FitXy, Matrix }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { Clickable = true; }
        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs) { Clickable = true; }
        protected ImageButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class ProgressBar : View
    {
        int _progress;
        public ProgressBar(Context context) : base(context) { }
        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ProgressBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ProgressBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        /// <summary>
        /// Lowering Max here does not pull an existing Progress down to it, unlike Android; the
        /// progress attribute read from XML is also stored without clamping.
        /// </summary>
        public int Max { get; set; } = 100;
        public bool Indeterminate { get; set; }
        public int Progress { get => _progress; set => _progress = Math.Max(0, Math.Min(Max, value)); }
        public void SetProgress(int progress, bool animate) => Progress = progress;
        internal override void ApplyAttributes(IAttributeSet attrs)
        {
            base.ApplyAttributes(attrs);
            if (int.TryParse(attrs.GetAttributeValue(null, "max"), out var m)) Max = m;
            if (int.TryParse(attrs.GetAttributeValue(null, "progress"), out var p)) _progress = p;
        }
    }

    public class SeekBar : ProgressBar
    {
        public SeekBar(Context context) : base(context) { }
        public SeekBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class ViewAnimator : FrameLayout
    {
        int _displayed;
        public ViewAnimator(Context context) : base(context) { }
        public ViewAnimator(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public Android.Views.Animations.Animation InAnimation { get; set; }
        public Android.Views.Animations.Animation OutAnimation { get; set; }
        /// <summary>Shows child N and hides the others.</summary>
        public int DisplayedChild
        {
            get => _displayed;
            set
            {
                // Out-of-range indexes are clamped here: 5 with three children shows child 2.
                // Android wraps them instead, so 5 gives child 0 and -1 gives the last child.
                _displayed = ChildCount == 0 ? 0 : Math.Max(0, Math.Min(ChildCount - 1, value));
                for (int i = 0; i < ChildCount; i++) GetChildAt(i).Visibility = i == _displayed ? ViewStates.Visible : ViewStates.Gone;
            }
        }
        public void SetAnimateFirstView(bool animate) { }
        public void ShowNext() => DisplayedChild = (_displayed + 1) % Math.Max(1, ChildCount);
        public void ShowPrevious() => DisplayedChild = (_displayed - 1 + ChildCount) % Math.Max(1, ChildCount);
        public override void AddView(View child, int index, ViewGroup.LayoutParams @params)
        {
            base.AddView(child, index, @params);
            child.Visibility = ChildCount - 1 == _displayed ? ViewStates.Visible : ViewStates.Gone;
        }
    }

    public class ViewSwitcher : ViewAnimator
    {
        public ViewSwitcher(Context context) : base(context) { }
        public ViewSwitcher(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class ViewFlipper : ViewAnimator
    {
        public ViewFlipper(Context context) : base(context) { }
        public ViewFlipper(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    /// <summary>A date field: DateTime, Year, Month (0-based), DayOfMonth, MinDate/MaxDate in Java milliseconds.</summary>
    public class DatePicker : FrameLayout
    {
        DateTime _date = DateTime.Today;
        public DatePicker(Context context) : base(context) { }
        public DatePicker(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public DateTime DateTime { get => _date; set => _date = value.Date; }
        public int Year => _date.Year;
        public int Month => _date.Month - 1;
        public int DayOfMonth => _date.Day;
        public long MaxDate { get; set; } = long.MaxValue;
        public long MinDate { get; set; } = long.MinValue;
        /// <summary>
        /// MinDate and MaxDate are not enforced here; Android keeps the date within them.
        /// </summary>
        public void UpdateDate(int year, int month, int dayOfMonth) => _date = new DateTime(year, month + 1, dayOfMonth);
    }

    public class TimePicker : FrameLayout
    {
        public TimePicker(Context context) : base(context) { }
        public TimePicker(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public int Hour { get; set; }
        public int Minute { get; set; }
    }

    // ---------------------------------------------------------------- adapters and adapter views

    public interface IAdapter : IJavaObject
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
        void RegisterDataSetObserver(Android.Database.DataSetObserver observer);
        void UnregisterDataSetObserver(Android.Database.DataSetObserver observer);
    }
    public interface IListAdapter : IAdapter { }
    public interface ISpinnerAdapter : IAdapter { View GetDropDownView(int position, View convertView, ViewGroup parent); }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        readonly List<Android.Database.DataSetObserver> _observers = new List<Android.Database.DataSetObserver>();
        protected BaseAdapter() { }
        protected BaseAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public virtual long GetItemId(int position) => position;
        public abstract View GetView(int position, View convertView, ViewGroup parent);
        public virtual View GetDropDownView(int position, View convertView, ViewGroup parent) => GetView(position, convertView, parent);
        public virtual int ViewTypeCount => 1;
        public virtual int GetItemViewType(int position) => 0;
        public virtual bool IsEmpty => Count == 0;
        public void RegisterDataSetObserver(Android.Database.DataSetObserver observer) => _observers.Add(observer);
        public void UnregisterDataSetObserver(Android.Database.DataSetObserver observer) => _observers.Remove(observer);
        public virtual void NotifyDataSetChanged() { foreach (var o in _observers.ToList()) o.OnChanged(); }
        public virtual void NotifyDataSetInvalidated() { foreach (var o in _observers.ToList()) o.OnInvalidated(); }
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
        public override Java.Lang.Object GetItem(int position) => JavaBox.Box(this[position]);
    }

    /// <summary>
    /// ArrayAdapter: each item view is the layout <c>resource</c> inflated, its TextView (the root, or
    /// the one with <c>textViewResourceId</c>) showing the item's ToString().
    /// </summary>
    public class ArrayAdapter : BaseAdapter
    {
        protected readonly List<object> Items;
        readonly int _resource;
        readonly int _textViewResourceId;
        int _dropDownResource;

        public ArrayAdapter(Context context, int resource) : this(context, resource, 0, new List<object>()) { }
        public ArrayAdapter(Context context, int resource, System.Collections.IList objects) : this(context, resource, 0, objects) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId, System.Collections.IList objects)
        {
            Context = context;
            _resource = resource;
            _dropDownResource = resource;
            _textViewResourceId = textViewResourceId;
            // The items are copied here, so later changes to the caller's list are not seen;
            // Android's ArrayAdapter keeps and uses the list it was given.
            Items = objects.Cast<object>().ToList();
        }
        protected ArrayAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { Items = new List<object>(); }

        public Context Context { get; }
        public override int Count => Items.Count;
        public override Java.Lang.Object GetItem(int position) => JavaBox.Box(Items[position]);
        internal object RawItem(int position) => Items[position];
        public void SetDropDownViewResource(int resource) => _dropDownResource = resource;

        public void Add(Java.Lang.Object item) { Items.Add(JavaBox.Unbox(item)); NotifyDataSetChanged(); }
        public void AddAll(System.Collections.ICollection collection) { foreach (var o in collection) Items.Add(JavaBox.Unbox(o)); NotifyDataSetChanged(); }
        public void Clear() { Items.Clear(); NotifyDataSetChanged(); }
        public void Remove(Java.Lang.Object item) { Items.Remove(JavaBox.Unbox(item)); NotifyDataSetChanged(); }

        public override View GetView(int position, View convertView, ViewGroup parent) => CreateViewFromResource(position, convertView, parent, _resource);
        public override View GetDropDownView(int position, View convertView, ViewGroup parent) => CreateViewFromResource(position, convertView, parent, _dropDownResource);

        View CreateViewFromResource(int position, View convertView, ViewGroup parent, int resource)
        {
            var view = convertView ?? LayoutInflater.From(Context).Inflate(resource, parent, false);
            // With no textViewResourceId, this stub falls back to a child with the text1 id when
            // the root is not a TextView. Android casts the root itself to TextView and uses no
            // fallback.
            var text = _textViewResourceId == 0 ? view as TextView ?? view.FindViewById<TextView>(Android.Resource.Id.Text1) : view.FindViewById<TextView>(_textViewResourceId);
            // Android throws IllegalStateException at this point; this stub throws
            // InvalidOperationException.
            if (text == null) throw new InvalidOperationException("ArrayAdapter requires the resource ID to be a TextView");
            text.Text = Items[position]?.ToString() ?? "";
            return view;
        }
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int resource) : base(context, resource) { }
        public ArrayAdapter(Context context, int resource, IList<T> objects) : base(context, resource, (System.Collections.IList)objects.ToList()) { }
        public ArrayAdapter(Context context, int resource, T[] objects) : base(context, resource, (System.Collections.IList)objects.ToList()) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId, IList<T> objects) : base(context, resource, textViewResourceId, (System.Collections.IList)objects.ToList()) { }
        protected ArrayAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public new T GetItem(int position) => (T)Items[position];
        public void Add(T item) { Items.Add(item); NotifyDataSetChanged(); }
        public void AddAll(ICollection<T> collection) { foreach (var o in collection) Items.Add(o); NotifyDataSetChanged(); }
        public void Remove(T item) { Items.Remove(item); NotifyDataSetChanged(); }
    }

    /// <summary>Boxes plain values as Java objects for GetItem, as Mono.Android's JavaObject wrapper does.</summary>
    public static class JavaBox
    {
        public static Java.Lang.Object Box(object o) => o == null ? null : o as Java.Lang.Object ?? new Wrapper(o);
        public static object Unbox(object o) => o is Wrapper w ? w.Value : o;
        sealed class Wrapper : Java.Lang.Object
        {
            internal readonly object Value;
            internal Wrapper(object value) { Value = value; }
            public override string ToString() => Value?.ToString();
        }
    }

    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context) { }
        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemLongClickEventArgs> ItemLongClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;
        public event EventHandler<NothingSelectedEventArgs> NothingSelected;
        public View EmptyView { get; set; }

        public abstract int Count { get; }

        internal bool RaiseItemClick(View view, int position, long id)
        {
            if (ItemClick == null) return false;
            ItemClick(this, new ItemClickEventArgs(this, view, position, id));
            return true;
        }
        internal void RaiseItemSelected(View view, int position) => ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, view, position, position));
        internal void RaiseNothingSelected() => NothingSelected?.Invoke(this, new NothingSelectedEventArgs(this));

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
        public class ItemLongClickEventArgs : ItemClickEventArgs
        {
            public ItemLongClickEventArgs(AdapterView parent, View view, int position, long id) : base(parent, view, position, id) { }
            public bool Handled { get; set; }
        }
        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
        public class NothingSelectedEventArgs : EventArgs
        {
            public NothingSelectedEventArgs(AdapterView parent) { Parent = parent; }
            public AdapterView Parent { get; }
        }
    }

    public abstract class AdapterView<T> : AdapterView where T : class, IAdapter
    {
        T _adapter;
        readonly Observer _observer;
        protected AdapterView(Context context) : base(context) { _observer = new Observer(this); }
        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { _observer = new Observer(this); }
        protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { _observer = new Observer(this); }

        public virtual T Adapter
        {
            get => _adapter;
            set
            {
                _adapter?.UnregisterDataSetObserver(_observer);
                _adapter = value;
                _adapter?.RegisterDataSetObserver(_observer);
                OnDataChanged();
            }
        }
        public override int Count => _adapter?.Count ?? 0;
        protected abstract void OnDataChanged();

        sealed class Observer : Android.Database.DataSetObserver
        {
            readonly AdapterView<T> _owner;
            public Observer(AdapterView<T> owner) { _owner = owner; }
            public override void OnChanged() => _owner.OnDataChanged();
            public override void OnInvalidated() => _owner.OnDataChanged();
        }
    }

    /// <summary>A list: every item's view is created through the adapter and shown (no recycling), headers first.</summary>
    public class ListView : AdapterView<IListAdapter>
    {
        readonly List<View> _headers = new List<View>();
        public ListView(Context context) : base(context) { }
        public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public void AddHeaderView(View v) { _headers.Add(v); OnDataChanged(); }
        public void SetHeaderDividersEnabled(bool headerDividersEnabled) { }
        public int HeaderViewsCount => _headers.Count;
        public View Divider { get; set; }
        public int DividerHeight { get; set; }

        protected override void OnDataChanged()
        {
            RemoveAllViews();
            foreach (var h in _headers) { (h.Parent as ViewGroup)?.RemoveView(h); AddView(h); }
            var n = Adapter?.Count ?? 0;
            for (int i = 0; i < n; i++) AddView(Adapter.GetView(i, null, this));
            if (EmptyView != null) EmptyView.Visibility = n == 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        /// <summary>The row at adapter position N (headers not counted).</summary>
        public View GetItemView(int position) => GetChildAt(_headers.Count + position);

        /// <summary>A tap on row N (position counts the headers, as Android's does).</summary>
        public bool PerformItemClick(View view, int position, long id) => RaiseItemClick(view, position, id);
    }

    /// <summary>
    /// A ListView subclass here, so items are laid out as one list, with no columns. On Android,
    /// GridView derives from AbsListView, not ListView.
    /// </summary>
    public class GridView : ListView
    {
        public GridView(Context context) : base(context) { }
        public GridView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    /// <summary>
    /// A spinner: shows the adapter's view of the selected item; a new selection (SetSelection, or the
    /// first item once an adapter is set) raises ItemSelected on the next main-loop turn, as Android does.
    /// </summary>
    public class Spinner : AdapterView<ISpinnerAdapter>
    {
        int _selected = -1;
        int _notified = -1;
        bool _notifyPosted;
        public Spinner(Context context) : base(context) { }
        public Spinner(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected Spinner(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int SelectedItemPosition => _selected;
        public Java.Lang.Object SelectedItem => _selected >= 0 && _selected < Count ? Adapter.GetItem(_selected) : null;
        public View SelectedView => ChildCount > 0 ? GetChildAt(0) : null;
        public string Prompt { get; set; }

        public void SetSelection(int position) => SetSelection(position, false);
        public void SetSelection(int position, bool animate)
        {
            if (position < 0 || position >= Count) return;
            _selected = position;
            ShowSelected();
            ScheduleNotify();
        }

        protected override void OnDataChanged()
        {
            var n = Count;
            if (n == 0) { _selected = -1; RemoveAllViews(); ScheduleNotify(); return; }
            if (_selected < 0 || _selected >= n) _selected = 0;
            ShowSelected();
            ScheduleNotify();
        }

        void ShowSelected()
        {
            RemoveAllViews();
            if (_selected >= 0 && _selected < Count) AddView(Adapter.GetView(_selected, null, this));
        }

        void ScheduleNotify()
        {
            if (_notifyPosted) return;
            _notifyPosted = true;
            MainLoop.Post(() =>
            {
                _notifyPosted = false;
                if (_selected == _notified) return;
                _notified = _selected;
                if (_selected < 0) RaiseNothingSelected(); else RaiseItemSelected(SelectedView, _selected);
            });
        }

        /// <summary>The texts of every item as the drop-down shows them.</summary>
        public IList<string> ItemTexts()
        {
            var list = new List<string>();
            for (int i = 0; i < Count; i++)
            {
                var v = Adapter.GetDropDownView(i, null, this);
                list.Add(Device.TextOf(v));
            }
            return list;
        }
    }
}

namespace Android.Database
{
    public abstract class DataSetObserver : Java.Lang.Object
    {
        public virtual void OnChanged() { }
        public virtual void OnInvalidated() { }
    }
}
