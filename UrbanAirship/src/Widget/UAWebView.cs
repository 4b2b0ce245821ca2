/*
 * Exposes the Java com/urbanairship/widget/UAWebView, a WebView subclass, to managed code. Calls
 * from C# go out through the shared _members table, which finds each Java method by a
 * "name.signature" key and invokes it on this object's Java handle. Calls from Java come back the
 * other way. For a managed subclass that overrides a virtual member, the runtime asks the handler
 * getter named in that member's Register attribute for a delegate. That delegate's n_ method finds
 * the managed object for the Java handle and calls the C# member. The four constructors differ
 * only in how many arguments they pass to the matching Java constructor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Widget
{
	/// <summary>
	/// UAWebView
	/// </summary>
	[Register ("com/urbanairship/widget/UAWebView", DoNotGenerateAcw=true)]
	public class UAWebView : global::Android.Webkit.WebView {
		/// <summary>
		/// Each cb_ field stays null until its handler getter first runs. After that it holds the
		/// delegate the getter created, and later requests reuse it.
		/// </summary>
		static Delegate cb_getCurrentMessage;
		static Delegate cb_initializeView;
		static Delegate cb_loadRichPushMessage_Lcom_urbanairship_richpush_RichPushMessage_;
		static Delegate cb_loadUrl_Ljava_lang_String_Ljava_util_Map_;
		static Delegate cb_populateCustomJavascriptInterfaces;
		
		/// <summary>
		/// Hides the base class_ref so that code in this type resolves this Java class rather than
		/// android.webkit.WebView.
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
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the base wrapper. Both come from _members, so they always agree with the lookups used by
		/// the methods below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// says whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected UAWebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.urbanairship.widget']/class[@name='UAWebView']/constructor[@name='UAWebView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe UAWebView (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the runtime is building this managed object for a Java
			// instance that already exists. Returning here stops a second, unrelated Java object
			// from being created.
			if (Handle != IntPtr.Zero)
				return;

		  JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed to Java as a null reference (IntPtr.Zero) and is not
			// rejected here.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			try {
				// GetType() is passed so that a managed subclass is instantiated as its own Java
				// class, not plain UAWebView. The handle is set before FinishCreateInstance so the
				// peer is already bound while the Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// TransferLocalRef hands the new local reference to this wrapper. The wrapper
				// keeps its own lasting reference and releases the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper reachable until the Java constructor has finished with
				// its raw handle. Otherwise the GC could collect it and release the reference
				// mid-call.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.urbanairship.widget']/class[@name='UAWebView']/constructor[@name='UAWebView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe UAWebView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

		  // Same create-then-bind sequence as the one-argument constructor, with attrs as a second
		  // reference argument.
		  JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.urbanairship.widget']/class[@name='UAWebView']/constructor[@name='UAWebView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe UAWebView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyle)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

		  JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// defStyle is a primitive copied into the argument slot, so only the reference
			// arguments context and attrs need GC.KeepAlive.
			__args [2] = new JniArgumentValue (defStyle);
			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.urbanairship.widget']/class[@name='UAWebView']/constructor[@name='UAWebView' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe UAWebView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyle, int defResStyle)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

		  JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyle);
			// defResStyle is a primitive like defStyle; the keep-alive list below again covers
			// only context and attrs.
			__args [3] = new JniArgumentValue (defResStyle);
			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// The runtime calls this getter, named in the Register attribute on CurrentMessage, when
		/// it binds Java's getCurrentMessage to a managed override.
		/// </summary>
		static Delegate GetGetCurrentMessageHandler ()
		{
			if (cb_getCurrentMessage == null)
				cb_getCurrentMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentMessage);
			return cb_getCurrentMessage;
		}

		/// <summary>
		/// Java's entry point for getCurrentMessage. The caller's handle is borrowed
		/// (DoNotTransfer), so no reference is freed. The result is returned as a fresh local
		/// reference, which becomes the Java caller's to manage.
		/// </summary>
		static IntPtr n_GetCurrentMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::UrbanAirship.Widget.UAWebView __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Widget.UAWebView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentMessage);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.widget']/class[@name='UAWebView']/method[@name='getCurrentMessage' and count(parameter)=0]"
		public virtual unsafe global::UrbanAirship.RichPush.RichPushMessage CurrentMessage {
			[Register ("getCurrentMessage", "()Lcom/urbanairship/richpush/RichPushMessage;", "GetGetCurrentMessageHandler")]
			get {
				const string __id = "getCurrentMessage.()Lcom/urbanairship/richpush/RichPushMessage;";
				// InvokeVirtualObjectMethod yields a local reference. GetObject with
				// TransferLocalRef takes it over and frees it after producing the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.RichPush.RichPushMessage> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the cached delegate that routes Java's initializeView to the managed
		/// InitializeView, creating it on first use.
		/// </summary>
		static Delegate GetInitializeViewHandler ()
		{
			if (cb_initializeView == null)
				cb_initializeView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitializeView);
			return cb_initializeView;
		}

		/// <summary>
		/// Resolves the managed peer for the borrowed Java handle and dispatches to InitializeView,
		/// so a C# override receives the Java call.
		/// </summary>
		static void n_InitializeView (IntPtr jnienv, IntPtr native__this)
		{
			global::UrbanAirship.Widget.UAWebView __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Widget.UAWebView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitializeView ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.widget']/class[@name='UAWebView']/method[@name='initializeView' and count(parameter)=0]"
		[Register ("initializeView", "()V", "GetInitializeViewHandler")]
		protected virtual unsafe void InitializeView ()
		{
			// If this object is a managed subclass, the virtual invoke goes to the Java
			// implementation non-virtually. An override that calls base therefore reaches Java
			// code instead of looping back into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("initializeView.()V", this, null);
		}

		/// <summary>
		/// Supplies the delegate that binds Java's loadRichPushMessage to a managed override, built
		/// once and cached in its cb_ field.
		/// </summary>
		static Delegate GetLoadRichPushMessage_Lcom_urbanairship_richpush_RichPushMessage_Handler ()
		{
			if (cb_loadRichPushMessage_Lcom_urbanairship_richpush_RichPushMessage_ == null)
				cb_loadRichPushMessage_Lcom_urbanairship_richpush_RichPushMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadRichPushMessage_Lcom_urbanairship_richpush_RichPushMessage_);
			return cb_loadRichPushMessage_Lcom_urbanairship_richpush_RichPushMessage_;
		}

		static void n_LoadRichPushMessage_Lcom_urbanairship_richpush_RichPushMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::UrbanAirship.Widget.UAWebView __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Widget.UAWebView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The message handle belongs to the Java caller, so it is wrapped without taking
			// ownership.
			global::UrbanAirship.RichPush.RichPushMessage message = global::Java.Lang.Object.GetObject<global::UrbanAirship.RichPush.RichPushMessage> (native_message, JniHandleOwnership.DoNotTransfer);
			__this.LoadRichPushMessage (message);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.widget']/class[@name='UAWebView']/method[@name='loadRichPushMessage' and count(parameter)=1 and parameter[1][@type='com.urbanairship.richpush.RichPushMessage']]"
		[Register ("loadRichPushMessage", "(Lcom/urbanairship/richpush/RichPushMessage;)V", "GetLoadRichPushMessage_Lcom_urbanairship_richpush_RichPushMessage_Handler")]
		public virtual unsafe void LoadRichPushMessage (global::UrbanAirship.RichPush.RichPushMessage message)
		{
			const string __id = "loadRichPushMessage.(Lcom/urbanairship/richpush/RichPushMessage;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null message is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((message == null) ? IntPtr.Zero : message.Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the message wrapper alive until Java has finished using its handle.
				GC.KeepAlive (message);
			}
		}

		/// <summary>
		/// Supplies the delegate that binds Java's two-argument loadUrl to a managed override,
		/// built once and cached in its cb_ field.
		/// </summary>
		static Delegate GetLoadUrl_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_loadUrl_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_loadUrl_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadUrl_Ljava_lang_String_Ljava_util_Map_);
			return cb_loadUrl_Ljava_lang_String_Ljava_util_Map_;
		}

		static void n_LoadUrl_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_additionalHttpHeaders)
		{
			global::UrbanAirship.Widget.UAWebView __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Widget.UAWebView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is read into a managed string. The headers handle is wrapped as an
			// IDictionary so that an override sees ordinary managed types.
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> additionalHttpHeaders = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_additionalHttpHeaders, JniHandleOwnership.DoNotTransfer);
			__this.LoadUrl (url, additionalHttpHeaders);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.widget']/class[@name='UAWebView']/method[@name='loadUrl' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("loadUrl", "(Ljava/lang/String;Ljava/util/Map;)V", "GetLoadUrl_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe void LoadUrl (string url, global::System.Collections.Generic.IDictionary<string, string> additionalHttpHeaders)
		{
			const string __id = "loadUrl.(Ljava/lang/String;Ljava/util/Map;)V";
			// Both values become local references created here: a java.lang.String and a
			// java.util.Map built from the dictionary. The finally deletes them so repeated calls
			// do not fill the thread's local reference table.
			var native_url = JNIEnv.NewString (url);
			var native_additionalHttpHeaders = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (additionalHttpHeaders);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_url);
			__args [1] = new JniArgumentValue (native_additionalHttpHeaders);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_additionalHttpHeaders);
				// url needs no keep-alive because the string was already turned into its own Java
				// reference. The dictionary is kept reachable until the Java call returns.
				GC.KeepAlive (additionalHttpHeaders);
			}
		}

		/// <summary>
		/// Supplies the delegate that binds Java's populateCustomJavascriptInterfaces to a managed
		/// override, built once and cached in its cb_ field.
		/// </summary>
		static Delegate GetPopulateCustomJavascriptInterfacesHandler ()
		{
			if (cb_populateCustomJavascriptInterfaces == null)
				cb_populateCustomJavascriptInterfaces = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PopulateCustomJavascriptInterfaces);
			return cb_populateCustomJavascriptInterfaces;
		}

		static void n_PopulateCustomJavascriptInterfaces (IntPtr jnienv, IntPtr native__this)
		{
			global::UrbanAirship.Widget.UAWebView __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Widget.UAWebView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Lets a C# override take part when the Java side calls this method on a managed
			// subclass.
			__this.PopulateCustomJavascriptInterfaces ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.widget']/class[@name='UAWebView']/method[@name='populateCustomJavascriptInterfaces' and count(parameter)=0]"
		[Register ("populateCustomJavascriptInterfaces", "()V", "GetPopulateCustomJavascriptInterfacesHandler")]
		protected virtual unsafe void PopulateCustomJavascriptInterfaces ()
		{
			// No arguments are needed, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("populateCustomJavascriptInterfaces.()V", this, null);
		}

		/// <summary>
		/// Binds the Java class name to this managed type. Every "name.signature" lookup in this
		/// class resolves against it, and method IDs are cached per key after the first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/widget/UAWebView", typeof (UAWebView));
	}
}
