// Stand-in for Android: fragments, both the platform ones (Android.App.Fragment/DialogFragment/
// FragmentManager) and AndroidX's (AndroidX.Fragment.App.*). One engine (FragmentCore and
// FragmentManagerCore) runs both: transactions (Add/Replace/Remove/Commit) run OnAttach, OnCreate,
// OnCreateView into the container view, OnViewCreated and then follow the host activity's
// lifecycle (OnStart/OnResume/OnPause/OnStop/OnDestroy). A dialog fragment's Show creates its
// dialog (OnCreateDialog), puts OnCreateView's view in it and shows it; Dismiss tears it down.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Headless
{
    public abstract class FragmentCore : Java.Lang.Object
    {
        protected FragmentCore() { }
        protected FragmentCore(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal Activity HostActivity;
        internal FragmentManagerCore Manager;
        internal int ContainerId;
        internal ViewGroup Container;
        internal bool Created, Started, IsResumedState, ViewBuilt;
        internal Dialog ShownDialog;
        internal bool AsDialog;

        public string Tag { get; internal set; }
        public int Id => ContainerId;
        public Bundle Arguments { get; set; }
        public View View { get; private set; }
        public bool IsAdded => Manager != null;
        public bool IsResumed => IsResumedState;
        public virtual bool IsVisible => AsDialog ? ShownDialog != null && ShownDialog.IsShowing : IsAdded && View != null && View.Visibility == ViewStates.Visible;
        public Context Context => HostActivity;
        public Android.Content.Res.Resources Resources => (HostActivity ?? (Context)Application.Context).Resources;
        public LayoutInflater LayoutInflater => LayoutInflater.From(HostActivity);
        public bool RetainInstance { get; set; }
        public bool HasOptionsMenu { get; private set; }
        public void SetHasOptionsMenu(bool hasMenu) => HasOptionsMenu = hasMenu;

        public string GetString(int resId) => Resources.GetString(resId);
        public void StartActivity(Intent intent) => HostActivity.StartActivity(intent);

        public virtual void OnAttach(Context context) { }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnDetach() { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults) { }

        // Dialog fragments plug in here.
        internal virtual bool IsDialogFragment => false;
        internal virtual Dialog CreateDialogCore(Bundle savedInstanceState) => null;
        internal virtual void SetupDialogCore(Dialog dialog) { }
        internal virtual void OnDialogDismissedCore(Dialog dialog) { }

        internal void MoveToCreated()
        {
            if (Created) return;
            Created = true;
            OnAttach(HostActivity);
            OnCreate(null);
            var inflater = LayoutInflater.From(HostActivity);
            if (AsDialog)
            {
                ShownDialog = CreateDialogCore(null) ?? new Dialog(HostActivity);
                SetupDialogCore(ShownDialog);
            }
            var view = OnCreateView(inflater, AsDialog ? null : Container, null);
            View = view;
            ViewBuilt = true;
            if (view != null)
            {
                if (AsDialog) ShownDialog.SetContentView(view);
                else Container?.AddView(view);
                OnViewCreated(view, null);
            }
            OnActivityCreated(null);
        }

        internal void MoveToStarted()
        {
            if (Started) return;
            Started = true;
            OnStart();
            if (AsDialog && ShownDialog != null && !ShownDialog.IsShowing)
            {
                ShownDialog.DismissListener = new DismissRelay(this);
                ShownDialog.Show();
            }
        }

        internal void MoveToResumed() { if (IsResumedState) return; IsResumedState = true; OnResume(); }
        internal void MoveToPaused() { if (!IsResumedState) return; IsResumedState = false; OnPause(); }
        internal void MoveToStopped() { MoveToPaused(); if (!Started) return; Started = false; OnStop(); }

        internal void TearDown()
        {
            MoveToStopped();
            if (AsDialog && ShownDialog != null && ShownDialog.IsShowing)
            {
                ShownDialog.DismissListener = null;
                ShownDialog.Dismiss();
                OnDialogDismissedCore(ShownDialog);
            }
            if (ViewBuilt)
            {
                ViewBuilt = false;
                OnDestroyView();
                if (View != null && View.Parent is ViewGroup parent) parent.RemoveView(View);
                View = null;
            }
            if (Created) { Created = false; OnDestroy(); OnDetach(); }
            Manager = null;
        }

        sealed class DismissRelay : Java.Lang.Object, IDialogInterfaceOnDismissListener
        {
            readonly FragmentCore _fragment;
            public DismissRelay(FragmentCore fragment) { _fragment = fragment; }
            public void OnDismiss(IDialogInterface dialog)
            {
                // The dialog went away by itself (a button, back): the fragment is removed.
                var f = _fragment;
                if (f.Manager == null) return;
                f.ShownDialog.DismissListener = null;
                var manager = f.Manager;
                f.MoveToStopped();
                f.OnDialogDismissedCore(f.ShownDialog);
                manager.RemoveNow(f);
            }
        }

        /// <summary>Finds a fragment class by the name Java.Lang.Class.FromType(...).Name gave, or by its (full) name.</summary>
        internal static Type ResolveFragmentType(string className)
        {
            var t = Type.GetType(className, false);
            if (t != null) return t;
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (asm.IsDynamic) continue;
                Type[] types;
                try { types = asm.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
                var hit = types.FirstOrDefault(x => x.FullName == className || string.Equals(x.FullName, className.Replace('/', '.'), StringComparison.OrdinalIgnoreCase))
                          ?? types.FirstOrDefault(x => x.Name == className);
                if (hit != null) return hit;
            }
            throw new InvalidOperationException("Unable to instantiate fragment " + className + ": class not found");
        }
    }

    public abstract class FragmentManagerCore : Java.Lang.Object
    {
        internal readonly Activity Host;
        internal readonly List<FragmentCore> Fragments = new List<FragmentCore>();
        readonly List<Action> _pending = new List<Action>();

        protected FragmentManagerCore(Activity host)
        {
            Host = host;
            host.FragmentManagers.Add(this);
        }

        internal void Enqueue(List<Action> ops)
        {
            lock (_pending) _pending.AddRange(ops);
            // Android runs a commit on the next main-loop turn (or when the activity starts).
            MainLoop.Post(() => ExecutePendingTransactionsCore());
        }

        public bool ExecutePendingTransactionsCore()
        {
            Action[] ops;
            lock (_pending) { ops = _pending.ToArray(); _pending.Clear(); }
            if (Host.State == ActivityState.Initialized && ops.Length > 0)
            {
                // OnCreate has not returned yet: keep them for the start.
                lock (_pending) _pending.InsertRange(0, ops);
                return false;
            }
            foreach (var op in ops) op();
            return ops.Length > 0;
        }

        internal void AddNow(FragmentCore f, int containerId, string tag, bool asDialog)
        {
            if (Host.IsDestroyed) return;
            f.HostActivity = Host;
            f.Manager = this;
            f.ContainerId = containerId;
            f.Tag = tag;
            f.AsDialog = asDialog;
            if (!asDialog && containerId != 0)
            {
                f.Container = Host.FindViewById(containerId) as ViewGroup
                    ?? throw new InvalidOperationException($"No view found for id 0x{containerId:x} ({ResourceTable.NameOf("Id", containerId)}) for fragment {f.GetType().Name}");
            }
            Fragments.Add(f);
            BringToHostState(f);
        }

        internal void BringToHostState(FragmentCore f)
        {
            if (Host.State == ActivityState.Destroyed) return;
            f.MoveToCreated();
            if (Host.State == ActivityState.Started || Host.State == ActivityState.Resumed || Host.State == ActivityState.Paused) f.MoveToStarted();
            if (Host.State == ActivityState.Resumed) f.MoveToResumed();
        }

        internal void RemoveNow(FragmentCore f)
        {
            if (!Fragments.Remove(f)) return;
            f.TearDown();
        }

        internal void ReplaceNow(FragmentCore f, int containerId, string tag)
        {
            foreach (var old in Fragments.Where(x => x.ContainerId == containerId && !x.AsDialog).ToList()) RemoveNow(old);
            AddNow(f, containerId, tag, false);
        }

        internal FragmentCore FindByTag(string tag) => Fragments.LastOrDefault(f => f.Tag == tag);
        internal FragmentCore FindById(int id) => Fragments.LastOrDefault(f => f.ContainerId == id);

        internal void DispatchStart() { ExecutePendingTransactionsCore(); foreach (var f in Fragments.ToList()) f.MoveToStarted(); }
        internal void DispatchResume() { foreach (var f in Fragments.ToList()) f.MoveToResumed(); }
        internal void DispatchPause() { foreach (var f in Fragments.ToList()) f.MoveToPaused(); }
        internal void DispatchStop() { foreach (var f in Fragments.ToList()) f.MoveToStopped(); }
        internal void DispatchDestroy() { foreach (var f in Fragments.ToList()) RemoveNow(f); }
    }

    public abstract class FragmentTransactionCore : Java.Lang.Object
    {
        internal readonly FragmentManagerCore Manager;
        internal readonly List<Action> Ops = new List<Action>();
        bool _committed;
        protected FragmentTransactionCore(FragmentManagerCore manager) { Manager = manager; }

        // A dialog fragment added with no container is shown as its dialog (DialogFragment.Show is that transaction).
        internal void AddOp(FragmentCore f, int containerId, string tag) => Ops.Add(() => Manager.AddNow(f, containerId, tag, containerId == 0 && f.IsDialogFragment));
        internal void ReplaceOp(FragmentCore f, int containerId, string tag) => Ops.Add(() => Manager.ReplaceNow(f, containerId, tag));
        internal void RemoveOp(FragmentCore f) => Ops.Add(() => Manager.RemoveNow(f));
        internal void ShowDialogOp(FragmentCore f, string tag) => AddOp(f, 0, tag);

        public int Commit()
        {
            if (_committed) throw new InvalidOperationException("commit already called");
            _committed = true;
            Manager.Enqueue(Ops);
            return 0;
        }
        public int CommitAllowingStateLoss() => Commit();
        public void CommitNow() { Commit(); Manager.ExecutePendingTransactionsCore(); }
        public void CommitNowAllowingStateLoss() => CommitNow();
    }

    /// <summary>The typed operations of a transaction (platform and AndroidX fragments alike).</summary>
    public abstract class FragmentTransactionCore<TFragment, TSelf> : FragmentTransactionCore
        where TFragment : FragmentCore where TSelf : FragmentTransactionCore<TFragment, TSelf>
    {
        protected FragmentTransactionCore(FragmentManagerCore manager) : base(manager) { }
        public TSelf Add(int containerViewId, TFragment fragment) { AddOp(fragment, containerViewId, null); return (TSelf)this; }
        public TSelf Add(int containerViewId, TFragment fragment, string tag) { AddOp(fragment, containerViewId, tag); return (TSelf)this; }
        public TSelf Add(TFragment fragment, string tag) { AddOp(fragment, 0, tag); return (TSelf)this; }
        public TSelf Replace(int containerViewId, TFragment fragment) { ReplaceOp(fragment, containerViewId, null); return (TSelf)this; }
        public TSelf Replace(int containerViewId, TFragment fragment, string tag) { ReplaceOp(fragment, containerViewId, tag); return (TSelf)this; }
        public TSelf Remove(TFragment fragment) { RemoveOp(fragment); return (TSelf)this; }
        public TSelf AddToBackStack(string name) => (TSelf)this;
        public TSelf SetTransition(int transit) => (TSelf)this;
    }
}

namespace Android.App
{
    public partial class Activity
    {
        internal readonly List<Android.Headless.FragmentManagerCore> FragmentManagers = new List<Android.Headless.FragmentManagerCore>();
    }

    public class Fragment : Android.Headless.FragmentCore
    {
        public Fragment() { }
        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Activity Activity => HostActivity;
        public FragmentManager FragmentManager => HostActivity?.FragmentManager;
    }

    public class FragmentManager : Android.Headless.FragmentManagerCore
    {
        internal FragmentManager(Activity host) : base(host) { }
        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);
        public Fragment FindFragmentByTag(string tag) => FindByTag(tag) as Fragment;
        public Fragment FindFragmentById(int id) => FindById(id) as Fragment;
        public bool ExecutePendingTransactions() => ExecutePendingTransactionsCore();
    }

    public class FragmentTransaction : Android.Headless.FragmentTransactionCore<Fragment, FragmentTransaction>
    {
        internal FragmentTransaction(FragmentManager manager) : base(manager) { }
    }

    public class DialogFragment : Fragment, IDialogInterfaceOnDismissListener
    {
        public DialogFragment() { }
        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Dialog Dialog => ShownDialog;
        public bool Cancelable { get => _cancelable; set { _cancelable = value; ShownDialog?.SetCancelable(value); } }
        bool _cancelable = true;
        public bool ShowsDialog { get; set; } = true;

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);
        public virtual void OnDismiss(IDialogInterface dialog) { }
        public virtual void OnCancel(IDialogInterface dialog) { }

        internal override bool IsDialogFragment => true;
        internal override Dialog CreateDialogCore(Bundle savedInstanceState) => OnCreateDialog(savedInstanceState);
        internal override void SetupDialogCore(Dialog dialog) => dialog.SetCancelable(_cancelable);
        internal override void OnDialogDismissedCore(Dialog dialog) => OnDismiss(dialog);

        public virtual void Show(FragmentManager manager, string tag)
        {
            var t = manager.BeginTransaction();
            t.ShowDialogOp(this, tag);
            t.Commit();
        }

        public virtual void Dismiss() { if (Manager != null) Manager.RemoveNow(this); }
        public void DismissAllowingStateLoss() => Dismiss();
    }
}
