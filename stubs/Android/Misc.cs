// Stand-in for Android: the smaller framework areas the app and the bindings touch — the framework's
// own Android.Resource ids, speech recognition (the host speaks through Device.Speak), the
// phone-number text watcher, WebView,
// ICU calendar, and the types the bindings name only as parameter/return types (location,
// Bluetooth LE, notifications, Firebase messaging).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Headless;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;

namespace Android
{
    /// <summary>The framework's resource ids (android.R).</summary>
    public sealed class Resource
    {
        public sealed class Id
        {
            public const int Home = 0x0102002c;
            public const int Text1 = 0x01020014;
            public const int Content = 0x01020002;
        }
        public sealed class Attribute
        {
            public const int StateEnabled = 0x0101009e;
            public const int StatePressed = 0x010100a7;
            public const int StateChecked = 0x010100a0;
        }
        public sealed class Layout
        {
            public const int SimpleListItem1 = 0x01090003;
            public const int SimpleSpinnerItem = 0x01090008;
            public const int SimpleSpinnerDropDownItem = 0x01090009;
        }
    }
}

namespace Android.Speech
{
    public enum SpeechRecognizerError
    {
        NetworkTimeout = 1, Network = 2, Audio = 3, Server = 4, Client = 5, SpeechTimeout = 6, NoMatch = 7,
        RecognizerBusy = 8, InsufficientPermissions = 9,
    }

    public interface IRecognitionListener : IJavaObject
    {
        void OnBeginningOfSpeech();
        void OnBufferReceived(byte[] buffer);
        void OnEndOfSpeech();
        void OnError([GeneratedEnum] SpeechRecognizerError error);
        void OnEvent(int eventType, Bundle @params);
        void OnPartialResults(Bundle partialResults);
        void OnReadyForSpeech(Bundle @params);
        void OnResults(Bundle results);
        void OnRmsChanged(float rmsdB);
    }

    public static class RecognizerIntent
    {
        public const string ActionRecognizeSpeech = "android.speech.action.RECOGNIZE_SPEECH";
        public const string ExtraCallingPackage = "calling_package";
        public const string ExtraLanguage = "android.speech.extra.LANGUAGE";
        public const string ExtraLanguageModel = "android.speech.extra.LANGUAGE_MODEL";
        public const string ExtraPartialResults = "android.speech.extra.PARTIAL_RESULTS";
        public const string ExtraMaxResults = "android.speech.extra.MAX_RESULTS";
        public const string LanguageModelFreeForm = "free_form";
    }

    /// <summary>Listens until the host speaks (Device.Speak) or it is stopped.</summary>
    public class SpeechRecognizer : Java.Lang.Object
    {
        public const string ResultsRecognition = "results_recognition";
        internal static SpeechRecognizer Listening;
        IRecognitionListener _listener;

        SpeechRecognizer() { }
        /// <summary>
        /// Always true here; on Android this depends on a recognition service being installed on
        /// the device.
        /// </summary>
        public static bool IsRecognitionAvailable(Context context) => true;
        public static SpeechRecognizer CreateSpeechRecognizer(Context context) => new SpeechRecognizer();
        public void SetRecognitionListener(IRecognitionListener listener) => _listener = listener;

        /// <summary>
        /// No audio is recorded: only OnReadyForSpeech is posted, and results or NoMatch arrive
        /// later through Hear when the host speaks.
        /// </summary>
        public void StartListening(Intent recognizerIntent)
        {
            if (Listening != null && Listening != this) { _listener?.OnError(SpeechRecognizerError.RecognizerBusy); return; }
            Listening = this;
            MainLoop.Post(() => _listener?.OnReadyForSpeech(new Bundle()));
        }
        /// <summary>
        /// Stopping only clears the listening slot; unlike Android, no end-of-speech or result
        /// callbacks follow, and Cancel behaves the same.
        /// </summary>
        public void StopListening() { if (Listening == this) Listening = null; }
        public void Cancel() { if (Listening == this) Listening = null; }
        public void Destroy() { if (Listening == this) Listening = null; _listener = null; }

        internal void Hear(IList<string> phrases)
        {
            var l = _listener;
            Listening = null;
            if (l == null) return;
            l.OnBeginningOfSpeech();
            l.OnEndOfSpeech();
            if (phrases == null || phrases.Count == 0) { l.OnError(SpeechRecognizerError.NoMatch); return; }
            var b = new Bundle();
            b.PutStringArrayList(ResultsRecognition, phrases.ToList());
            l.OnResults(b);
        }
    }
}

