/*
 * Wraps a Java token object and lets a managed subclass override its four virtual members. Calls
 * from C# reach Java through the InstanceMethods.InvokeVirtual methods. Calls from Java into an
 * overriding C# subclass come back through the Register connectors. Their handler getters build
 * and cache a delegate to the matching static n_ method, which finds the managed peer and calls
 * the virtual member. The constructor takes the merchant token text and an optional provider, and
 * SetToken passes a new token string to the Java side.
 */
using System;
using Android.Runtime;

namespace Com.Bradenex.Androidapi.Services {

	/// <java-name>com/bradenex/androidapi/services/BradenexToken</java-name>
	[global::Android.Runtime.Register ("com/bradenex/androidapi/services/BradenexToken", DoNotGenerateAcw=true)]
	public class BradenexToken : global::Java.Lang.Object {
		/// <summary>
		/// Each delegate is built on first request by its handler getter and then reused for the
		/// life of the process.
		/// </summary>
		static global::System.Delegate? cb_isProduction;
		static global::System.Delegate? cb_getMerchantToken;
		static global::System.Delegate? cb_getUrl;
		static global::System.Delegate? cb_setToken_Ljava_lang_String_;

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Per-class cache keyed by name.signature strings, shared by all instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bradenex/androidapi/services/BradenexToken", typeof (BradenexToken));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says who owns the
		/// reference.
		/// </summary>
		protected BradenexToken (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradenexToken']/constructor[@name='BradenexToken' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.bradenex.androidapi.services.TokenProvider']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/bradenex/androidapi/services/TokenProvider;)V", "")]
		public unsafe BradenexToken (string merchantToken, global::Com.Bradenex.Androidapi.Services.ITokenProvider? tokenProvider) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer is already bound, for example when Java
			// activated this object, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			  IntPtr native_merchantToken = global::Android.Runtime.JNIEnv.NewString (merchantToken);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_merchantToken);
				// A null provider is passed as IntPtr.Zero; otherwise the provider's existing Java
				// handle is passed.
				__args [1] = new global::Java.Interop.JniArgumentValue ((tokenProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tokenProvider).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/bradenex/androidapi/services/TokenProvider;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/bradenex/androidapi/services/TokenProvider;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_merchantToken);
				// KeepAlive keeps the provider wrapper from being collected before the Java
				// constructor returns.
				global::System.GC.KeepAlive (tokenProvider);
			}
		}

		/// <summary>
		/// Named in the Register attribute on IsProduction; the runtime calls it to get the native
		/// callback when a managed subclass overrides the property.
		/// </summary>
		static Delegate GetIsProductionHandler ()
		{
			if (cb_isProduction == null)
				cb_isProduction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsProduction);
			return cb_isProduction;
		}

		static bool n_IsProduction (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the Java caller; GetObject
			// returns the managed peer bound to it.
			global::Com.Bradenex.Androidapi.Services.BradenexToken __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradenexToken> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual property, so an override in a managed subclass supplies the value
			// Java receives.
			return __this.IsProduction;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradenexToken']/method[@name='isProduction' and count(parameter)=0]"
		public virtual unsafe bool IsProduction {
			[global::Android.Runtime.Register ("isProduction", "()Z", "GetIsProductionHandler")]
			get {
				const string __id = "isProduction.()Z";
				try {
					// When this object is a managed subclass, the runtime calls the Java
					// implementation non-virtually, which lets an override call base.IsProduction
					// without looping back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetGetMerchantTokenHandler ()
		{
			if (cb_getMerchantToken == null)
				cb_getMerchantToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMerchantToken);
			return cb_getMerchantToken;
		}

		static IntPtr n_GetMerchantToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Services.BradenexToken __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradenexToken> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// NewString makes a fresh local reference that is returned to Java as the method's
			// result.
			return global::Android.Runtime.JNIEnv.NewString (__this.MerchantToken);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradenexToken']/method[@name='getMerchantToken' and count(parameter)=0]"
		public virtual unsafe string? MerchantToken {
			[global::Android.Runtime.Register ("getMerchantToken", "()Ljava/lang/String;", "GetGetMerchantTokenHandler")]
			get {
				const string __id = "getMerchantToken.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release the returned reference after
					// converting it to a managed string.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUrl);
			return cb_getUrl;
		}

		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Services.BradenexToken __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradenexToken> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Same pattern as n_GetMerchantToken, returning the Url property's text to Java.
			return global::Android.Runtime.JNIEnv.NewString (__this.Url);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradenexToken']/method[@name='getUrl' and count(parameter)=0]"
		public virtual unsafe string? Url {
			[global::Android.Runtime.Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				const string __id = "getUrl.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetSetToken_Ljava_lang_String_Handler ()
		{
			if (cb_setToken_Ljava_lang_String_ == null)
				cb_setToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetToken_Ljava_lang_String_);
			return cb_setToken_Ljava_lang_String_;
		}

		static void n_SetToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token)
		{
			global::Com.Bradenex.Androidapi.Services.BradenexToken __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradenexToken> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer: the argument reference belongs to the Java caller and must not be
			// deleted here.
			var token = global::Android.Runtime.JNIEnv.GetString (native_token, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetToken (token);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradenexToken']/method[@name='setToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setToken", "(Ljava/lang/String;)V", "GetSetToken_Ljava_lang_String_Handler")]
		public virtual unsafe void SetToken (string? token)
		{
			const string __id = "setToken.(Ljava/lang/String;)V";
			// The new token becomes a local reference that finally deletes; the virtual invoke
			// means a Java-side override of setToken runs.
			IntPtr native_token = global::Android.Runtime.JNIEnv.NewString (token);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_token);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_token);
			}
		}
	}
}
