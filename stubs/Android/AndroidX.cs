// Stand-in for Android: AndroidX and Material — AppCompatActivity with its support action bar,
// support fragments, Lifecycle state, RecyclerView (its adapter creates and binds a view holder for
// every item; no recycling), DrawerLayout, NavigationView (its menu read from the app:menu
// resource), SwipeRefreshLayout, the compat helpers, the bottom sheet and text field widgets.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Headless;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace AndroidX.Lifecycle
{
    public class Lifecycle : Java.Lang.Object
    {
        readonly Android.App.Activity _activity;
        internal Lifecycle(Android.App.Activity activity) { _activity = activity; }

        public State CurrentState
        {
            get
            {
                switch (_activity.State)
                {
                    case ActivityState.Initialized: return State.Initialized;
                    case ActivityState.Created: case ActivityState.Stopped: return State.Created;
                    case ActivityState.Started: case ActivityState.Paused: return State.Started;
                    case ActivityState.Resumed: return State.Resumed;
                    default: return State.Destroyed;
                }
            }
        }

        public sealed class State : Java.Lang.Object
        {
            readonly int _order; readonly string _name;
            State(int order, string name) { _order = order; _name = name; }
            public static State Destroyed { get; } = new State(0, "DESTROYED");
            public static State Initialized { get; } = new State(1, "INITIALIZED");
            public static State Created { get; } = new State(2, "CREATED");
            public static State Started { get; } = new State(3, "STARTED");
            public static State Resumed { get; } = new State(4, "RESUMED");
            public bool IsAtLeast(State state) => _order >= state._order;
            public override string ToString() => _name;
        }
    }
}

namespace AndroidX.Core.App
{
    public class ComponentActivity : Android.App.Activity
    {
        AndroidX.Lifecycle.Lifecycle _lifecycle;
        public ComponentActivity() { }
        protected ComponentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public AndroidX.Lifecycle.Lifecycle Lifecycle => _lifecycle ?? (_lifecycle = new AndroidX.Lifecycle.Lifecycle(this));
    }
}

namespace AndroidX.Fragment.App
{
    public class FragmentActivity : AndroidX.Core.App.ComponentActivity
    {
        FragmentManager _support;
        public FragmentActivity() { }
        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public FragmentManager SupportFragmentManager => _support ?? (_support = new FragmentManager(this));
    }

    public class Fragment : Android.Headless.FragmentCore
    {
        public Fragment() { }
        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public FragmentActivity Activity => HostActivity as FragmentActivity;
        public FragmentManager FragmentManager => (HostActivity as FragmentActivity)?.SupportFragmentManager;
        public FragmentActivity RequireActivity() => Activity ?? throw new InvalidOperationException("Fragment " + GetType().Name + " not attached to an activity.");
        public Context RequireContext() => Context ?? throw new InvalidOperationException("Fragment " + GetType().Name + " not attached to a context.");

        /// <summary>Creates the fragment class by name (as Java.Lang.Class.FromType(type).Name gives it) through its public parameterless constructor.</summary>
        public static Fragment Instantiate(Context context, string fname) => Instantiate(context, fname, null);
        public static Fragment Instantiate(Context context, string fname, Bundle args)
        {
            var type = ResolveFragmentType(fname);
            var f = (Fragment)Activator.CreateInstance(type);
            f.Arguments = args;
            return f;
        }
    }

