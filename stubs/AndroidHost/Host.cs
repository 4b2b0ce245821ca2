// Stand-in for the phone that runs the app: creates the app's [Application] class as Android would,
// runs its OnCreate, launches the [Activity(MainLauncher = true)] activity, then plays the user from
// commands (screen, tap, type, check, select, item, pull, dialog, back, push, speak, play, breath, file,
// link, wait, quit), each acted on through the Android stand-in's Device and followed by the main loop running
// until idle. The app's own folders (files, documents, local data) are inside the phone's data folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Headless;
using Java.Interop;

namespace AndroidHost
{
    public class Host
    {
        public const string Usage = "commands: screen | tap ID [N] (the N-th shown; tap home: the toolbar button) | type ID TEXT | check ID | select ID N | item ID N | pull ID | dialog TEXT | back | push JSON | speak TEXT (what the microphone hears) | play (the video player) | breath BRAC (the next breath sample) | file PATH (the next file picked) | link URL (tapped in another app, e.g. the mail) | wait MS | quit";

        public Application App { get; private set; }
        public bool Quit { get; private set; }

        string _lastActivity;
        int _toastsSeen;
        int _errorsSeen;
        int _intentsSeen;
        int _dialogsSeen;

        /// <summary>Creates the [Application] class of the app assembly, runs OnCreate and opens the launcher activity.</summary>
        public string Start(string appAssembly = "Droid.App")
        {
            // A phone always has a locale; on a machine without one (C/POSIX) the phone is en-US.
            if (CultureInfo.CurrentCulture.Equals(CultureInfo.InvariantCulture))
                CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("en-US");
            // The app's folders, as Android gives them, in the phone's data folder: files (Personal, MyDocuments)
            // and files/.local/share (LocalApplicationData).
            var data = Environment.GetEnvironmentVariable("ESSENTIALS_DATA_DIR");
            if (!string.IsNullOrEmpty(data))
            {
                var files = Path.Combine(Path.GetFullPath(data), "files");
                foreach (var (name, dir) in new[] { ("HOME", files), ("XDG_DOCUMENTS_DIR", files), ("XDG_DATA_HOME", Path.Combine(files, ".local", "share")), ("XDG_CONFIG_HOME", Path.Combine(files, ".config")) })
                {
                    Directory.CreateDirectory(dir);
                    Environment.SetEnvironmentVariable(name, dir);
                }
            }
            Assembly.Load(new AssemblyName(appAssembly));
            App = Device.CreateApplication();
            var launcher = Device.FindLauncherActivity() ?? throw new InvalidOperationException("No [Activity(MainLauncher = true)] in the app");
            Device.Start(App, launcher);
            return Changes();
        }

        /// <summary>Runs one command line and returns what it printed; a failing command gives "error: ...".</summary>
        public string Execute(string line)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#")) return "";
            var parts = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            string Arg(int i) => parts.Length > i ? parts[i] : throw new ArgumentException("missing argument; " + Usage);
            int Number(int i) => int.TryParse(Arg(i), out var n) ? n : throw new ArgumentException("'" + parts[i] + "' is not a number");
            try
            {
                switch (parts[0].ToLowerInvariant())
                {
                    case "screen":
                        return Device.Screen();
                    case "tap":
                        // "home" is the toolbar's home/menu button when no view has that id; N picks
                        // among the shown views with the id (rows of a list repeat ids).
                        if (Arg(1) == "home" && Device.Find("home") == null) Device.ToolbarHome();
                        else Device.Tap(Arg(1), parts.Length > 2 ? Number(2) : 0);
                        break;
                    case "type":
                        Device.Type(Arg(1), parts.Length > 2 ? parts[2] : "");
                        break;
                    case "check":
                        Device.Check(Arg(1));
                        break;
                    case "select":
                        Device.Select(Arg(1), Number(2));
                        break;
                    case "item":
                        Device.TapItem(Arg(1), Number(2));
                        break;
                    case "pull":
                        Device.Pull(Arg(1));
                        break;
                    case "dialog":
                        Device.AnswerDialog(line.Substring(parts[0].Length).Trim());
                        break;
                    case "back":
                        Device.Back();
                        break;
                    case "push":
                        Push(line.Substring(parts[0].Length).Trim());
                        break;
                    case "speak":
                        Device.Speak(line.Substring(parts[0].Length).Trim());
                        break;
                    case "play":
                        Google.YouTube.Player.YouTubePlayerFragment.PressPlay();
                        Device.RunUntilIdle();
                        break;
                    case "breath":
                        // What the BreathCheck device's next breath samples measure (BrAC).
                        var brac = float.TryParse(Arg(1), NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : throw new ArgumentException("'" + parts[1] + "' is not a BrAC");
                        foreach (var d in JavaSdks.Devices.BreathCheckApi.Devices) d.NextBrac = brac;
                        break;
                    case "file":
                        // The file the user picks in the next file chooser: a path on this machine.
                        var path = line.Substring(parts[0].Length).Trim();
                        if (!File.Exists(path)) throw new ArgumentException("No file " + path);
                        ((Plugin.FilePicker.FilePickerImplementation)Plugin.FilePicker.CrossFilePicker.Current).NextFile = Path.GetFullPath(path);
                        break;
                    case "link":
                        Link(Arg(1));
                        break;
                    case "wait":
                        Device.Pump(Number(1));
                        break;
                    case "quit":
                    case "exit":
                        Quit = true;
                        return "";
                    default:
                        return "error: unknown command '" + parts[0] + "'; " + Usage + Environment.NewLine;
                }
            }
            catch (Exception e)
            {
                if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
                return "error: " + e.Message + Environment.NewLine + Changes();
            }
            return Changes();
        }

