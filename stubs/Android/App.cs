// Stand-in for Android: Android.App, Android.Content (+PM, +Res), Android.OS and Android.Net — the
// application, the activity stack with its lifecycle, intents, bundles, the main looper/handler and
// the resources the app reads. Plain behaviour for a headless host (see Headless/Device.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Headless;
using Android.Runtime;
using Android.Views;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";
        public const string InputMethodService = "input_method";
        public const string LayoutInflaterService = "layout_inflater";
        public const string CameraService = "camera";

        public Context() { }
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual Context ApplicationContext => Android.App.Application.Context;
        public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.Shared;
        public virtual Android.Content.Res.AssetManager Assets => Android.Content.Res.AssetManager.Shared;
        public virtual Android.Content.PM.PackageManager PackageManager => Android.Content.PM.PackageManager.Shared;
        public virtual string PackageName => Device.PackageName;
        /// <summary>
        /// Each read builds a new, empty Theme from Resources.NewTheme. Android keeps one theme per
        /// context and returns that same object every time.
        /// </summary>
        public virtual Android.Content.Res.Resources.Theme Theme => Resources.NewTheme();

        public string GetString(int resId) => Resources.GetString(resId);
        public Android.Graphics.Drawables.Drawable GetDrawable(int id) => Resources.GetDrawable(id);

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case ConnectivityService: return Android.Net.ConnectivityManager.Shared;
                case InputMethodService: return Android.Views.InputMethods.InputMethodManager.Shared;
                case LayoutInflaterService: return LayoutInflater.From(this);
                case CameraService: return Android.Hardware.Camera2.CameraManager.Shared;
                // Only these four service names are served, and any other name gives null. Android
                // serves many more system services.
                default: return null;
            }
        }

        public Android.Content.Res.TypedArray ObtainStyledAttributes(Android.Util.IAttributeSet set, int[] attrs) =>
            new Android.Content.Res.TypedArray(set, attrs);

        public virtual void StartActivity(Intent intent) => Android.App.ActivityStack.Start(this, intent);
        public void StartActivity(Type type) => StartActivity(new Intent(this, type));
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper() { }
        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public interface IDialogInterface : IJavaObject
    {
        void Cancel();
        void Dismiss();
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    [Flags]
    public enum ActivityFlags
    {
        NoHistory = 0x40000000,
        SingleTop = 0x20000000,
        NewTask = 0x10000000,
        ClearTop = 0x04000000,
        ClearTask = 0x00008000,
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string CategoryHome = "android.intent.category.HOME";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";

        readonly Dictionary<string, object> _extras = new Dictionary<string, object>();
        readonly List<string> _categories = new List<string>();

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        /// <summary>
        /// The context is ignored and only the type is kept as the component. Android also records
        /// the context's package in the component name.
        /// </summary>
        public Intent(Context packageContext, Type type) { ComponentType = type; }

        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public Type ComponentType { get; set; }
        public ActivityFlags Flags { get; set; }
        public ICollection<string> Categories => _categories;
        /// <summary>
        /// Even when no extra was ever put, this returns an empty Bundle. Android's
        /// Intent.getExtras returns null in that case.
        /// </summary>
        public Android.OS.Bundle Extras => new Android.OS.Bundle(_extras);

        public Intent AddCategory(string category) { _categories.Add(category); return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent PutExtra(string name, string value) { _extras[name] = value; return this; }
        public Intent PutExtra(string name, int value) { _extras[name] = value; return this; }
        public Intent PutExtra(string name, bool value) { _extras[name] = value; return this; }
        public Intent PutExtra(string name, long value) { _extras[name] = value; return this; }
        public string GetStringExtra(string name) => _extras.TryGetValue(name, out var v) ? v as string : null;
        public int GetIntExtra(string name, int defaultValue) => _extras.TryGetValue(name, out var v) && v is int i ? i : defaultValue;
        public bool GetBooleanExtra(string name, bool defaultValue) => _extras.TryGetValue(name, out var v) && v is bool b ? b : defaultValue;
        public bool HasExtra(string name) => _extras.ContainsKey(name);

        public override string ToString() =>
            $"Intent {{ {(Action != null ? "act=" + Action + " " : "")}{(Data != null ? "dat=" + Data + " " : "")}{(ComponentType != null ? "cmp=" + ComponentType.Name + " " : "")}flg={Flags} }}";
    }

    public class IntentFilter : Java.Lang.Object
    {
        public IntentFilter() { }
        public IntentFilter(string action) { Actions.Add(action); }
        public List<string> Actions { get; } = new List<string>();
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver() { }
        protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        /// <summary>
        /// This is an empty virtual method here, so a subclass may leave it out. In Android,
        /// BroadcastReceiver.onReceive is abstract.
        /// </summary>
        public virtual void OnReceive(Context context, Intent intent) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public bool Enabled { get; set; }
        public bool Exported { get; set; }
        public string Name { get; set; }
        public string Label { get; set; }
        public string Permission { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
        public string[] Categories { get; set; }
        public string DataScheme { get; set; }
        public string DataHost { get; set; }
        public int Priority { get; set; }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }
    public enum ConfigChanges { Orientation = 0x80, ScreenSize = 0x400, Keyboard = 0x10, KeyboardHidden = 0x20 }
    public enum Permission { Denied = -1, Granted = 0 }
    [Flags] public enum PackageInfoFlags { None = 0, MetaData = 0x80 }

    public class ApplicationInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        /// <summary>The manifest's label is a string resource, so it is loaded rather than held as a non-localized label.</summary>
        public string LoadLabel(PackageManager pm) => Device.ApplicationLabel;
        public override string ToString() => "ApplicationInfo{" + PackageName + "}";
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
        public int VersionCode { get; set; }
        public long LongVersionCode => VersionCode;
        public ApplicationInfo ApplicationInfo { get; set; }
        public override string ToString() => "PackageInfo{" + PackageName + " " + VersionName + "}";
    }

    public class PackageManager : Java.Lang.Object
    {
        internal static readonly PackageManager Shared = new PackageManager();

        public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) => GetPackageInfo(packageName, (int)flags);
        /// <summary>
        /// Any package name gets an answer carrying this app's version from Device. Android throws
        /// NameNotFoundException for a package that is not installed.
        /// </summary>
        public virtual PackageInfo GetPackageInfo(string packageName, int flags) => new PackageInfo
        {
            PackageName = packageName,
            VersionName = Device.VersionName,
            VersionCode = Device.VersionCode,
            ApplicationInfo = new ApplicationInfo { PackageName = packageName },
        };
    }
}

