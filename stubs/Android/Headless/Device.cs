// Stand-in for Android: the phone itself, as seen and worked by a headless host (stubs/AndroidHost).
//
// Host-facing API (all on the main thread, i.e. the thread that called Device.Start):
//   Device.CreateApplication()       the app's [Application] class made as Android makes it (IntPtr.Zero, DoNotTransfer)
//   Device.FindLauncherActivity()    the [Activity(MainLauncher = true)] class
//   Device.Start(app, launcherType)  make the calling thread the main thread, run app.OnCreate(),
//                                    launch the launcher activity, pump until idle
//   Device.Reset()                   forget activities, dialogs, toasts (a fresh "process", for tests)
//   ResourceTable.Directory          where Resources/ is read from (default AppContext.BaseDirectory/Resources)
//   Device.Pump(ms) / Device.RunUntilIdle()   run the main loop (posted work, awaits coming back)
//   Device.CurrentActivity           the top activity;  ActivityStack.Activities: the back stack
//   Device.OpenDialogs / Device.TopDialog     dialogs shown now (title, message, buttons, view); Device.ShownDialogs: all so far
//   Device.Toasts, Device.Hud (AndHUD text or null), ActivityStack.ExternalIntents (browser, home...),
//   ActivityStack.AtHomeScreen (the app sent the user home)
//   Device.VisibleRoot               the view tree the user sees (top dialog's, else the activity's)
//   Device.VisibleViews()            every shown view of it, depth first, with its depth
//   Device.Find("idName")            a view by its Resource.Id name: in the top dialog while one is open, else the activity
//   Device.Screen()                  a text dump: activity, toolbar, HUD, every shown view, dialogs with theirs, toasts
//   Device.Describe(view)            one line: id, type, text/state
//   Device.Shown("id", n)            the n-th shown view with that id (null if none; a hidden one can't be acted on)
//   Device.Tap(view) / Tap("id", n)  a click (toggles check boxes; taps a drawer menu item by id too)
//   Device.Type("id", text)          replace an EditText's text (raises the text events); a DatePicker takes
//                                    yyyy-MM-dd, a TimePicker HH:mm; id "-" is the top dialog's first such field
//   Device.Check("id")               toggle a CompoundButton
//   Device.Select("id", n)           choose item n of a Spinner
//                                    (Type/Check/Select on a layout act on the field inside it: form-field views)
//   Device.TapItem("listId", n)      tap row n of a RecyclerView (its item view, or the layout in it that listens) or ListView (ItemClick)
//   Device.Pull("id")                pull to refresh a SwipeRefreshLayout
//   Device.EditorAction("id")        the keyboard's Done key in a text field
//   Device.AnswerDialog("OK")        press a button of the top dialog
//   Device.Back()                    the back key;  Device.ToolbarHome(): the toolbar's home/up button
//   Device.Speak("phrase", ...)      what the microphone hears for a running SpeechRecognizer
// Each action runs the app's handlers and then pumps the main loop until the app has settled: no
// work for IdleMillis and every async void handler the action started finished (a still-running one,
// e.g. a timer loop, is waited for only until 2 s pass with no work; 10 s at most).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Views;
using Android.Widget;

namespace Android.Headless
{
    public static class Device
    {
        static readonly List<Dialog> _dialogs = new List<Dialog>();
        static readonly List<(Dialog, string)> _shown = new List<(Dialog, string)>();

        public static string PackageName { get; set; } = "com.app.droid";
        public static string VersionName { get; set; } = "1.0";
        public static int VersionCode { get; set; } = 1;
        public static string ApplicationLabel { get; set; } = "App";
        /// <summary>Whether the phone has a network connection (ConnectivityManager.ActiveNetworkInfo).</summary>
        public static bool NetworkConnected { get; set; } = true;
        /// <summary>Milliseconds of quiet after which an action is taken as finished.</summary>
        public static int IdleMillis { get; set; } = 300;
        /// <summary>How many faces the camera sees.</summary>
        public static int FacesInView { get; set; } = 1;

        public static List<string> Toasts { get; } = new List<string>();
        /// <summary>The progress HUD's message while it is shown (AndHUD), else null.</summary>
        public static string Hud { get; set; }
        public static IReadOnlyList<Dialog> OpenDialogs { get { lock (_dialogs) return _dialogs.ToList(); } }
        /// <summary>Every dialog shown since the start with the text it showed then, newest last (also one shown and closed within an action).</summary>
        public static IReadOnlyList<(Dialog Dialog, string Text)> ShownDialogs { get { lock (_dialogs) return _shown.ToList(); } }
        public static Dialog TopDialog { get { lock (_dialogs) return _dialogs.LastOrDefault(); } }
        public static Activity CurrentActivity => ActivityStack.Top;