    public class FragmentManager : Android.Headless.FragmentManagerCore
    {
        internal FragmentManager(Android.App.Activity host) : base(host) { }
        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);
        public Fragment FindFragmentByTag(string tag) => FindByTag(tag) as Fragment;
        public Fragment FindFragmentById(int id) => FindById(id) as Fragment;
        public IList<Fragment> Fragments => base.Fragments.OfType<Fragment>().ToList();
        public bool ExecutePendingTransactions() => ExecutePendingTransactionsCore();
    }

    public class FragmentTransaction : Android.Headless.FragmentTransactionCore<Fragment, FragmentTransaction>
    {
        internal FragmentTransaction(FragmentManager manager) : base(manager) { }
    }

    public class DialogFragment : Fragment
    {
        bool _cancelable = true;
        public DialogFragment() { }
        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Dialog Dialog => ShownDialog;
        public bool Cancelable { get => _cancelable; set { _cancelable = value; ShownDialog?.SetCancelable(value); } }
        public bool ShowsDialog { get; set; } = true;

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);
        public virtual void SetupDialog(Dialog dialog, int style) { }
        public virtual void OnDismiss(IDialogInterface dialog) { }
        public virtual void OnCancel(IDialogInterface dialog) { }

        internal override bool IsDialogFragment => true;
        internal override Dialog CreateDialogCore(Bundle savedInstanceState) => OnCreateDialog(savedInstanceState);
        /// <summary>
        /// The style passed to SetupDialog is always 0 here, whereas AndroidX passes the style
        /// chosen with setStyle.
        /// </summary>
        internal override void SetupDialogCore(Dialog dialog) { dialog.SetCancelable(_cancelable); SetupDialog(dialog, 0); }
        internal override void OnDialogDismissedCore(Dialog dialog) => OnDismiss(dialog);

        public virtual void Show(FragmentManager manager, string tag)
        {
            var t = manager.BeginTransaction();
            t.ShowDialogOp(this, tag);
            t.Commit();
        }
        /// <summary>
        /// Removes the fragment at once, unlike AndroidX, which dismisses through a committed
        /// transaction that runs later.
        /// </summary>
        public virtual void Dismiss() { if (Manager != null) Manager.RemoveNow(this); }
        public virtual void DismissAllowingStateLoss() { if (Manager != null) Manager.RemoveNow(this); }
    }
}

namespace AndroidX.AppCompat.App
{
    public class AppCompatDialogFragment : AndroidX.Fragment.App.DialogFragment
    {
        public AppCompatDialogFragment() { }
        protected AppCompatDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>The support action bar: its title, icon, home button and whether it is shown.</summary>
    public class ActionBar : Java.Lang.Object
    {
        internal ActionBar(AndroidX.AppCompat.Widget.Toolbar toolbar) { Toolbar = toolbar; }
        public AndroidX.AppCompat.Widget.Toolbar Toolbar { get; }
        public string Title { get => Toolbar?.Title; set { if (Toolbar != null) Toolbar.Title = value; } }
        public bool IsShowing { get; private set; } = true;
        public bool DisplayHomeAsUpEnabled { get; private set; }
        public bool HomeButtonEnabled { get; private set; }
        public bool DisplayShowTitleEnabled { get; private set; } = true;
        public Drawable Icon { get; private set; }
        public Drawable HomeAsUpIndicator { get; private set; }
        public Drawable BackgroundDrawable { get; private set; }
        public void Hide() => IsShowing = false;
        public void Show() => IsShowing = true;
        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => DisplayHomeAsUpEnabled = showHomeAsUp;
        public void SetHomeButtonEnabled(bool enabled) => HomeButtonEnabled = enabled;
        public void SetDisplayShowTitleEnabled(bool showTitle) => DisplayShowTitleEnabled = showTitle;
        public void SetIcon(Drawable icon) => Icon = icon;
        /// <summary>
        /// A resource id of 0 clears the icon here instead of being looked up, and the drawable
        /// always comes from the application context rather than the action bar's themed context as
        /// in AndroidX.
        /// </summary>
        public void SetIcon(int resId) => Icon = resId == 0 ? null : Android.App.Application.Context.GetDrawable(resId);
        public void SetHomeAsUpIndicator(int resId) => HomeAsUpIndicator = resId == 0 ? null : Android.App.Application.Context.GetDrawable(resId);
        public void SetHomeAsUpIndicator(Drawable indicator) => HomeAsUpIndicator = indicator;
        public void SetBackgroundDrawable(Drawable d) => BackgroundDrawable = d;
    }