namespace Android.Content.Res
{
    public class AssetManager : Java.Lang.Object
    {
        internal static readonly AssetManager Shared = new AssetManager();
        /// <summary>Assets are read from the Assets folder beside the program.</summary>
        public System.IO.Stream Open(string fileName) =>
            System.IO.File.OpenRead(System.IO.Path.Combine(AppContext.BaseDirectory, "Assets", fileName));
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        /// <summary>
        /// These display values are fixed defaults: density 2, a 1080 by 1920 pixel screen and 320
        /// dpi. Android reports the real device's metrics.
        /// </summary>
        public float Density { get; set; } = 2f;
        public float ScaledDensity { get; set; } = 2f;
        public int WidthPixels { get; set; } = 1080;
        public int HeightPixels { get; set; } = 1920;
        public int DensityDpi { get; set; } = 320;
    }

    public class Resources : Java.Lang.Object
    {
        internal static readonly Resources Shared = new Resources();

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();

        public string GetString(int id) => ResourceTable.GetString(id);
        public int GetColor(int id) => ResourceTable.GetColor(id);
        public int GetColor(int id, Theme theme) => ResourceTable.GetColor(id);
        public Android.Graphics.Drawables.Drawable GetDrawable(int id) => Android.Graphics.Drawables.Drawable.FromResource(id);
        public Android.Graphics.Drawables.Drawable GetDrawable(int id, Theme theme) => GetDrawable(id);
        public string[] GetStringArray(int id)
        {
            var name = ResourceTable.NameOf("Array", id) ?? throw new NotFoundException($"Array resource ID #0x{id:x}");
            return (ResourceTable.StringArray(name) ?? throw new NotFoundException($"Array '{name}'")).ToArray();
        }