        internal static void AddDialog(Dialog d) { lock (_dialogs) { _dialogs.Add(d); _shown.Add((d, TextOf(d.Window.DecorView))); } }
        internal static void RemoveDialog(Dialog d) { lock (_dialogs) _dialogs.Remove(d); }
        internal static void AddToast(string text) { lock (Toasts) Toasts.Add(text); }

        /// <summary>Starts the app as Android would: Application.OnCreate, then the launcher activity.</summary>
        public static void Start(Application app, Type launcherActivity)
        {
            MainLoop.AttachCurrentThread();
            var b = Busy;
            app.OnCreate();
            if (launcherActivity != null) app.StartActivity(new Android.Content.Intent(app, launcherActivity) { Flags = Android.Content.ActivityFlags.NewTask });
            RunUntilIdle(b);
        }

        /// <summary>Creates the [Application] class of the loaded assemblies through its (IntPtr, JniHandleOwnership) constructor (or a parameterless one).</summary>
        public static Application CreateApplication()
        {
            LayoutInflater.LoadReferencedAssemblies();
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (asm.IsDynamic) continue;
                Type[] types;
                try { types = asm.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types)
                {
                    if (!typeof(Application).IsAssignableFrom(t) || Attribute.GetCustomAttribute(t, typeof(ApplicationAttribute)) == null) continue;
                    var ctor = t.GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(Android.Runtime.JniHandleOwnership) }, null);
                    return ctor != null
                        ? (Application)ctor.Invoke(new object[] { IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer })
                        : (Application)Activator.CreateInstance(t, true);
                }
            }
            throw new InvalidOperationException("No [Application] class is loaded");
        }

        /// <summary>Forgets every activity, dialog, toast and the HUD, as a new process would start.</summary>
        public static void Reset()
        {
            ActivityStack.Reset();
            lock (_dialogs) { _dialogs.Clear(); _shown.Clear(); }
            lock (Toasts) Toasts.Clear();
            Hud = null;
            FacesInView = 1;
            MainLoop.RemoveCallbacks(null);
        }

        /// <summary>The [Activity(MainLauncher = true)] class among the loaded assemblies, or null.</summary>
        public static Type FindLauncherActivity()
        {
            LayoutInflater.LoadReferencedAssemblies();
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (asm.IsDynamic) continue;
                Type[] types;
                try { types = asm.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types)
                    if (Attribute.GetCustomAttribute(t, typeof(ActivityAttribute)) is ActivityAttribute a && a.MainLauncher) return t;
            }
            return null;
        }

        public static void Pump(int millis) => MainLoop.Pump(millis);
        public static void RunUntilIdle() => MainLoop.RunUntilIdle(IdleMillis);
        static void RunUntilIdle(int baseline) => MainLoop.RunUntilIdle(IdleMillis, baseline: baseline);
        static int Busy => MainLoop.OutstandingAsyncOperations;

        /// <summary>The tree the user acts on: the top dialog's window, else the top activity's.</summary>
        public static View VisibleRoot => TopDialog?.Window.DecorView ?? CurrentActivity?.Window.DecorView;

        /// <summary>Every shown view under the visible root (Gone/Invisible subtrees skipped), depth first.</summary>
        public static IList<(View View, int Depth)> VisibleViews() => VisibleViews(VisibleRoot);

        /// <summary>Every shown view under <paramref name="root"/>, depth first, with its depth.</summary>
        public static IList<(View View, int Depth)> VisibleViews(View root)
        {
            var list = new List<(View, int)>();
            void Walk(View v, int depth)
            {
                if (v.Visibility != ViewStates.Visible) return;
                list.Add((v, depth));
                if (v is ViewGroup g) foreach (var c in g.Children) Walk(c, depth + 1);
            }
            if (root != null) Walk(root, 0);
            return list;
        }

        /// <summary>
        /// A view by its Resource.Id name where the user can reach it: in the top dialog while one is
        /// open (dialogs are modal), else in the current activity. Null if none.
        /// </summary>
        public static View Find(string idName)
        {
            var id = ResourceTable.IdOf("Id", idName);
            if (id == 0) return null;
            var d = TopDialog;
            if (d != null) return d.Window.DecorView.FindViewById(id);
            return CurrentActivity?.Window.DecorView.FindViewById(id);
        }

        /// <summary>"-" (or null) names the first text, date or time field of the top dialog (those have no id).</summary>
        static View Require(string idName)
        {
            if (string.IsNullOrEmpty(idName) || idName == "-")
            {
                var root = TopDialog?.Window.DecorView ?? throw new ArgumentException("No dialog is open");
                return Walk(root).FirstOrDefault(v => v is EditText || v is DatePicker || v is TimePicker) ?? throw new ArgumentException("The dialog has no text, date or time field");
            }
            return Shown(idName) ?? throw NotShown(idName, "view");
        }

        /// <summary>
        /// The shown view with that id, the index-th when several are shown (rows of a list repeat ids;
        /// a screen may hold an id twice and hide one); null if none is shown.
        /// </summary>
        public static View Shown(string idName, int index = 0)
        {
            var shown = VisibleViews().Select(v => v.View).Where(v => v.IdName == idName).ToList();
            if (index < 0 || (shown.Count > 0 && index >= shown.Count)) throw new ArgumentOutOfRangeException(nameof(index), $"{shown.Count} shown views have id '{idName}'");
            return shown.ElementAtOrDefault(index);
        }

        /// <summary>A view the screen holds but does not show can't be reached, as on a phone.</summary>
        static Exception NotShown(string idName, string what) => Find(idName) != null
            ? new InvalidOperationException("'" + idName + "' is not shown")
            : new ArgumentException("No " + what + " with id '" + idName + "' on the screen");

        /// <summary>The view itself when it is a T, else the first T inside it (a form-field wrapper's field).</summary>
        static T Inner<T>(View v) where T : View => v as T ?? Walk(v).OfType<T>().FirstOrDefault();

        static IEnumerable<View> Walk(View v)
        {
            yield return v;
            if (v is ViewGroup g) foreach (var c in g.Children) foreach (var x in Walk(c)) yield return x;
        }

        /// <summary>The text a view shows (its own, or its first TextView's).</summary>
        public static string TextOf(View v)
        {
            if (v is TextView t) return t.Text;
            if (v is ViewGroup g) foreach (var c in g.Children) { var s = TextOf(c); if (!string.IsNullOrEmpty(s)) return s; }
            return null;
        }

        /// <summary>One line for a view: id name, type, and its text or state.</summary>
        public static string Describe(View v)
        {
            var sb = new StringBuilder();
            sb.Append(v.IdName ?? "-").Append(' ').Append(v.GetType().Name);
            switch (v)
            {
                case CompoundButton cb: sb.Append(" \"").Append(cb.Text).Append("\" ").Append(cb.Checked ? "[x]" : "[ ]"); break;
                case EditText et: sb.Append(" \"").Append(et.Text).Append('"'); if (!string.IsNullOrEmpty(et.Hint)) sb.Append(" hint=\"").Append(et.Hint).Append('"'); break;
                case TextView tv: if (!string.IsNullOrEmpty(tv.Text)) sb.Append(" \"").Append(tv.Text).Append('"'); break;
                case Spinner sp:
                    sb.Append(" selected=").Append(sp.SelectedItemPosition).Append(" \"").Append(TextOf(sp.SelectedView)).Append("\" of ").Append(sp.Count);
                    var items = sp.ItemTexts();
                    sb.Append(" [").Append(string.Join(" | ", items.Take(12))).Append(items.Count > 12 ? " | ..." : "").Append(']');
                    break;
                case ProgressBar pb: sb.Append(" progress=").Append(pb.Progress).Append('/').Append(pb.Max); break;
                case ImageView iv: sb.Append(iv.HasImage ? " image=" + iv.ImageDescription : " no-image"); break;
                case AndroidX.RecyclerView.Widget.RecyclerView rv: sb.Append(" items=").Append(rv.GetAdapter()?.ItemCount ?? 0); break;
                case ListView lv: sb.Append(" items=").Append(lv.Count); break;
                case DatePicker dp: sb.Append(' ').Append(dp.DateTime.ToString("yyyy-MM-dd")); break;
                case TimePicker tp: sb.Append(' ').Append(tp.Hour.ToString("00")).Append(':').Append(tp.Minute.ToString("00")); break;
                case AndroidX.DrawerLayout.Widget.DrawerLayout dl: sb.Append(dl.IsOpen ? " open" : " closed"); break;
                case Google.Android.Material.Navigation.NavigationView nv:
                    var menu = (Menu)nv.Menu;
                    sb.Append(" menu: ").Append(string.Join(", ", menu.Items.Where(i => i.IsVisible).Select(i => (i.IdName ?? "-") + "=\"" + i.TitleFormatted + "\"")));
                    break;
            }
            if (!v.Enabled) sb.Append(" (disabled)");
            return sb.ToString();
        }

        /// <summary>A tap on the view: its click (and toggle for check boxes), then the main loop runs.</summary>
        public static bool Tap(View view)
        {
            var b = Busy;
            var handled = view.PerformClick();
            RunUntilIdle(b);
            return handled;
        }

        /// <summary>A tap by id: the index-th shown view with that id, else an item of the open drawer's menu (nav_*).</summary>
        public static bool Tap(string idName, int index = 0)
        {
            var v = Shown(idName, index);
            if (v != null) return Tap(v);
            var id = ResourceTable.IdOf("Id", idName);
            var nav = VisibleViews().Select(x => x.View).OfType<Google.Android.Material.Navigation.NavigationView>().FirstOrDefault(n => n.Menu.FindItem(id) != null);
            if (nav == null) throw NotShown(idName, "view or menu item");
            var b = Busy;
            var r = nav.SelectItem(id);
            RunUntilIdle(b);
            return r;
        }

        /// <summary>Types into a field: the text replaces the old one; a DatePicker takes yyyy-MM-dd.</summary>
        public static void Type(string idName, string text) => Type(Require(idName), text);
        public static void Type(View view, string text)
        {
            // A form-field wrapper (a layout holding the field) takes the text into its field.
            if (!(view is TextView) && !(view is DatePicker) && !(view is TimePicker))
                view = Walk(view).FirstOrDefault(v => v is EditText || v is DatePicker || v is TimePicker) ?? view;
            if (!view.Enabled) throw new InvalidOperationException(Describe(view) + " is disabled");
            var b = Busy;
            switch (view)
            {
                case DatePicker dp: dp.DateTime = DateTime.ParseExact(text, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); break;
                case TimePicker tp:
                    var t = TimeSpan.ParseExact(text, new[] { @"hh\:mm", @"h\:mm" }, System.Globalization.CultureInfo.InvariantCulture);
                    tp.Hour = t.Hours; tp.Minute = t.Minutes;
                    break;
                case TextView tv: tv.RequestFocus(); tv.Text = text; break;
                default: throw new InvalidOperationException(Describe(view) + " takes no text");
            }
            RunUntilIdle(b);
        }

        /// <summary>Types into the top dialog's date picker.</summary>
        public static void SetDialogDate(DateTime date)
        {
            var dp = TopDialog is DatePickerDialog d ? d.DatePicker : throw new InvalidOperationException("No date picker dialog is open");
            dp.DateTime = date;
        }

        public static void Check(string idName)
        {
            var v = Inner<CompoundButton>(Require(idName)) ?? throw new InvalidOperationException(idName + " is not a check box, switch or radio button");
            Tap(v);
        }

        public static void Select(string idName, int position)
        {
            var sp = Inner<Spinner>(Require(idName)) ?? throw new InvalidOperationException(idName + " is not a spinner");
            if (!sp.Enabled) throw new InvalidOperationException(idName + " is disabled");
            if (position < 0 || position >= sp.Count) throw new ArgumentOutOfRangeException(nameof(position), $"{idName} has {sp.Count} items");
            var b = Busy;
            sp.SetSelection(position);
            RunUntilIdle(b);
        }

        public static void TapItem(string listIdName, int position)
        {
            var v = Require(listIdName);
            switch (v)
            {
                case AndroidX.RecyclerView.Widget.RecyclerView rv:
                    var holder = rv.FindViewHolderForAdapterPosition(position) ?? throw new ArgumentOutOfRangeException(nameof(position), $"{listIdName} has {rv.ViewHolders.Count} items");
                    // The finger lands on the row: the row itself when it listens, else the shown layout in it that does.
                    var row = holder.ItemView;
                    Tap(row.HasOnClickListeners ? row : VisibleViews(row).Select(x => x.View).OfType<ViewGroup>().FirstOrDefault(x => x.HasOnClickListeners) ?? row);
                    return;
                case ListView lv:
                    if (position < 0 || position >= lv.Count) throw new ArgumentOutOfRangeException(nameof(position), $"{listIdName} has {lv.Count} items");
                    var b = Busy;
                    lv.PerformItemClick(lv.GetItemView(position), position + lv.HeaderViewsCount, position);
                    RunUntilIdle(b);
                    return;
                default: throw new InvalidOperationException(listIdName + " is not a list");
            }
        }

        /// <summary>The pull-to-refresh gesture on a SwipeRefreshLayout (or the one inside the view).</summary>
        public static void Pull(string idName)
        {
            var v = Inner<AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout>(Require(idName)) ?? throw new InvalidOperationException(idName + " can't be pulled to refresh");
            var b = Busy;
            v.PerformRefresh();
            RunUntilIdle(b);
        }

        public static bool EditorAction(string idName, Android.Views.InputMethods.ImeAction action = Android.Views.InputMethods.ImeAction.Done)
        {
            var tv = Require(idName) as TextView ?? throw new InvalidOperationException(idName + " is not a text field");
            var b = Busy;
            var r = tv.OnEditorAction(action);
            RunUntilIdle(b);
            return r;
        }

        public static bool AnswerDialog(string buttonText)
        {
            var d = TopDialog ?? throw new InvalidOperationException("No dialog is open");
            var b = Busy;
            var r = d.Click(buttonText);
            if (!r) throw new ArgumentException($"The dialog has no button '{buttonText}' (it has: {string.Join(", ", d.Buttons)})");
            RunUntilIdle(b);
            return r;
        }

        public static void Back()
        {
            var b = Busy;
            ActivityStack.Back();
            RunUntilIdle(b);
        }

        /// <summary>The toolbar's home/up button: the activity's OnOptionsItemSelected with android.R.id.home.</summary>
        public static void ToolbarHome()
        {
            var b = Busy;
            CurrentActivity?.OnOptionsItemSelected(new MenuItem(Android.Resource.Id.Home, "home"));
            RunUntilIdle(b);
        }

        public static void Speak(params string[] phrases)
        {
            var r = Android.Speech.SpeechRecognizer.Listening ?? throw new InvalidOperationException("Nothing is listening");
            var b = Busy;
            r.Hear(phrases);
            RunUntilIdle(b);
        }

        static void AppendTree(StringBuilder sb, View root, int indent)
        {
            foreach (var (v, depth) in VisibleViews(root))
            {
                if (v is ViewGroup g && g.IsDecor) continue;
                sb.Append(new string(' ', (depth + indent - 1) * 2)).AppendLine(Describe(v));
            }
        }

        /// <summary>Back on a dialog: cancels it when cancelable. True if a dialog took the key.</summary>
        internal static bool DismissTopDialogForBack()
        {
            var d = TopDialog;
            if (d == null) return false;
            if (d.Cancelable) d.Cancel();
            return true;
        }

        /// <summary>A text dump of the screen: activity, dialogs, toasts, HUD, every shown view.</summary>
        public static string Screen()
        {
            var sb = new StringBuilder();
            var a = CurrentActivity;
            sb.AppendLine("activity: " + (a == null ? "(none)" : a.GetType().Name + (a.Title != null ? " \"" + a.Title + "\"" : "")));
            if (a is AndroidX.AppCompat.App.AppCompatActivity ac && ac.SupportActionBar != null && ac.SupportActionBar.IsShowing && ac.SupportActionBar.DisplayShowTitleEnabled && ac.SupportActionBar.Title != null)
                sb.AppendLine("toolbar: \"" + ac.SupportActionBar.Title + "\"");
            if (Hud != null) sb.AppendLine("hud: \"" + Hud + "\"");
            if (a != null) AppendTree(sb, a.Window.DecorView, 1);
            foreach (var d in OpenDialogs)
            {
                sb.AppendLine("dialog: " + (d.Title != null ? "\"" + d.Title + "\" " : "") + (d.Message != null ? "\"" + d.Message + "\" " : "") + (d.Buttons.Count > 0 ? "[" + string.Join("] [", d.Buttons) + "]" : ""));
                AppendTree(sb, d.Window.DecorView, 1);
            }
            lock (Toasts) foreach (var t in Toasts) sb.AppendLine("toast: \"" + t + "\"");
            foreach (var i in ActivityStack.ExternalIntents) sb.AppendLine("outside the app: " + i);
            if (ActivityStack.AtHomeScreen) sb.AppendLine("(the app is in the background: home screen)");
            return sb.ToString();
        }
    }
}
