/*
 * Wraps the Java class com/bradenex/androidapi/models/SdkRequestShopperRequirements so managed
 * code can create and call it, and so Java can call back into managed overrides. Outward calls go
 * through the shared static _members table, which finds each Java method by its name and JNI
 * signature and invokes it on the Java object behind this wrapper's Handle. Each callable member
 * has a matching static delegate field, a handler getter and an n_ method. The Register attribute
 * names the getter, which builds the delegate Java uses to enter the n_ method, and that method
 * finds the managed peer and calls the public member. A constructor must attach a Java handle
 * before any member call can work.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Models {
	/// <summary>
	/// Ties this type to its Java class name; DoNotGenerateAcw marks that the Java class already
	/// exists, so no Java wrapper class is made for this type.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/bradenex/androidapi/models/SdkRequestShopperRequirements", DoNotGenerateAcw=true)]
	public class SdkRequestShopperRequirements : global::Com.Bradenex.Androidapi.Models.SdkRequestBase {
		/// <summary>
		/// Shared by all instances: maps the Java class to this managed type and caches the method
		/// IDs looked up by the "name.signature" keys used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/models/SdkRequestShopperRequirements", typeof (SdkRequestShopperRequirements));

		/// <summary>
		/// Raw JNI class handle for the Java class, read from the same _members table, so it
		/// matches the class every call below resolves against.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's member table so base-class code resolves methods against this Java
		/// class and not the base's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060: Remove unused parameter", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822: Mark members as static",
			Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class this type's Java class handle and
		/// managed type; both come from _members, so they always agree with each other.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060: Remove unused parameter", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822: Mark members as static",
			Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060: Remove unused parameter", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822: Mark members as static",
			Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer tells the base whether
		/// this wrapper takes ownership of the given reference.
		/// </summary>
		protected SdkRequestShopperRequirements (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequestShopperRequirements']/constructor[@name='SdkRequestShopperRequirements' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SdkRequestShopperRequirements ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object already exists and creating a
			// second one would leave it unbound, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance makes the Java object for this runtime type with the "()V"
				// constructor and returns its reference; SetHandle binds it to this wrapper and
				// takes over the local reference; FinishCreateInstance then completes construction
				// with the same signature and arguments.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequestShopperRequirements']/constructor[@name='SdkRequestShopperRequirements' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(ZZZ)V", "")]
		public unsafe SdkRequestShopperRequirements (bool billingRequired, bool emailRequired, bool shippingRequired)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments go into a stack buffer in Java parameter order, billing, email,
				// shipping, matching the three Z entries in "(ZZZ)V"; since all three are
				// booleans, swapping entries would set the wrong flags without any error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (billingRequired);
				__args [1] = new JniArgumentValue (emailRequired);
				__args [2] = new JniArgumentValue (shippingRequired);
				var __id = _members.InstanceMethods.StartCreateInstance ("(ZZZ)V", this.GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZZZ)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequestShopperRequirements']/constructor[@name='SdkRequestShopperRequirements' and count(parameter)=1 and parameter[1][@type='com.bradenex.androidapi.models.ShopperCheckoutRequirements']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/bradenex/androidapi/models/ShopperCheckoutRequirements;)V", "")]
		public unsafe SdkRequestShopperRequirements (global::Com.Bradenex.Androidapi.Models.ShopperCheckoutRequirements? shopperCheckoutRequirements)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed as a null Java reference (IntPtr.Zero); otherwise the
				// wrapped object's Handle is passed.
				__args [0] = new JniArgumentValue (shopperCheckoutRequirements == null ? IntPtr.Zero : ((global::Java.Lang.Object) shopperCheckoutRequirements).Handle);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/bradenex/androidapi/models/ShopperCheckoutRequirements;)V", this.GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/bradenex/androidapi/models/ShopperCheckoutRequirements;)V", this, __args);
			} finally {
				// KeepAlive keeps the managed argument reachable until the Java call returns, so
				// its Handle stays valid for the whole call.
				global::System.GC.KeepAlive (shopperCheckoutRequirements);
			}
		}

		/// <summary>
		/// Cache for the delegate Java uses to call isAllowCurrencyChange into managed code; null
		/// until the handler getter first runs.
		/// </summary>
		static Delegate? cb_isAllowCurrencyChange;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of IsAllowCurrencyChange; builds the delegate once
		/// through JNINativeWrapper and returns the cached one on later calls.
		/// </summary>
		static Delegate GetIsAllowCurrencyChangeHandler ()
		{
			if (cb_isAllowCurrencyChange is null)
				cb_isAllowCurrencyChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAllowCurrencyChange);
			return cb_isAllowCurrencyChange;
		}

		/// <summary>
		/// Entry point from Java: jnienv and native__this are the raw JNI environment and receiver;
		/// the receiver is mapped to its managed peer and its property is read, so a managed
		/// override's value reaches Java.
		/// </summary>
		static bool n_IsAllowCurrencyChange (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver reference belongs to the Java caller, so the
			// wrapper must not release it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkRequestShopperRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAllowCurrencyChange;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java method isAllowCurrencyChange, whose "()Z" signature means no arguments
		/// and a boolean result; there is no setter on this side.
		/// </summary>
		public virtual unsafe bool IsAllowCurrencyChange {
			[global::Android.Runtime.Register ("isAllowCurrencyChange", "()Z", "GetIsAllowCurrencyChangeHandler")]
			get {
				const string __id = "isAllowCurrencyChange.()Z";
				try {
					// Arguments are null because the signature takes no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// IsHideStoreCardSwitch uses the same field, getter and n_ method chain as
		/// IsAllowCurrencyChange, reading isHideStoreCardSwitch with signature "()Z".
		/// </summary>
		static Delegate? cb_isHideStoreCardSwitch;
#pragma warning disable 0169
		static Delegate GetIsHideStoreCardSwitchHandler ()
		{
			if (cb_isHideStoreCardSwitch is null)
				cb_isHideStoreCardSwitch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHideStoreCardSwitch);
			return cb_isHideStoreCardSwitch;
		}

		static bool n_IsHideStoreCardSwitch (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkRequestShopperRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsHideStoreCardSwitch;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsHideStoreCardSwitch {
			[global::Android.Runtime.Register ("isHideStoreCardSwitch", "()Z", "GetIsHideStoreCardSwitchHandler")]
			get {
				const string __id = "isHideStoreCardSwitch.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The handler names carry the parameter type (Landroid_view_View_) so they match the
		/// single getBuyNowButtonText overload that takes a View.
		/// </summary>
		static Delegate? cb_getBuyNowButtonText_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetGetBuyNowButtonText_Landroid_view_View_Handler ()
		{
			if (cb_getBuyNowButtonText_Landroid_view_View_ is null)
				cb_getBuyNowButtonText_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBuyNowButtonText_Landroid_view_View_);
			return cb_getBuyNowButtonText_Landroid_view_View_;
		}

		/// <summary>
		/// Java calls this with a View; the managed string result is copied into a new Java string
		/// whose reference is returned to the caller.
		/// </summary>
		static IntPtr n_GetBuyNowButtonText_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkRequestShopperRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The view reference is also borrowed from the Java caller, so it is wrapped with
			// DoNotTransfer.
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.GetBuyNowButtonText (view);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequestShopperRequirements']/method[@name='getBuyNowButtonText' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("getBuyNowButtonText", "(Landroid/view/View;)Ljava/lang/String;", "GetGetBuyNowButtonText_Landroid_view_View_Handler")]
		public override unsafe string GetBuyNowButtonText (Android.Views.View view)
		{
			const string __id = "getBuyNowButtonText.(Landroid/view/View;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view becomes a null reference; "(Landroid/view/View;)Ljava/lang/String;"
				// declares one View parameter and a String result.
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetString take over the local reference Java returned and
				// release it after copying the text into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the view wrapper alive until the Java call has finished using its handle.
				global::System.GC.KeepAlive (view);
			}
		}

		static Delegate? cb_setActivate3DS_Z;
#pragma warning disable 0169
		static Delegate GetSetActivate3DS_ZHandler ()
		{
			if (cb_setActivate3DS_Z is null)
				cb_setActivate3DS_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetActivate3DS_Z);
			return cb_setActivate3DS_Z;
		}

		/// <summary>
		/// Java passes the flag straight through as a bool, so it needs no conversion before
		/// SetActivate3DS is called.
		/// </summary>
		static void n_SetActivate3DS_Z (IntPtr jnienv, IntPtr native__this, bool activate3DS)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkRequestShopperRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetActivate3DS (activate3DS);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequestShopperRequirements']/method[@name='setActivate3DS' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setActivate3DS", "(Z)V", "GetSetActivate3DS_ZHandler")]
		public virtual unsafe void SetActivate3DS (bool activate3DS)
		{
			// Marshals the single boolean for "(Z)V" and invokes it; no Java reference is created,
			// so the finally block has nothing to release.
			const string __id = "setActivate3DS.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (activate3DS);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler names include the SdkResult parameter type so they match the setSdkResult
		/// overload registered below.
		/// </summary>
		static Delegate? cb_setSdkResult_Lcom_bradenex_androidapi_models_SdkResult_;
#pragma warning disable 0169
		static Delegate GetSetSdkResult_Lcom_bradenex_androidapi_models_SdkResult_Handler ()
		{
			if (cb_setSdkResult_Lcom_bradenex_androidapi_models_SdkResult_ is null)
				cb_setSdkResult_Lcom_bradenex_androidapi_models_SdkResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSdkResult_Lcom_bradenex_androidapi_models_SdkResult_);
			return cb_setSdkResult_Lcom_bradenex_androidapi_models_SdkResult_;
		}

		/// <summary>
		/// Both the receiver and sdkResult references are borrowed from Java, hence DoNotTransfer
		/// for each.
		/// </summary>
		static void n_SetSdkResult_Lcom_bradenex_androidapi_models_SdkResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sdkResult)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkRequestShopperRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var sdkResult = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkResult> (native_sdkResult, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSdkResult (sdkResult);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequestShopperRequirements']/method[@name='setSdkResult' and count(parameter)=1 and parameter[1][@type='com.bradenex.androidapi.models.SdkResult']]"
		[global::Android.Runtime.Register ("setSdkResult", "(Lcom/bradenex/androidapi/models/SdkResult;)V", "GetSetSdkResult_Lcom_bradenex_androidapi_models_SdkResult_Handler")]
		public override unsafe void SetSdkResult (global::Com.Bradenex.Androidapi.Models.SdkResult? sdkResult)
		{
			const string __id = "setSdkResult.(Lcom/bradenex/androidapi/models/SdkResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null mapping as the constructors; the KeepAlive in finally holds sdkResult
				// until the call ends.
				__args [0] = new JniArgumentValue (sdkResult == null ? IntPtr.Zero : ((global::Java.Lang.Object) sdkResult).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (sdkResult);
			}
		}

		/// <summary>
		/// UpdateTax pairs with the _JniMarshal_PPLL_V delegate: environment, receiver and two
		/// object references, with no result.
		/// </summary>
		static Delegate? cb_updateTax_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdateTax_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateTax_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_updateTax_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateTax_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateTax_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_UpdateTax_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shippingCountry, IntPtr native_shippingState)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkRequestShopperRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java strings are copied into managed strings without taking ownership of the
			// caller's references.
			string? shippingCountry = global::Android.Runtime.JNIEnv.GetString (native_shippingCountry, JniHandleOwnership.DoNotTransfer);
			string? shippingState = global::Android.Runtime.JNIEnv.GetString (native_shippingState, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTax (shippingCountry, shippingState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequestShopperRequirements']/method[@name='updateTax' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("updateTax", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateTax_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe void UpdateTax (string? shippingCountry, string? shippingState)
		{
			const string __id = "updateTax.(Ljava/lang/String;Ljava/lang/String;)V";
			// Managed strings have to be copied into new Java strings before the call; for
			// example, UpdateTax("CA", "ON") creates two local references, passed in the order
			// country then state.
			IntPtr native_shippingCountry = JNIEnv.NewString (shippingCountry);
			IntPtr native_shippingState = JNIEnv.NewString (shippingState);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_shippingCountry);
				__args [1] = new JniArgumentValue (native_shippingState);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// These local references were created here, so they are deleted in finally whether
				// the Java call returns or throws; otherwise each call would keep two references
				// alive until the native frame ends.
				JNIEnv.DeleteLocalRef (native_shippingCountry);
				JNIEnv.DeleteLocalRef (native_shippingState);
			}
		}

		/// <summary>
		/// Verify takes the same callback path as the boolean properties, but as an overridden
		/// method.
		/// </summary>
		static Delegate? cb_verify;
#pragma warning disable 0169
		static Delegate GetVerifyHandler ()
		{
			if (cb_verify is null)
				cb_verify = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Verify);
			return cb_verify;
		}

		/// <summary>
		/// Returns the managed Verify result to Java, so a managed subclass override decides the
		/// boolean Java sees.
		/// </summary>
		static bool n_Verify (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkRequestShopperRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Verify ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequestShopperRequirements']/method[@name='verify' and count(parameter)=0]"
		[global::Android.Runtime.Register ("verify", "()Z", "GetVerifyHandler")]
		public override unsafe bool Verify ()
		{
			// Calls verify with no arguments ("()Z") and returns its boolean result directly.
			const string __id = "verify.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