        /// <summary>The entry name of a resource id; throws NotFoundException for an id that is not a resource (e.g. -1).</summary>
        public string GetResourceEntryName(int resid) =>
            ResourceTable.NameOf(resid) ?? throw new NotFoundException($"Unable to find resource ID #0x{resid:x}");

        public Theme NewTheme() => new Theme();

        /// <summary>
        /// This theme holds no attributes and has no members. Android's Resources.Theme carries the
        /// applied styles and resolves attributes through them.
        /// </summary>
        public class Theme : Java.Lang.Object { }

        public class NotFoundException : System.Exception
        {
            public NotFoundException() { }
            public NotFoundException(string message) : base(message) { }
        }
    }

    /// <summary>Styled attributes of a view: values of the attrs named by the styleable ids, read from the layout's attributes.</summary>
    public class TypedArray : Java.Lang.Object
    {
        readonly Android.Util.IAttributeSet _set;
        readonly int[] _attrs;
        internal TypedArray(Android.Util.IAttributeSet set, int[] attrs) { _set = set; _attrs = attrs ?? new int[0]; }

        string Raw(int index)
        {
            if (_set == null || index < 0 || index >= _attrs.Length) return null;
            var name = ResourceTable.NameOf("Attribute", _attrs[index]);
            return name == null ? null : ResourceTable.ResolveReference(_set.GetAttributeValue(null, name));
        }

        public int Length() => _attrs.Length;
        public bool HasValue(int index) => Raw(index) != null;
        public string GetString(int index) => Raw(index);
        public bool GetBoolean(int index, bool defValue) => bool.TryParse(Raw(index), out var b) ? b : defValue;
        public int GetInt(int index, int defValue) => int.TryParse(Raw(index), out var i) ? i : defValue;
        public int GetInteger(int index, int defValue) => GetInt(index, defValue);
        public float GetFloat(int index, float defValue) => float.TryParse(Raw(index), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var f) ? f : defValue;
        public int GetColor(int index, int defValue) { var r = Raw(index); return r == null ? defValue : Android.Graphics.Color.ParseColor(r).ToArgb(); }
        public int GetResourceId(int index, int defValue)
        {
            var r = _set == null || index < 0 || index >= _attrs.Length ? null : _set.GetAttributeValue(null, ResourceTable.NameOf("Attribute", _attrs[index]) ?? "");
            if (r == null || !r.StartsWith("@")) return defValue;
            var slash = r.IndexOf('/');
            var kind = r.Substring(1, slash - 1).TrimStart('+');
            var id = ResourceTable.IdOf(char.ToUpperInvariant(kind[0]) + kind.Substring(1), r.Substring(slash + 1));
            return id == 0 ? defValue : id;
        }
        /// <summary>
        /// This does nothing, so recycling twice is harmless here. Android throws a
        /// RuntimeException when a TypedArray is recycled twice.
        /// </summary>
        public void Recycle() { }
    }