    public class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
    {
        public AppCompatActivity() { }
        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ActionBar SupportActionBar { get; private set; }
        public void SetSupportActionBar(AndroidX.AppCompat.Widget.Toolbar toolbar)
        {
            SupportActionBar = toolbar == null ? null : new ActionBar(toolbar);
            if (toolbar != null) toolbar.Owner = this;
        }
        public override string Title { get => base.Title; set { base.Title = value; if (SupportActionBar != null) SupportActionBar.Title = value; } }
    }
}

namespace AndroidX.AppCompat.Widget
{
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context) { }
        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public Toolbar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public string Title { get; set; }
        public int TitleTextColor { get; private set; }
        internal Android.App.Activity Owner;
        public void SetTitleTextColor(int color) => TitleTextColor = color;
        public void SetTitleTextColor(Color color) => TitleTextColor = color.ToArgb();
        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    public class AppCompatTextView : TextView
    {
        public AppCompatTextView(Context context) : base(context) { }
        public AppCompatTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public AppCompatTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
    }
    public class AppCompatEditText : EditText
    {
        public AppCompatEditText(Context context) : base(context) { }
        public AppCompatEditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
    public class AppCompatButton : Button
    {
        public AppCompatButton(Context context) : base(context) { }
        public AppCompatButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
    public class AppCompatImageView : ImageView
    {
        public AppCompatImageView(Context context) : base(context) { }
        public AppCompatImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
    public class AppCompatSpinner : Spinner
    {
        public AppCompatSpinner(Context context) : base(context) { }
        public AppCompatSpinner(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
    public class AppCompatCheckBox : CheckBox
    {
        public AppCompatCheckBox(Context context) : base(context) { }
        public AppCompatCheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
    public class SwitchCompat : CompoundButton
    {
        public SwitchCompat(Context context) : base(context) { }
        public SwitchCompat(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace AndroidX.ConstraintLayout.Widget
{
    public class ConstraintLayout : ViewGroup
    {
        public ConstraintLayout(Context context) : base(context) { }
        public ConstraintLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ConstraintLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(attrs);
        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            internal LayoutParams(IAttributeSet attrs) : base(new ViewGroup.LayoutParams(attrs)) { }
            public bool ConstrainedHeight { get; set; }
            public bool ConstrainedWidth { get; set; }
        }
    }

    public class Guideline : View
    {
        public Guideline(Context context) : base(context) { }
        public Guideline(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace AndroidX.CardView.Widget
{
    public class CardView : FrameLayout
    {
        public CardView(Context context) : base(context) { }
        public CardView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public void SetCardBackgroundColor(Color color) => SetBackgroundColor(color);
    }
}

namespace AndroidX.CoordinatorLayout.Widget
{
    public class CoordinatorLayout : ViewGroup
    {
        public CoordinatorLayout(Context context) : base(context) { }
        public CoordinatorLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        public static int GetColor(Context context, int id) => context.Resources.GetColor(id);
        public static Drawable GetDrawable(Context context, int id) => context.Resources.GetDrawable(id);
        /// <summary>
        /// Builds a single-color list from a plain color resource, so a color state list resource
        /// with per-state colors loses its states, unlike AndroidX, which loads the full state
        /// list.
        /// </summary>
        public static Android.Content.Res.ColorStateList GetColorStateList(Context context, int id) => Android.Content.Res.ColorStateList.ValueOf(new Color(context.Resources.GetColor(id)));
    }
}

namespace AndroidX.Core.Content.Resources
{
    public static class ResourcesCompat
    {
        /// <summary>
        /// The theme argument is ignored in this stub, so theme attributes inside the drawable or
        /// color are not resolved as they are in AndroidX.
        /// </summary>
        public static Drawable GetDrawable(Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme theme) => res.GetDrawable(id);
        public static int GetColor(Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme theme) => res.GetColor(id);
    }
}

namespace AndroidX.Core.Content.Res
{
    public static class ResourcesCompat
    {
        public static Drawable GetDrawable(Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme theme) => res.GetDrawable(id);
        public static int GetColor(Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme theme) => res.GetColor(id);
    }
}

namespace AndroidX.Core.Graphics
{
    public static class ColorUtils
    {
        /// <summary>
        /// An alpha outside 0 to 255 is masked to its low byte here, unlike AndroidX, which throws
        /// IllegalArgumentException for it.
        /// </summary>
        public static int SetAlphaComponent(int color, int alpha) => (color & 0x00ffffff) | ((alpha & 0xff) << 24);
    }
}

namespace AndroidX.Core.View
{
    public static class ViewCompat
    {
        public static ViewPropertyAnimatorCompat Animate(Android.Views.View view) => new ViewPropertyAnimatorCompat(view);
    }

    /// <summary>Applies the target values when started (no frames in between).</summary>
    public sealed class ViewPropertyAnimatorCompat : Java.Lang.Object
    {
        readonly Android.Views.View _view;
        float? _rotation, _alpha;
        internal ViewPropertyAnimatorCompat(Android.Views.View view) { _view = view; }
        public ViewPropertyAnimatorCompat Rotation(float value) { _rotation = value; return this; }
        public ViewPropertyAnimatorCompat Alpha(float value) { _alpha = value; return this; }
        /// <summary>
        /// The duration is dropped, and Start sets the final values at once, where AndroidX changes
        /// the property gradually over this duration.
        /// </summary>
        public ViewPropertyAnimatorCompat SetDuration(long value) => this;
        public ViewPropertyAnimatorCompat SetInterpolator(Android.Views.Animations.IInterpolator value) => this;
        public void Start()
        {
            if (_rotation.HasValue) _view.Rotation = _rotation.Value;
            if (_alpha.HasValue) _view.Alpha = _alpha.Value;
        }
    }
}

namespace AndroidX.Core.Widget
{
    public class NestedScrollView : FrameLayout
    {
        public NestedScrollView(Context context) : base(context) { }
        public NestedScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public int ScrollX { get; private set; }
        public int ScrollY { get; private set; }
        /// <summary>
        /// A fixed value in this stub, whereas AndroidX derives it from the view's current height.
        /// </summary>
        public int MaxScrollAmount => 960;
        /// <summary>
        /// Offsets are stored as given, with no clamping to the content's bounds, and no scroll
        /// listener is notified, unlike AndroidX.
        /// </summary>
        public void ScrollTo(int x, int y) { ScrollX = x; ScrollY = y; }
        public void SmoothScrollTo(int x, int y) => ScrollTo(x, y);
    }
}

namespace AndroidX.DrawerLayout.Widget
{
    /// <summary>The side drawer: the child with layout_gravity start (or a NavigationView) is the drawer, shown only while open.</summary>
    public class DrawerLayout : ViewGroup
    {
        public const int LockModeUnlocked = 0;
        public const int LockModeLockedClosed = 1;
        public const int LockModeLockedOpen = 2;

        public DrawerLayout(Context context) : base(context) { }
        public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public DrawerLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public bool IsOpen { get; private set; }
        public int LockMode { get; private set; }
        public event EventHandler<DrawerClosedEventArgs> DrawerClosed;
        public event EventHandler<DrawerOpenedEventArgs> DrawerOpened;

        /// <summary>The drawer pane, or null.</summary>
        public View Drawer
        {
            get
            {
                foreach (var c in Children)
                {
                    var g = c.Attributes?.GetAttributeValue(null, "layout_gravity");
                    if (g == "start" || g == "left" || g == "end" || g == "right") return c;
                }
                return Children.OfType<Google.Android.Material.Navigation.NavigationView>().FirstOrDefault();
            }
        }

        public override void AddView(View child, int index, ViewGroup.LayoutParams @params)
        {
            base.AddView(child, index, @params);
            var d = Drawer;
            if (d != null && !IsOpen) d.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// The gravity is ignored here, so this reports the one drawer's state; in AndroidX it
        /// checks the drawer at that gravity and throws if there is none.
        /// </summary>
        public bool IsDrawerOpen(int gravity) => IsOpen;

        public void OpenDrawer(int gravity)
        {
            // Here a locked-closed drawer cannot be opened from code, unlike AndroidX, where the
            // lock only stops the user and openDrawer still opens it.
            if (LockMode == LockModeLockedClosed || IsOpen) return;
            IsOpen = true;
            var d = Drawer;
            if (d != null) d.Visibility = ViewStates.Visible;
            DrawerOpened?.Invoke(this, new DrawerOpenedEventArgs(d));
        }

        public void CloseDrawer(int gravity)
        {
            if (!IsOpen) return;
            IsOpen = false;
            var d = Drawer;
            if (d != null) d.Visibility = ViewStates.Gone;
            DrawerClosed?.Invoke(this, new DrawerClosedEventArgs(d));
        }

        public void SetDrawerLockMode(int lockMode)
        {
            LockMode = lockMode;
            // Locked-open does not open the drawer here, unlike AndroidX, where setDrawerLockMode
            // with LOCK_MODE_LOCKED_OPEN opens it.
            if (lockMode == LockModeLockedClosed) CloseDrawer(0);
        }

        public class DrawerClosedEventArgs : EventArgs { public DrawerClosedEventArgs(View drawerView) { DrawerView = drawerView; } public View DrawerView { get; } }
        public class DrawerOpenedEventArgs : EventArgs { public DrawerOpenedEventArgs(View drawerView) { DrawerView = drawerView; } public View DrawerView { get; } }
    }
}

namespace AndroidX.SwipeRefreshLayout.Widget
{
    public class SwipeRefreshLayout : ViewGroup
    {
        public SwipeRefreshLayout(Context context) : base(context) { }
        public SwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public bool Refreshing { get; set; }
        public event EventHandler Refresh;
        /// <summary>The user's pull-to-refresh gesture.</summary>
        public void PerformRefresh()
        {
            if (!Enabled) return;
            Refreshing = true;
            Refresh?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace AndroidX.RecyclerView.Widget
{
    /// <summary>A list whose adapter creates and binds a view holder for each item, all shown at once (no recycling).</summary>
    public class RecyclerView : ViewGroup
    {
        Adapter _adapter;
        readonly List<ViewHolder> _holders = new List<ViewHolder>();

        public RecyclerView(Context context) : base(context) { }
        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RecyclerView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public Adapter GetAdapter() => _adapter;
        public LayoutManager GetLayoutManager() => _layoutManager;
        LayoutManager _layoutManager;
        public bool HasFixedSize { get; set; }
        public bool NestedScrollingEnabled { get; set; }
        public List<ItemDecoration> ItemDecorations { get; } = new List<ItemDecoration>();
        public ItemAnimator Animator { get; private set; }
        public IReadOnlyList<ViewHolder> ViewHolders => _holders;

        public void SetAdapter(Adapter adapter)
        {
            if (_adapter != null) { _adapter.Attached.Remove(this); _adapter.OnDetachedFromRecyclerView(this); }
            _adapter = adapter;
            if (_adapter != null) { _adapter.Attached.Add(this); _adapter.OnAttachedToRecyclerView(this); }
            Rebuild();
        }
        public void SetLayoutManager(LayoutManager layout) => _layoutManager = layout;
        public void SetItemAnimator(ItemAnimator animator) => Animator = animator;
        /// <summary>
        /// Ignored in this stub; every item keeps its own holder anyway, so there is no cache to
        /// size.
        /// </summary>
        public void SetItemViewCacheSize(int size) { }
        public void AddItemDecoration(ItemDecoration decor) => ItemDecorations.Add(decor);
        /// <summary>
        /// Empty in this stub, so the list never scrolls; in AndroidX this moves the given position
        /// into view.
        /// </summary>
        public void ScrollToPosition(int position) { }
        public void SmoothScrollToPosition(int position) { }

        internal void Rebuild()
        {
            RemoveAllViews();
            _holders.Clear();
            if (_adapter == null) return;
            int n = _adapter.ItemCount;
            for (int i = 0; i < n; i++)
            {
                var type = _adapter.GetItemViewType(i);
                var holder = _adapter.OnCreateViewHolder(this, type);
                holder.ItemViewType = type;
                holder.Owner = this;
                holder.Bind(i);
                _adapter.OnBindViewHolder(holder, i);
                _holders.Add(holder);
                (holder.ItemView.Parent as ViewGroup)?.RemoveView(holder.ItemView);
                AddView(holder.ItemView);
            }
        }

        internal void Rebind(int position)
        {
            // If the position is out of range or the item's view type has changed, the whole list
            // is built again instead of one holder being rebound.
            if (position < 0 || position >= _holders.Count || _holders[position].ItemViewType != _adapter.GetItemViewType(position)) { Rebuild(); return; }
            _holders[position].Bind(position);
            _adapter.OnBindViewHolder(_holders[position], position);
        }

        /// <summary>The view holder shown for adapter position N, or null.</summary>
        public ViewHolder FindViewHolderForAdapterPosition(int position) => position >= 0 && position < _holders.Count ? _holders[position] : null;
        public int GetChildAdapterPosition(View child) => _holders.FindIndex(h => h.ItemView == child);

        public abstract class Adapter : Java.Lang.Object
        {
            internal readonly List<RecyclerView> Attached = new List<RecyclerView>();
            protected Adapter() { }
            protected Adapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public abstract int ItemCount { get; }
            public virtual int GetItemViewType(int position) => 0;
            public virtual long GetItemId(int position) => -1;
            public bool HasStableIds { get; set; }
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public virtual void OnAttachedToRecyclerView(RecyclerView recyclerView) { }
            public virtual void OnDetachedFromRecyclerView(RecyclerView recyclerView) { }
            // As on a phone, the list is laid out again on the next pass of the main loop, after the
            // caller has finished changing the data.
            public void NotifyDataSetChanged() { foreach (var r in Attached.ToList()) { Android.Headless.MainLoop.RemoveCallbacks(r); Android.Headless.MainLoop.Post(r.Rebuild, 0, r); } }
            /// <summary>
            /// Rebinds at once, before returning, unlike AndroidX, which rebinds on the next layout
            /// pass.
            /// </summary>
            public void NotifyItemChanged(int position) { foreach (var r in Attached.ToList()) r.Rebind(position); }
            public void NotifyItemChanged(int position, Java.Lang.Object payload) => NotifyItemChanged(position);
            /// <summary>
            /// Every insert, removal, move and range change rebuilds all holders on the next loop
            /// pass, so no holder keeps its instance across these, unlike AndroidX, which updates
            /// only the affected items.
            /// </summary>
            public void NotifyItemInserted(int position) => NotifyDataSetChanged();
            public void NotifyItemRemoved(int position) => NotifyDataSetChanged();
            public void NotifyItemRangeChanged(int positionStart, int itemCount) => NotifyDataSetChanged();
            public void NotifyItemRangeInserted(int positionStart, int itemCount) => NotifyDataSetChanged();
            public void NotifyItemRangeRemoved(int positionStart, int itemCount) => NotifyDataSetChanged();
            public void NotifyItemMoved(int fromPosition, int toPosition) => NotifyDataSetChanged();
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            int _position = -1;
            protected ViewHolder(View itemView) { ItemView = itemView ?? throw new ArgumentNullException(nameof(itemView)); }
            protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public View ItemView { get; }
            public int ItemViewType { get; internal set; }
            public int Position => _position;
            /// <summary>
            /// All position getters return the last bound position, whereas AndroidX's adapter and
            /// binding positions give NO_POSITION while updates are pending and can differ from the
            /// layout position.
            /// </summary>
            public int AdapterPosition => _position;
            public int LayoutPosition => _position;
            public int BindingAdapterPosition => _position;
            public bool IsRecyclable { get; set; } = true;
            internal RecyclerView Owner;
            internal void Bind(int position) => _position = position;
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
            public virtual bool SupportsPredictiveItemAnimations() => false;
        }

        public abstract class ItemDecoration : Java.Lang.Object { }

        public abstract class ItemAnimator : Java.Lang.Object { }

        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
        }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;
        public LinearLayoutManager(Context context) { Orientation = Vertical; }
        public LinearLayoutManager(Context context, int orientation, bool reverseLayout) { Orientation = orientation; ReverseLayout = reverseLayout; }
        public int Orientation { get; set; }
        public bool ReverseLayout { get; set; }
    }

    public class GridLayoutManager : LinearLayoutManager
    {
        public GridLayoutManager(Context context, int spanCount) : base(context) { SpanCount = spanCount; }
        public int SpanCount { get; set; }
    }

    public class SimpleItemAnimator : RecyclerView.ItemAnimator
    {
        public bool SupportsChangeAnimations { get; set; } = true;
    }

    public class DefaultItemAnimator : SimpleItemAnimator { }

    public class DividerItemDecoration : RecyclerView.ItemDecoration
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;
        public DividerItemDecoration(Context context, int orientation) { Orientation = orientation; }
        public int Orientation { get; }
        public Drawable Drawable { get; set; }
    }
}

namespace Google.Android.Material.BottomSheet
{
    public class BottomSheetDialog : Dialog
    {
        public BottomSheetDialog(Context context) : base(context) { }
        public BottomSheetDialog(Context context, int theme) : base(context, theme) { }
    }

    public class BottomSheetDialogFragment : AndroidX.AppCompat.App.AppCompatDialogFragment
    {
        public BottomSheetDialogFragment() { }
        protected BottomSheetDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        /// <summary>
        /// Theme 0 is passed, ignoring the fragment's own theme, which AndroidX uses when it builds
        /// the dialog.
        /// </summary>
        public override Dialog OnCreateDialog(Bundle savedInstanceState) => new BottomSheetDialog(Context, 0);
    }
}

namespace Google.Android.Material.Navigation
{
    /// <summary>The drawer's menu view; its menu comes from the app:menu resource. Selecting an item calls the listener.</summary>
    public class NavigationView : FrameLayout
    {
        IOnNavigationItemSelectedListener _listener;
        Menu _menu;

        public NavigationView(Context context) : base(context) { }
        public NavigationView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var menu = attrs?.GetAttributeValue(null, "menu");
            if (menu != null) _menu = global::Android.Views.Menu.FromResource(menu.Substring(menu.IndexOf('/') + 1));
        }

        public IMenu Menu => _menu ?? (_menu = new Menu());
        public void SetNavigationItemSelectedListener(IOnNavigationItemSelectedListener listener) => _listener = listener;

        /// <summary>A tap on the item: false if it is hidden or disabled or nothing listens.</summary>
        public bool SelectItem(int itemId)
        {
            var item = Menu.FindItem(itemId);
            if (item == null || !item.IsVisible || !item.IsEnabled || _listener == null) return false;
            return _listener.OnNavigationItemSelected(item);
        }

        public interface IOnNavigationItemSelectedListener : IJavaObject
        {
            bool OnNavigationItemSelected(IMenuItem menuItem);
        }
    }
}

namespace Google.Android.Material.BottomNavigation
{
    public class BottomNavigationView : FrameLayout
    {
        public BottomNavigationView(Context context) : base(context) { }
        public BottomNavigationView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace Google.Android.Material.AppBar
{
    public class AppBarLayout : LinearLayout
    {
        public AppBarLayout(Context context) : base(context) { }
        public AppBarLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace Google.Android.Material.TextField
{
    public class TextInputLayout : LinearLayout
    {
        public TextInputLayout(Context context) : base(context) { }
        public TextInputLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public string Error { get; set; }
        public bool ErrorEnabled { get; set; }
        public string Hint { get; set; }
    }

    public class TextInputEditText : EditText
    {
        public TextInputEditText(Context context) : base(context) { }
        public TextInputEditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public TextInputEditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
    }
}

namespace Google.Android.Material.Button
{
    public class MaterialButton : global::Android.Widget.Button
    {
        public MaterialButton(Context context) : base(context) { }
        public MaterialButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace Google.Android.Material.Card
{
    public class MaterialCardView : AndroidX.CardView.Widget.CardView
    {
        public MaterialCardView(Context context) : base(context) { }
        public MaterialCardView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
