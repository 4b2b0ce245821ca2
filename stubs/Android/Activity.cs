// Stand-in for Android: Android.App — Application, Activity and the activity stack that Android's
// activity manager keeps. StartActivity posts the launch to the main loop (as Android does): the
// current activity pauses, the new one runs OnCreate/OnStart/OnResume, and the one below stops.
// Finish and back pop the top activity (OnPause/OnStop/OnDestroy). ClearTop clears down to the
// activity's earlier instance; NewTask with ClearTop or ClearTask clears the whole stack.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Headless;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Theme { get; set; }
        public string Name { get; set; }
        public string Icon { get; set; }
        public string RoundIcon { get; set; }
        public bool NoHistory { get; set; }
        public bool Exported { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
        public Android.Content.PM.LaunchMode LaunchMode { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ApplicationAttribute : Attribute
    {
        public bool Debuggable { get; set; }
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool AllowBackup { get; set; }
        public bool UsesCleartextTraffic { get; set; }
    }

    public class Application : ContextWrapper
    {
        static Application _current;

        public Application() { _current = this; }
        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { _current = this; }

        /// <summary>The application's context (the one Application instance).</summary>
        public static Context Context => _current;
        internal static Application Current => _current;

        public override Context ApplicationContext => this;

        public virtual void OnCreate() { }
        public virtual void OnTerminate() { }

        internal readonly List<IActivityLifecycleCallbacks> LifecycleCallbacks = new List<IActivityLifecycleCallbacks>();
        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => LifecycleCallbacks.Add(callback);
        public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => LifecycleCallbacks.Remove(callback);

        public interface IActivityLifecycleCallbacks : IJavaObject
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);
            void OnActivityDestroyed(Activity activity);
            void OnActivityPaused(Activity activity);
            void OnActivityResumed(Activity activity);
            void OnActivitySaveInstanceState(Activity activity, Bundle outState);
            void OnActivityStarted(Activity activity);
            void OnActivityStopped(Activity activity);
        }
    }

    public enum ActivityState { Initialized, Created, Started, Resumed, Paused, Stopped, Destroyed }

    public partial class Activity : ContextWrapper
    {
        Window _window;
        FragmentManager _fragmentManager;

        public Activity() { }
        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Intent Intent { get; set; }
        public Window Window => _window ?? (_window = new Window(this));
        public bool IsFinishing { get; internal set; }
        public bool IsDestroyed => State == ActivityState.Destroyed;
        public ActivityState State { get; internal set; } = ActivityState.Initialized;
        public virtual string Title { get; set; }
        public Application Application => Application.Current;
        public override Context ApplicationContext => Application.Current;
        public LayoutInflater LayoutInflater => LayoutInflater.From(this);
        public FragmentManager FragmentManager => _fragmentManager ?? (_fragmentManager = new FragmentManager(this));
        public int ThemeResId { get; internal set; }

        // As on Android, the base callbacks tell the application's ActivityLifecycleCallbacks, so an
        // override that calls base.OnCreate first is already "created" for them.
        protected virtual void OnCreate(Bundle savedInstanceState) { foreach (var cb in Callbacks()) cb.OnActivityCreated(this, savedInstanceState); }
        protected virtual void OnStart() { foreach (var cb in Callbacks()) cb.OnActivityStarted(this); }
        protected virtual void OnResume() { foreach (var cb in Callbacks()) cb.OnActivityResumed(this); }
        protected virtual void OnPostResume() { }
        protected virtual void OnPause() { foreach (var cb in Callbacks()) cb.OnActivityPaused(this); }
        protected virtual void OnStop() { foreach (var cb in Callbacks()) cb.OnActivityStopped(this); }
        protected virtual void OnDestroy() { foreach (var cb in Callbacks()) cb.OnActivityDestroyed(this); }
        static Application.IActivityLifecycleCallbacks[] Callbacks() => Application.Current?.LifecycleCallbacks.ToArray() ?? new Application.IActivityLifecycleCallbacks[0];
        protected virtual void OnNewIntent(Intent intent) { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnBackPressed() => Finish();
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
        public virtual bool OnCreateOptionsMenu(IMenu menu) => false;
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults) { }

        public virtual void SetContentView(int layoutResID) => Window.SetContentView(layoutResID, LayoutInflater);
        public virtual void SetContentView(View view) => Window.SetContentView(view);

        public View FindViewById(int id) => Window.DecorView.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => Window.DecorView.FindViewById(id) as T;

        public void RunOnUiThread(Action action) => MainLoop.RunOnMainThread(action);
        public void RunOnUiThread(Java.Lang.IRunnable action) => MainLoop.RunOnMainThread(action.Run);

        public virtual void Finish() => ActivityStack.Finish(this);

        public override void StartActivity(Intent intent) => ActivityStack.Start(this, intent);

        /// <summary>
        /// Every permission comes back Granted after one main-loop turn, with no prompt. On Android
        /// the user is asked and may deny, and the grant results reflect that choice.
        /// </summary>
        public void RequestPermissions(string[] permissions, int requestCode) =>
            MainLoop.Post(() => OnRequestPermissionsResult(requestCode, permissions, permissions.Select(p => Android.Content.PM.Permission.Granted).ToArray()));

        // Called by the stack; they run the protected callbacks and what the framework does around them.
        internal virtual void PerformCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
            State = ActivityState.Created;
        }
        internal virtual void PerformStart()
        {
            OnStart();
            State = ActivityState.Started;
            foreach (var m in FragmentManagers.ToArray()) m.DispatchStart();
        }
        internal virtual void PerformResume()
        {
            OnResume();
            State = ActivityState.Resumed;
            OnPostResume();
            foreach (var m in FragmentManagers.ToArray()) m.DispatchResume();
            // The first layout pass attaches the view tree to the window.
            MainLoop.Post(() => { if (State == ActivityState.Resumed) Window.Attach(); });
        }
        internal virtual void PerformPause()
        {
            foreach (var m in FragmentManagers.ToArray()) m.DispatchPause();
            OnPause();
            State = ActivityState.Paused;
        }
        internal virtual void PerformStop()
        {
            foreach (var m in FragmentManagers.ToArray()) m.DispatchStop();
            OnStop();
            // Nothing here calls OnSaveInstanceState when an activity stops. Android calls it when
            // an activity is stopped without finishing, so state a subclass saves there is never
            // produced.
            State = ActivityState.Stopped;
        }
        internal virtual void PerformDestroy()
        {
            foreach (var m in FragmentManagers.ToArray()) m.DispatchDestroy();
            OnDestroy();
            State = ActivityState.Destroyed;
            Window.Detach();
        }
        internal void PerformNewIntent(Intent intent) { Intent = intent; OnNewIntent(intent); }
    }

    public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

    /// <summary>Android's activity manager, for one task: the back stack and every lifecycle move.</summary>
    public static class ActivityStack
    {
        static readonly List<Activity> _stack = new List<Activity>();

        /// <summary>The activities from bottom to top.</summary>
        public static IReadOnlyList<Activity> Activities => _stack.ToArray();
        public static Activity Top => _stack.LastOrDefault(a => !a.IsFinishing) ;
        /// <summary>Intents that no activity of the app handles (browser, home screen, speech...), newest last.</summary>
        public static List<Intent> ExternalIntents { get; } = new List<Intent>();
        /// <summary>True after the app sent the user to the home screen (CloseApp) until an activity starts again.</summary>
        public static bool AtHomeScreen { get; private set; }

        internal static void Start(Context from, Intent intent)
        {
            if (intent.ComponentType == null)
            {
                // An intent without a component is only recorded here, and only a home intent
                // pauses and stops the top activity. On Android such an intent opens another app's
                // activity, which also stops this one, or it throws ActivityNotFoundException when
                // nothing handles it.
                ExternalIntents.Add(intent);
                if (intent.Action == Intent.ActionMain && intent.Categories.Contains(Intent.CategoryHome))
                    MainLoop.Post(() => { AtHomeScreen = true; var top = Top; if (top != null && top.State == ActivityState.Resumed) { top.PerformPause(); top.PerformStop(); } });
                return;
            }
            MainLoop.Post(() => Launch(intent));
        }

        static void Launch(Intent intent)
        {
            AtHomeScreen = false;
            var type = intent.ComponentType;
            var flags = intent.Flags;
            // NewTask with ClearTop empties the whole stack even when no earlier instance of the
            // target exists. On Android, ClearTop only clears down to an existing instance of that
            // activity.
            var toFinish = new List<Activity>();
            // NewTask with ClearTask or ClearTop starts the task afresh: every activity below goes
            // (the app's root screens, e.g. sign-in and the dashboard, are launched this way).
            if ((flags & ActivityFlags.NewTask) != 0 && (flags & (ActivityFlags.ClearTask | ActivityFlags.ClearTop)) != 0)
                toFinish.AddRange(_stack);
            else if ((flags & ActivityFlags.ClearTop) != 0)
            {
                var idx = _stack.FindLastIndex(a => a.GetType() == type && !a.IsFinishing);
                if (idx >= 0)
                {
                    var existing = _stack[idx];
                    if ((flags & ActivityFlags.SingleTop) != 0)
                    {
                        foreach (var a in _stack.Skip(idx + 1).Reverse().ToList()) Destroy(a);
                        existing.PerformNewIntent(intent);
                        if (existing.State != ActivityState.Resumed) { if (existing.State == ActivityState.Stopped) existing.PerformStart(); existing.PerformResume(); }
                        return;
                    }
                    toFinish.AddRange(_stack.Skip(idx));
                }
            }

            var previous = Top;
            if (previous != null && previous.State == ActivityState.Resumed) previous.PerformPause();

            var activity = (Activity)Activator.CreateInstance(type, true);
            activity.Intent = intent;
            // Only Label is read from the attribute. LaunchMode and NoHistory are ignored, so a
            // singleTop or noHistory activity acts as a standard one unless the intent carries
            // flags. Android applies both settings from the manifest.
            var attr = (ActivityAttribute)Attribute.GetCustomAttribute(type, typeof(ActivityAttribute));
            if (attr?.Label != null) activity.Title = attr.Label;
            _stack.Add(activity);
            try
            {
                activity.PerformCreate(null);
                activity.PerformStart();
                activity.PerformResume();
            }
            finally
            {
                foreach (var a in toFinish) { a.IsFinishing = true; Destroy(a); }
                if (previous != null && !toFinish.Contains(previous) && previous.State == ActivityState.Paused) previous.PerformStop();
            }
        }

        static void Destroy(Activity a)
        {
            if (!_stack.Contains(a)) return;
            a.IsFinishing = true;
            if (a.State == ActivityState.Resumed) a.PerformPause();
            if (a.State == ActivityState.Paused || a.State == ActivityState.Started) a.PerformStop();
            if (a.State != ActivityState.Destroyed) a.PerformDestroy();
            _stack.Remove(a);
        }

        internal static void Finish(Activity activity)
        {
            if (activity.IsFinishing) return;
            activity.IsFinishing = true;
            MainLoop.Post(() =>
            {
                if (!_stack.Contains(activity)) return;
                bool wasTop = _stack[_stack.Count - 1] == activity;
                if (activity.State == ActivityState.Resumed) activity.PerformPause();
                var next = _stack.LastOrDefault(a => a != activity && !a.IsFinishing);
                if (wasTop && next != null && !AtHomeScreen)
                {
                    if (next.State == ActivityState.Stopped) next.PerformStart();
                    if (next.State != ActivityState.Resumed) next.PerformResume();
                }
                Destroy(activity);
            });
        }

        /// <summary>Android's back key: the top open dialog gets it first, else the top activity's OnBackPressed.</summary>
        public static void Back()
        {
            if (Device.DismissTopDialogForBack()) return;
            Top?.OnBackPressed();
        }

        /// <summary>Drops every activity without running callbacks (a new process, for tests).</summary>
        public static void Reset() { _stack.Clear(); ExternalIntents.Clear(); AtHomeScreen = false; }
    }
}

namespace Android.Content.PM
{
    public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }
}

namespace Android.Views
{
    public enum SoftInput { AdjustResize = 0x10, AdjustPan = 0x20, StateHidden = 0x02, StateAlwaysHidden = 0x03 }
}