namespace Android.Telephony
{
    /// <summary>Formats a US number while it is typed: 5551234567 → (555) 123-4567.</summary>
    public class PhoneNumberFormattingTextWatcher : Java.Lang.Object, ITextWatcher
    {
        bool _selfChange;
        public void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after) { }
        public void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count) { }
        public void AfterTextChanged(IEditable s)
        {
            if (_selfChange) return;
            var text = s.ToString();
            var digits = new string(text.Where(char.IsDigit).ToArray());
            var lead = digits.StartsWith("1") && digits.Length > 10 ? "1 " : "";
            if (lead.Length > 0) digits = digits.Substring(1);
            string formatted;
            if (text.Any(c => !char.IsDigit(c) && c != '(' && c != ')' && c != ' ' && c != '-' && c != '+') || digits.Length > 10) return;
            if (digits.Length <= 3) formatted = digits;
            else if (digits.Length <= 7) formatted = digits.Substring(0, 3) + "-" + digits.Substring(3);
            else formatted = "(" + digits.Substring(0, 3) + ") " + digits.Substring(3, 3) + "-" + digits.Substring(6);
            formatted = lead + formatted;
            if (formatted == text) return;
            _selfChange = true;
            try { s.Replace(0, s.Length(), formatted); } finally { _selfChange = false; }
        }
    }
}

namespace Android.Webkit
{
    public class WebView : Android.Widget.FrameLayout
    {
        public WebView(Context context) : base(context) { }
        public WebView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected WebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public string Url { get; private set; }
        /// <summary>
        /// Only the address is kept: nothing is loaded, and the clients set below are ignored, so
        /// no WebViewClient or WebChromeClient callbacks ever run.
        /// </summary>
        public void LoadUrl(string url) => Url = url;
        public void SetWebViewClient(WebViewClient client) { }
        public void SetWebChromeClient(WebChromeClient client) { }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public WebViewClient() { }
        protected WebViewClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class WebChromeClient : Java.Lang.Object
    {
        public WebChromeClient() { }
        protected WebChromeClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Icu.Util
{
    /// <summary>ICU's calendar (same behaviour as Java.Util.Calendar).</summary>
    public class Calendar : Java.Util.Calendar
    {
        protected Calendar() { }
        public static new Calendar Instance => new Calendar();
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public static class Secure
        {
            public const string AndroidId = "android_id";
        }
    }
}

namespace Android.Locations
{
    public class Location : Java.Lang.Object
    {
        public Location(string provider) { Provider = provider; }
        protected Location(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public string Provider { get; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public interface ILocationListener : IJavaObject { }

    public enum Availability { OutOfService = 0, TemporarilyUnavailable = 1, Available = 2 }
}

namespace Android.Bluetooth
{
    [Register("android/bluetooth/BluetoothGattCharacteristic", DoNotGenerateAcw = true)]
    public class BluetoothGattCharacteristic : Java.Lang.Object
    {
        public BluetoothGattCharacteristic() { }
        protected BluetoothGattCharacteristic(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Bluetooth.LE
{
    [Register("android/bluetooth/le/ScanResult", DoNotGenerateAcw = true)]
    public class ScanResult : Java.Lang.Object
    {
        public ScanResult() { }
        protected ScanResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Widget
{
    public class RemoteViews : Java.Lang.Object
    {
        /// <summary>
        /// The package name and layout id are ignored and not kept, unlike Android's RemoteViews,
        /// which reports them back.
        /// </summary>
        public RemoteViews(string packageName, int layoutId) { }
        protected RemoteViews(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace AndroidX.Core.App
{
    public class NotificationCompat : Java.Lang.Object
    {
        public class Builder : Java.Lang.Object
        {
            /// <summary>
            /// The context and channel id are ignored and this builder has no setters or Build, so
            /// no notification can be made from it.
            /// </summary>
            public Builder(Context context, string channelId) { }
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }
        public interface IExtender : IJavaObject { Builder Extend(Builder builder); }
        public abstract class Style : Java.Lang.Object
        {
            protected Style() { }
            protected Style(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }
    }
}

namespace Firebase.Messaging
{
    public class FirebaseMessagingService : Android.App.Service
    {
        public FirebaseMessagingService() { }
        protected FirebaseMessagingService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
    public class RemoteMessage : Java.Lang.Object { }
}

namespace Firebase.Iid
{
    public class FirebaseInstanceIdService : Android.App.Service
    {
        public FirebaseInstanceIdService() { }
        protected FirebaseInstanceIdService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.App
{
    public abstract class Service : ContextWrapper
    {
        protected Service() { }
        protected Service(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

// Namespaces the app names in using directives (each needs a type to exist).
namespace Android.Renderscripts { public class RenderScript : Java.Lang.Object { } }
namespace Android.Systems { public static class Os { } }
namespace Android.Transitions { public static class TransitionManager { } }
namespace Android.Nfc { public class NfcAdapter : Java.Lang.Object { } }
namespace Android.Text.Method { public class PasswordTransformationMethod : Java.Lang.Object { } }
namespace Android.InputMethodServices { public class KeyboardView : Android.Views.View { public KeyboardView(Context context, IAttributeSet attrs) : base(context, attrs) { } } }

namespace Android.Util
{
    public sealed class Size : Java.Lang.Object
    {
        public Size(int width, int height) { Width = width; Height = height; }
        public int Width { get; }
        public int Height { get; }
    }
}

namespace Android.Views
{
    public class SurfaceView : View
    {
        public SurfaceView(Context context) : base(context) { }
        public SurfaceView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