        /// <summary>A push from the push service: {"alert": "...", other keys are its extras}.</summary>
        static void Push(string json)
        {
            string alert = null;
            var extras = new Dictionary<string, string>();
            using (var doc = JsonDocument.Parse(json.Length == 0 ? "{}" : json))
                foreach (var p in doc.RootElement.EnumerateObject())
                {
                    var value = p.Value.ValueKind == JsonValueKind.String ? p.Value.GetString() : p.Value.GetRawText();
                    if (p.Name.Equals("alert", StringComparison.OrdinalIgnoreCase)) alert = value;
                    else extras[p.Name] = value;
                }
            JavaSdks.UrbanAirship.PushManager.Send(alert, extras);
            JavaRuntime.Drain();
            Device.RunUntilIdle();
        }

        /// <summary>A link tapped in another app: Android starts the activity whose manifest intent filter
        /// takes it (action VIEW, its scheme, host, port and path prefix), else the browser opens it.</summary>
        void Link(string url)
        {
            XNamespace android = "http://schemas.android.com/apk/res/android";
            string A(XElement e, string name) => (string)e.Attribute(android + name);
            var uri = new Uri(url);
            var activity = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml")).Descendants("activity")
                .FirstOrDefault(a => a.Elements("intent-filter").Any(f => f.Elements("action").Any(x => A(x, "name") == Intent.ActionView)
                    && f.Elements("data").Any(d => A(d, "scheme") == uri.Scheme && (A(d, "host") ?? uri.Host) == uri.Host
                        && (A(d, "port") ?? uri.Port.ToString()) == uri.Port.ToString() && uri.AbsolutePath.StartsWith(A(d, "pathPrefix") ?? "/"))));
            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(url)) { Flags = ActivityFlags.NewTask };
            if (activity != null)
                intent.ComponentType = AppDomain.CurrentDomain.GetAssemblies().Select(asm => asm.GetType(A(activity, "name"))).First(t => t != null);
            App.StartActivity(intent);
            Device.RunUntilIdle();
        }

        /// <summary>What the last action changed: the screen now shown, open dialogs, new toasts, intents sent outside the app and errors.</summary>
        string Changes()
        {
            var sb = new StringBuilder();
            var activity = Device.CurrentActivity?.GetType().Name ?? "(none)";
            if (activity != _lastActivity) sb.AppendLine("activity: " + activity);
            _lastActivity = activity;
            var open = Device.OpenDialogs;
            foreach (var d in open) sb.AppendLine("dialog: " + Line(d, Device.TextOf(d.Window.DecorView)));
            // A popup may be shown and closed again within one action.
            var shown = Device.ShownDialogs;
            foreach (var (d, text) in shown.Skip(_dialogsSeen).Where(s => !open.Contains(s.Dialog))) sb.AppendLine("dialog shown and closed: " + Line(d, text));
            _dialogsSeen = shown.Count;
            if (Device.Hud != null) sb.AppendLine("hud: \"" + Device.Hud + "\"");
            lock (Device.Toasts)
            {
                foreach (var t in Device.Toasts.Skip(_toastsSeen)) sb.AppendLine("toast: \"" + t + "\"");
                _toastsSeen = Device.Toasts.Count;
            }
            foreach (var i in ActivityStack.ExternalIntents.Skip(_intentsSeen)) sb.AppendLine("opened outside the app: " + i);
            _intentsSeen = ActivityStack.ExternalIntents.Count;
            lock (MainLoop.UnhandledExceptions)
            {
                foreach (var e in MainLoop.UnhandledExceptions.Skip(_errorsSeen)) sb.AppendLine("app error: " + e.GetType().Name + ": " + e.Message);
                _errorsSeen = MainLoop.UnhandledExceptions.Count;
            }
            return sb.ToString();
        }

        /// <summary>A dialog's title, message (else the text it shows) and buttons.</summary>
        static string Line(Dialog d, string text)
        {
            if (d.Title != null || d.Message != null) text = null;
            return (d.Title != null ? "\"" + d.Title + "\" " : "") + (d.Message != null ? "\"" + d.Message + "\" " : "") + (text != null ? "\"" + text + "\" " : "") + "[" + string.Join("] [", d.Buttons) + "]";
        }
    }
}