    public class ColorStateList : Java.Lang.Object
    {
        public ColorStateList(int[][] states, int[] colors) { States = states; Colors = colors; }
        public int[][] States { get; }
        public int[] Colors { get; }
        public int DefaultColor => Colors.Length > 0 ? Colors[Colors.Length - 1] : 0;
        public static ColorStateList ValueOf(Android.Graphics.Color color) => new ColorStateList(new[] { new int[0] }, new[] { color.ToArgb() });
    }
}

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> _values;
        public Bundle() { _values = new Dictionary<string, object>(); }
        internal Bundle(Dictionary<string, object> values) { _values = new Dictionary<string, object>(values); }
        public void PutString(string key, string value) => _values[key] = value;
        public string GetString(string key) => _values.TryGetValue(key, out var v) ? v as string : null;
        public void PutInt(string key, int value) => _values[key] = value;
        public int GetInt(string key) => _values.TryGetValue(key, out var v) && v is int i ? i : 0;
        public void PutStringArrayList(string key, IList<string> value) => _values[key] = value;
        public IList<string> GetStringArrayList(string key) => _values.TryGetValue(key, out var v) ? v as IList<string> : null;
        public bool ContainsKey(string key) => _values.ContainsKey(key);
        public ICollection<string> KeySet() => _values.Keys;
    }

    public enum BuildVersionCodes { Lollipop = 21, M = 23, N = 24, O = 26, P = 28, Q = 29, R = 30, S = 31, Tiramisu = 33 }

    public static class Build
    {
        /// <summary>
        /// The manufacturer, model, SDK level and release are fixed values, whatever host the stub
        /// runs on.
        /// </summary>
        public static string Manufacturer => "Headless";
        public static string Model => "Headless";
        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
            public static string Release => "13";
        }
    }

    /// <summary>The main thread's looper; its queue is Android.Headless.MainLoop, pumped by the host.</summary>
    public sealed class Looper : Java.Lang.Object
    {
        static readonly Looper _main = new Looper();
        Looper() { }
        public static Looper MainLooper => _main;
        /// <summary>
        /// Only the main thread ever has a looper, and Prepare does nothing. On Android, any thread
        /// that calls Looper.prepare gets its own looper.
        /// </summary>
        public static Looper MyLooper() => MainLoop.IsMainThread ? _main : null;
        public bool IsCurrentThread => MainLoop.IsMainThread;
        public static void Prepare() { }
    }

    public class Handler : Java.Lang.Object
    {
        public Handler() : this(Looper.MainLooper) { }
        public Handler(Looper looper) { Looper = looper; }
        public Looper Looper { get; }
        /// <summary>
        /// Every post goes to the headless main loop and returns true, whatever Looper the handler
        /// was built with.
        /// </summary>
        public bool Post(Action action) { MainLoop.Post(action, 0, this); return true; }
        public bool Post(Java.Lang.IRunnable runnable) { MainLoop.Post(runnable.Run, 0, this); return true; }
        public bool PostDelayed(Action action, long delayMillis) { MainLoop.Post(action, delayMillis, this); return true; }
        public bool PostDelayed(Java.Lang.IRunnable runnable, long delayMillis) { MainLoop.Post(runnable.Run, delayMillis, this); return true; }
        /// <summary>
        /// The token is ignored, so every callback posted through this handler is removed. Android
        /// removes only the callbacks posted with that token unless the token is null.
        /// </summary>
        public void RemoveCallbacksAndMessages(Java.Lang.Object token) => MainLoop.RemoveCallbacks(this);
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly string _text;
        protected Uri(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        Uri(string text) { _text = text; }
        public static Uri Parse(string uriString) => new Uri(uriString);
        public string Scheme => _text != null && _text.Contains(":") ? _text.Substring(0, _text.IndexOf(':')) : null;
        public string Path => System.Uri.TryCreate(_text, UriKind.Absolute, out var u) ? u.AbsolutePath : _text;
        public override string ToString() => _text;
    }

    public class NetworkInfo : Java.Lang.Object
    {
        public bool IsConnected => Device.NetworkConnected;
        public bool IsConnectedOrConnecting => Device.NetworkConnected;
    }

    public class ConnectivityManager : Java.Lang.Object
    {
        internal static readonly ConnectivityManager Shared = new ConnectivityManager();
        /// <summary>Null when the host has switched the network off (Device.NetworkConnected = false).</summary>
        public NetworkInfo ActiveNetworkInfo => Device.NetworkConnected ? new NetworkInfo() : null;
    }
}
