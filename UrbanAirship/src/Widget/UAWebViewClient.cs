/*
 * Exposes the Java com/urbanairship/widget/UAWebViewClient, a WebViewClient subclass, to managed
 * code, together with its command and scheme string constants. Managed calls such as InterceptUrl,
 * IsWhiteListed and OnClose convert their arguments to JNI values and invoke the Java method
 * through the shared _members table. When Java calls those methods on a managed subclass, the n_
 * callbacks find the managed peer and call the C# override. Each callback delegate is cached in a
 * static cb_ field the first time its handler getter runs. SetActionCompletionCallback also
 * accepts a plain managed delegate, which it wraps before passing on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Widget
{
	/// <summary>
	/// UAWebViewClient
	/// </summary>
	[Register ("com/urbanairship/widget/UAWebViewClient", DoNotGenerateAcw=true)]
	public class UAWebViewClient : global::Android.Webkit.WebViewClient {
		/// <summary>
		/// Register maps each constant to the Java static field it names. Because these are const,
		/// their values are compiled into calling assemblies, so a change here only takes effect
		/// once those callers are rebuilt.
		/// </summary>
		[Register ("CLOSE_COMMAND")]
		public const string CloseCommand = "close";

		[Register ("RUN_ACTIONS_COMMAND")]
		public const string RunActionsCommand = "run-actions";

		[Register ("RUN_BASIC_ACTIONS_COMMAND")]
		public const string RunBasicActionsCommand = "run-basic-actions";

		[Register ("UA_ACTION_SCHEME")]
		public const string UaActionScheme = "uairship";

		/// <summary>
		/// Each of these stays null until its handler getter first runs, then holds the delegate
		/// that getter created for reuse.
		/// </summary>
		static Delegate cb_interceptUrl_Landroid_webkit_WebView_Ljava_lang_String_;
		static Delegate cb_isWhiteListed_Ljava_lang_String_;
		static Delegate cb_onClose_Landroid_webkit_WebView_;
		static Delegate cb_setActionCompletionCallback_Lcom_urbanairship_actions_ActionCompletionCallback_;
		static Delegate cb_setFaviconEnabled_Z;

		/// <summary>
		/// Wraps the delegate in an ActionCompletionCallback. The cast to IActionCompletionCallback
		/// binds the call to the interface overload, which hands the callback to Java, rather than
		/// back to this method.
		/// </summary>
		public virtual void SetActionCompletionCallback (global::System.Action<global::UrbanAirship.Actions.ActionArguments, global::UrbanAirship.Actions.ActionResult> callback)
		{
			SetActionCompletionCallback ((global::UrbanAirship.Actions.IActionCompletionCallback) new global::UrbanAirship.Actions.ActionCompletionCallback (callback));
		}

		/// <summary>
		/// Hides the base class_ref so that code in this type resolves this Java class rather than
		/// android.webkit.WebViewClient.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members read from _members, so they always name the same Java class and
		/// managed type used by the invokes below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object around javaReference; transfer decides whether this
		/// wrapper takes ownership of that reference.
		/// </summary>
		protected UAWebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.urbanairship.widget']/class[@name='UAWebViewClient']/constructor[@name='UAWebViewClient']"
		[Register (".ctor", "()V", "")]
		public unsafe UAWebViewClient ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java instance exists for this object, so no new
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java constructor takes no arguments, so a null argument pointer is passed
				// and the finally has nothing to keep alive.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes over the new local reference before the Java constructor runs,
				// so the peer is already bound during construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.urbanairship.widget']/class[@name='UAWebViewClient']/constructor[@name='UAWebViewClient' and count(parameter)=1 and parameter[1][@type='com.urbanairship.actions.ActionRunRequestFactory']]"
		[Register (".ctor", "(Lcom/urbanairship/actions/ActionRunRequestFactory;)V", "")]
		protected unsafe UAWebViewClient (global::UrbanAirship.Actions.ActionRunRequestFactory actionRunRequestFactory)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

		  JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null factory is passed to Java as a null reference; the factory wrapper is kept
			// alive in the finally until construction is done.
			__args [0] = new JniArgumentValue ((actionRunRequestFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) actionRunRequestFactory).Handle);
			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/urbanairship/actions/ActionRunRequestFactory;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/urbanairship/actions/ActionRunRequestFactory;)V", this, __args);
			} finally {
				GC.KeepAlive (actionRunRequestFactory);
			}
		}

		/// <summary>
		/// The runtime calls this getter when a managed subclass overrides InterceptUrl, and gets
		/// back a cached delegate to n_InterceptUrl.
		/// </summary>
		static Delegate GetInterceptUrl_Landroid_webkit_WebView_Ljava_lang_String_Handler ()
		{
			if (cb_interceptUrl_Landroid_webkit_WebView_Ljava_lang_String_ == null)
				cb_interceptUrl_Landroid_webkit_WebView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_InterceptUrl_Landroid_webkit_WebView_Ljava_lang_String_);
			return cb_interceptUrl_Landroid_webkit_WebView_Ljava_lang_String_;
		}

		/// <summary>
		/// The bool returned by the managed InterceptUrl is passed straight back to Java as the
		/// result. Both incoming handles are borrowed from the caller.
		/// </summary>
		static bool n_InterceptUrl_Landroid_webkit_WebView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webView, IntPtr native_url)
		{
			var __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Widget.UAWebViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView webView = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_webView, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InterceptUrl (webView, url);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.widget']/class[@name='UAWebViewClient']/method[@name='interceptUrl' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='java.lang.String']]"
		[Register ("interceptUrl", "(Landroid/webkit/WebView;Ljava/lang/String;)Z", "GetInterceptUrl_Landroid_webkit_WebView_Ljava_lang_String_Handler")]
		protected virtual unsafe bool InterceptUrl (global::Android.Webkit.WebView webView, string url)
		{
			const string __id = "interceptUrl.(Landroid/webkit/WebView;Ljava/lang/String;)Z";
			// The Java string is created before the try, so the finally has a local reference to
			// delete once the call ends, whether it returns or throws.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((webView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
				__args [1] = new JniArgumentValue (native_url);
				// On a managed subclass this reaches the Java implementation non-virtually, so an
				// override that calls base does not recurse into itself.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (webView);
			}
		}

		/// <summary>
		/// Supplies the cached delegate that routes Java's isWhiteListed to a managed override.
		/// </summary>
		static Delegate GetIsWhiteListed_Ljava_lang_String_Handler ()
		{
			if (cb_isWhiteListed_Ljava_lang_String_ == null)
				cb_isWhiteListed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsWhiteListed_Ljava_lang_String_);
			return cb_isWhiteListed_Ljava_lang_String_;
		}

		static bool n_IsWhiteListed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			var __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Widget.UAWebViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The url arrives as a borrowed Java string and is read into a managed string before
			// the override is called.
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsWhiteListed (url);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.widget']/class[@name='UAWebViewClient']/method[@name='isWhiteListed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isWhiteListed", "(Ljava/lang/String;)Z", "GetIsWhiteListed_Ljava_lang_String_Handler")]
		protected virtual unsafe bool IsWhiteListed (string url)
		{
			const string __id = "isWhiteListed.(Ljava/lang/String;)Z";
			// The only argument is a string the method creates itself, so deleting that local
			// reference is the only cleanup needed; nothing requires GC.KeepAlive.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Supplies the cached delegate that routes Java's onClose to a managed override.
		/// </summary>
		static Delegate GetOnClose_Landroid_webkit_WebView_Handler ()
		{
			if (cb_onClose_Landroid_webkit_WebView_ == null)
				cb_onClose_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClose_Landroid_webkit_WebView_);
			return cb_onClose_Landroid_webkit_WebView_;
		}

		static void n_OnClose_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webView)
		{
			var __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Widget.UAWebViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The WebView handle belongs to the caller and is wrapped without taking ownership.
			global::Android.Webkit.WebView webView = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_webView, JniHandleOwnership.DoNotTransfer);
			__this.OnClose (webView);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.widget']/class[@name='UAWebViewClient']/method[@name='onClose' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[Register ("onClose", "(Landroid/webkit/WebView;)V", "GetOnClose_Landroid_webkit_WebView_Handler")]
		public virtual unsafe void OnClose (global::Android.Webkit.WebView webView)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null webView is sent as a Java null; the wrapper is kept alive until the void call
			// returns.
			__args [0] = new JniArgumentValue ((webView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onClose.(Landroid/webkit/WebView;)V", this, __args);
			} finally {
				GC.KeepAlive (webView);
			}
		}

		static Delegate GetSetActionCompletionCallback_Lcom_urbanairship_actions_ActionCompletionCallback_Handler ()
		{
			if (cb_setActionCompletionCallback_Lcom_urbanairship_actions_ActionCompletionCallback_ == null)
				cb_setActionCompletionCallback_Lcom_urbanairship_actions_ActionCompletionCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActionCompletionCallback_Lcom_urbanairship_actions_ActionCompletionCallback_);
			return cb_setActionCompletionCallback_Lcom_urbanairship_actions_ActionCompletionCallback_;
		}

		/// <summary>
		/// The callback handle is wrapped as an IActionCompletionCallback so an override receives
		/// the interface, not a raw handle.
		/// </summary>
		static void n_SetActionCompletionCallback_Lcom_urbanairship_actions_ActionCompletionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionCompletionCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Widget.UAWebViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::UrbanAirship.Actions.IActionCompletionCallback actionCompletionCallback = global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.IActionCompletionCallback> (native_actionCompletionCallback, JniHandleOwnership.DoNotTransfer);
			__this.SetActionCompletionCallback (actionCompletionCallback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.widget']/class[@name='UAWebViewClient']/method[@name='setActionCompletionCallback' and count(parameter)=1 and parameter[1][@type='com.urbanairship.actions.ActionCompletionCallback']]"
		[Register ("setActionCompletionCallback", "(Lcom/urbanairship/actions/ActionCompletionCallback;)V", "GetSetActionCompletionCallback_Lcom_urbanairship_actions_ActionCompletionCallback_Handler")]
		public virtual unsafe void SetActionCompletionCallback (global::UrbanAirship.Actions.IActionCompletionCallback actionCompletionCallback)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast to Java.Lang.Object reaches the handle. An implementation that does not
			// derive from Java.Lang.Object fails here with InvalidCastException, and null is sent
			// as a Java null.
			__args [0] = new JniArgumentValue ((actionCompletionCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) actionCompletionCallback).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setActionCompletionCallback.(Lcom/urbanairship/actions/ActionCompletionCallback;)V", this, __args);
			} finally {
				GC.KeepAlive (actionCompletionCallback);
			}
		}

		/// <summary>
		/// Supplies the cached delegate that routes Java's setFaviconEnabled to a managed override.
		/// </summary>
		static Delegate GetSetFaviconEnabled_ZHandler ()
		{
			if (cb_setFaviconEnabled_Z == null)
				cb_setFaviconEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFaviconEnabled_Z);
			return cb_setFaviconEnabled_Z;
		}

		static void n_SetFaviconEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			// The JNI boolean needs no conversion, so the peer lookup and the call fit in one
			// expression.
			global::Java.Lang.Object.GetObject<global::UrbanAirship.Widget.UAWebViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetFaviconEnabled (enabled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.widget']/class[@name='UAWebViewClient']/method[@name='setFaviconEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFaviconEnabled", "(Z)V", "GetSetFaviconEnabled_ZHandler")]
		public virtual unsafe void SetFaviconEnabled (bool enabled)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A primitive bool is copied into the argument slot; no reference is created, so the
			// finally has nothing to release.
			__args [0] = new JniArgumentValue (enabled);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFaviconEnabled.(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type. All "name.signature" method lookups in
		/// this class resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/widget/UAWebViewClient", typeof (UAWebViewClient));
	}
}
