/*
 * Exposes a Java subscription-charge request class to .NET as a managed peer and relays calls both
 * ways over JNI. Every constructor passes a null handle to its base. Unless a handle is already
 * set, it creates the Java object under the JNI signature that matches its arguments, adopts the
 * returned reference as its handle, and then completes creation. Managed members call their Java
 * method by name and signature through the shared static _members table. Each n_ method handles
 * the reverse direction: it resolves the managed peer from the Java object and calls the virtual
 * member, and the Get...Handler methods build and cache the delegates for those callbacks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequestSubscriptionCharge']"
	[global::Android.Runtime.Register ("com/bradenex/androidapi/models/SdkRequestSubscriptionCharge", DoNotGenerateAcw=true)]
	public class SdkRequestSubscriptionCharge : global::Com.Bradenex.Androidapi.Models.SdkRequestBase {
		/// <summary>
		/// Returns the JNI class handle held by _members; new hides the base class's member of the
		/// same name, so code in this class resolves to this Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base plumbing this class's member table, so inherited invocation code looks
		/// members up on this Java class and not on the base's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle paired with ThresholdType below; the base binding code uses the
		/// pair to know which Java class and managed type this binding level stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with _members, i.e. this class, not any subclass created at
		/// run time.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer states whether this
		/// wrapper takes over the reference it is given.
		/// </summary>
		protected SdkRequestSubscriptionCharge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One static table shared by all instances, keyed by the JNI class name; every member
		/// below finds its Java counterpart through it by a name-and-signature string, so those
		/// strings must match the Java class exactly or the lookup fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/models/SdkRequestSubscriptionCharge", typeof (SdkRequestSubscriptionCharge));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequestSubscriptionCharge']/constructor[@name='SdkRequestSubscriptionCharge' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SdkRequestSubscriptionCharge () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the handle zero, so a non-zero handle means a Java object is
			// already attached; creating another would tie this peer to a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets a managed subclass get the matching
			// Java type; the handle is stored before FinishCreateInstance so the peer is attached
			// before creation completes.
			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this wrapper own the returned local reference; it must not be
			// deleted elsewhere.
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequestSubscriptionCharge']/constructor[@name='SdkRequestSubscriptionCharge' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(ZZZ)V", "")]
		public unsafe SdkRequestSubscriptionCharge (bool billingRequired, bool emailRequired, bool shippingRequired) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Slots must follow the (ZZZ) order, so billing, email, shipping; swapping two
			// booleans would compile and silently set the wrong flags.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (billingRequired);
			__args [1] = new JniArgumentValue (emailRequired);
			__args [2] = new JniArgumentValue (shippingRequired);
			// Same start, set-handle, finish order as the parameterless constructor, with the
			// three booleans passed to both steps.
			var __ret = _members.InstanceMethods.StartCreateInstance ("(ZZZ)V", GetType (), __args);
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(ZZZ)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequestSubscriptionCharge']/constructor[@name='SdkRequestSubscriptionCharge' and count(parameter)=1 and parameter[1][@type='com.bradenex.androidapi.models.ShopperCheckoutRequirements']]"
		[Register (".ctor", "(Lcom/bradenex/androidapi/models/ShopperCheckoutRequirements;)V", "")]
		public unsafe SdkRequestSubscriptionCharge (global::Com.Bradenex.Androidapi.Models.ShopperCheckoutRequirements? shopperCheckoutRequirements) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as above when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null argument becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (shopperCheckoutRequirements == null ? IntPtr.Zero : ((global::Java.Lang.Object) shopperCheckoutRequirements).Handle);
				var __ret = _members.InstanceMethods.StartCreateInstance ("(Lcom/bradenex/androidapi/models/ShopperCheckoutRequirements;)V", GetType (), __args);
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/bradenex/androidapi/models/ShopperCheckoutRequirements;)V", this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the JNI calls return, so its handle is
				// not released while Java still uses it.
				GC.KeepAlive (shopperCheckoutRequirements);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequestSubscriptionCharge']/constructor[@name='SdkRequestSubscriptionCharge' and count(parameter)=2 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/Double;Ljava/lang/String;)V", "")]
		public unsafe SdkRequestSubscriptionCharge (global::Java.Lang.Double amount, string? currencyNameCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return when a handle already exists.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a Java string local reference before the try; the finally deletes it whether
			// or not creation throws.
			IntPtr native_currencyNameCode = JNIEnv.NewString (currencyNameCode);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// amount is a boxed Java Double; null is passed through as a Java null.
				__args [0] = new JniArgumentValue (amount == null ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle);
				__args [1] = new JniArgumentValue (native_currencyNameCode);
				var __ret = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Double;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Double;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes only the string created here; the handles taken from amount belong to
				// their wrappers and are not deleted.
				JNIEnv.DeleteLocalRef (native_currencyNameCode);
				GC.KeepAlive (amount);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequestSubscriptionCharge']/constructor[@name='SdkRequestSubscriptionCharge' and count(parameter)=5 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/Double;Ljava/lang/String;ZZZ)V", "")]
		public unsafe SdkRequestSubscriptionCharge (global::Java.Lang.Double amount, string? currencyNameCode, bool billingRequired, bool emailRequired, bool shippingRequired) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return when a handle already exists.
			if (Handle != IntPtr.Zero)
				return;

			// Same string conversion and cleanup pattern as the two-argument constructor.
			IntPtr native_currencyNameCode = JNIEnv.NewString (currencyNameCode);
			try {
				// Order must follow the signature: amount, currency code, then billing, email and
				// shipping flags.
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (amount == null ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle);
				__args [1] = new JniArgumentValue (native_currencyNameCode);
				__args [2] = new JniArgumentValue (billingRequired);
				__args [3] = new JniArgumentValue (emailRequired);
				__args [4] = new JniArgumentValue (shippingRequired);
				var __ret = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Double;Ljava/lang/String;ZZZ)V", GetType (), __args);
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Double;Ljava/lang/String;ZZZ)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_currencyNameCode);
				// Keeps amount alive past the call; the string was already released by the line
				// before.
				GC.KeepAlive (amount);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequestSubscriptionCharge']/constructor[@name='SdkRequestSubscriptionCharge' and count(parameter)=3 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.bradenex.androidapi.models.ShopperCheckoutRequirements']]"
		[Register (".ctor", "(Ljava/lang/Double;Ljava/lang/String;Lcom/bradenex/androidapi/models/ShopperCheckoutRequirements;)V", "")]
		public unsafe SdkRequestSubscriptionCharge (global::Java.Lang.Double amount, string? currencyNameCode, global::Com.Bradenex.Androidapi.Models.ShopperCheckoutRequirements? shopperCheckoutRequirements) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return when a handle already exists.
			if (Handle != IntPtr.Zero)
				return;

			// The currency code string is the only local reference created here; both object
			// arguments are passed by their existing handles.
			IntPtr native_currencyNameCode = JNIEnv.NewString (currencyNameCode);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (amount == null ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle);
				__args [1] = new JniArgumentValue (native_currencyNameCode);
				// A null requirements object is passed to Java as null, as amount is.
				__args [2] = new JniArgumentValue (shopperCheckoutRequirements == null ? IntPtr.Zero : ((global::Java.Lang.Object) shopperCheckoutRequirements).Handle);
				var __ret = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Double;Ljava/lang/String;Lcom/bradenex/androidapi/models/ShopperCheckoutRequirements;)V", GetType (), __args);
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Double;Ljava/lang/String;Lcom/bradenex/androidapi/models/ShopperCheckoutRequirements;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_currencyNameCode);
				GC.KeepAlive (amount);
				// Both wrapper arguments stay alive until the JNI calls are done.
				GC.KeepAlive (shopperCheckoutRequirements);
			}
		}

		/// <summary>
		/// Cached callback delegate, null until the handler is first requested, then reused by
		/// every instance.
		/// </summary>
		static Delegate? cb_isAllowCurrencyChange;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the getter, so the runtime calls it by that name to
		/// get the native callback for Java's isAllowCurrencyChange.
		/// </summary>
		static Delegate GetIsAllowCurrencyChangeHandler ()
		{
			if (cb_isAllowCurrencyChange == null)
				cb_isAllowCurrencyChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAllowCurrencyChange);
			return cb_isAllowCurrencyChange;
		}

		/// <summary>
		/// Called from Java; DoNotTransfer because the this reference belongs to the JNI call, and
		/// ! asserts a peer is found.
		/// </summary>
		static bool n_IsAllowCurrencyChange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Models.SdkRequestSubscriptionCharge __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkRequestSubscriptionCharge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual property, so a managed override's value is what Java
			// receives.
			return __this.IsAllowCurrencyChange;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequestSubscriptionCharge']/method[@name='isAllowCurrencyChange' and count(parameter)=0]"
		public virtual unsafe bool IsAllowCurrencyChange {
			// Binds this getter to the Java method isAllowCurrencyChange with signature ()Z.
			[Register ("isAllowCurrencyChange", "()Z", "GetIsAllowCurrencyChangeHandler")]
			get {
				const string __id = "isAllowCurrencyChange.()Z";
				// Virtual invocation, so Java-side overrides of isAllowCurrencyChange are honored;
				// there are no arguments, hence null.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback delegate for isHideStoreCardSwitch, built on first request.
		/// </summary>
		static Delegate? cb_isHideStoreCardSwitch;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it on the first call only.
		/// </summary>
		static Delegate GetIsHideStoreCardSwitchHandler ()
		{
			if (cb_isHideStoreCardSwitch == null)
				cb_isHideStoreCardSwitch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHideStoreCardSwitch);
			return cb_isHideStoreCardSwitch;
		}

		/// <summary>
		/// Java-to-managed entry; resolves the peer without taking ownership of the reference and
		/// returns the virtual property's value.
		/// </summary>
		static bool n_IsHideStoreCardSwitch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Models.SdkRequestSubscriptionCharge __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkRequestSubscriptionCharge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsHideStoreCardSwitch;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequestSubscriptionCharge']/method[@name='isHideStoreCardSwitch' and count(parameter)=0]"
		public virtual unsafe bool IsHideStoreCardSwitch {
			// Binds the getter to Java isHideStoreCardSwitch, ()Z.
			[Register ("isHideStoreCardSwitch", "()Z", "GetIsHideStoreCardSwitchHandler")]
			get {
				const string __id = "isHideStoreCardSwitch.()Z";
				// Same no-argument virtual boolean call as IsAllowCurrencyChange.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the getBuyNowButtonText callback, which takes an object and returns
		/// one.
		/// </summary>
		static Delegate? cb_getBuyNowButtonText_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetGetBuyNowButtonText_Landroid_view_View_Handler ()
		{
			// Built once with the PPL_L shape: env, this, one object in, object out.
			if (cb_getBuyNowButtonText_Landroid_view_View_ == null)
				cb_getBuyNowButtonText_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBuyNowButtonText_Landroid_view_View_);
			return cb_getBuyNowButtonText_Landroid_view_View_;
		}

		static IntPtr n_GetBuyNowButtonText_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			// Resolves the managed peer for the Java this reference.
			global::Com.Bradenex.Androidapi.Models.SdkRequestSubscriptionCharge __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkRequestSubscriptionCharge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The view may be null; it is resolved without taking ownership of Java's reference.
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			// The managed string comes back to Java as a new local reference, which becomes the
			// method's return value.
			return JNIEnv.NewString (__this.GetBuyNowButtonText (view));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequestSubscriptionCharge']/method[@name='getBuyNowButtonText' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getBuyNowButtonText", "(Landroid/view/View;)Ljava/lang/String;", "GetGetBuyNowButtonText_Landroid_view_View_Handler")]
		public override unsafe string? GetBuyNowButtonText (global::Android.Views.View? view)
		{
			// Overrides the base class's member but still calls Java through this class's table.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null view is sent to Java as null.
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				const string __id = "getBuyNowButtonText.(Landroid/view/View;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef converts the returned Java string and releases its local
				// reference; a null Java string yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the view wrapper alive for the duration of the call.
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Cached delegate for the setActivate3DS callback.
		/// </summary>
		static Delegate? cb_setActivate3DS_Z;
#pragma warning disable 0169
		/// <summary>
		/// Created with the PPZ_V shape: env, this, one boolean, no result.
		/// </summary>
		static Delegate GetSetActivate3DS_ZHandler ()
		{
			if (cb_setActivate3DS_Z == null)
				cb_setActivate3DS_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetActivate3DS_Z);
			return cb_setActivate3DS_Z;
		}

		/// <summary>
		/// Java-to-managed entry that forwards the flag to the virtual SetActivate3DS.
		/// </summary>
		static void n_SetActivate3DS_Z (IntPtr jnienv, IntPtr native__this, bool activate3DS)
		{
			global::Com.Bradenex.Androidapi.Models.SdkRequestSubscriptionCharge __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkRequestSubscriptionCharge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetActivate3DS (activate3DS);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequestSubscriptionCharge']/method[@name='setActivate3DS' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setActivate3DS", "(Z)V", "GetSetActivate3DS_ZHandler")]
		public virtual unsafe void SetActivate3DS (bool activate3DS)
		{
			// Signature (Z)V: one boolean and no return value, so no conversion or cleanup is
			// needed.
			const string __id = "setActivate3DS.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (activate3DS);
			// Virtual invocation on the Java object with the single boolean argument.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the setSdkResult callback.
		/// </summary>
		static Delegate? cb_setSdkResult_Lcom_bradenex_androidapi_models_SdkResult_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request with the PPL_V shape.
		/// </summary>
		static Delegate GetSetSdkResult_Lcom_bradenex_androidapi_models_SdkResult_Handler ()
		{
			if (cb_setSdkResult_Lcom_bradenex_androidapi_models_SdkResult_ == null)
				cb_setSdkResult_Lcom_bradenex_androidapi_models_SdkResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSdkResult_Lcom_bradenex_androidapi_models_SdkResult_);
			return cb_setSdkResult_Lcom_bradenex_androidapi_models_SdkResult_;
		}

		/// <summary>
		/// Java-to-managed entry; the result object may be null and is resolved without taking
		/// ownership.
		/// </summary>
		static void n_SetSdkResult_Lcom_bradenex_androidapi_models_SdkResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sdkResult)
		{
			global::Com.Bradenex.Androidapi.Models.SdkRequestSubscriptionCharge __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkRequestSubscriptionCharge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Bradenex.Androidapi.Models.SdkResult? sdkResult = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkResult> (native_sdkResult, JniHandleOwnership.DoNotTransfer);
			__this.SetSdkResult (sdkResult);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequestSubscriptionCharge']/method[@name='setSdkResult' and count(parameter)=1 and parameter[1][@type='com.bradenex.androidapi.models.SdkResult']]"
		[Register ("setSdkResult", "(Lcom/bradenex/androidapi/models/SdkResult;)V", "GetSetSdkResult_Lcom_bradenex_androidapi_models_SdkResult_Handler")]
		public override unsafe void SetSdkResult (global::Com.Bradenex.Androidapi.Models.SdkResult? sdkResult)
		{
			// The try only guarantees the KeepAlive after the call; no local reference is created
			// here.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null result is passed to Java as null.
				__args [0] = new JniArgumentValue (sdkResult == null ? IntPtr.Zero : ((global::Java.Lang.Object) sdkResult).Handle);
				const string __id = "setSdkResult.(Lcom/bradenex/androidapi/models/SdkResult;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the result wrapper alive until the Java call returns.
				GC.KeepAlive (sdkResult);
			}
		}

		/// <summary>
		/// Cached delegate for the updateTax callback, which takes two strings.
		/// </summary>
		static Delegate? cb_updateTax_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once with the PPLL_V shape.
		/// </summary>
		static Delegate GetUpdateTax_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateTax_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updateTax_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateTax_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateTax_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry; converts both Java strings without deleting Java's references.
		/// </summary>
		static void n_UpdateTax_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shippingCountry, IntPtr native_shippingState)
		{
			global::Com.Bradenex.Androidapi.Models.SdkRequestSubscriptionCharge __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkRequestSubscriptionCharge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? shippingCountry = JNIEnv.GetString (native_shippingCountry, JniHandleOwnership.DoNotTransfer);
			string? shippingState = JNIEnv.GetString (native_shippingState, JniHandleOwnership.DoNotTransfer);
			// ! only silences nullable warnings; a null Java string still arrives here as null.
			__this.UpdateTax (shippingCountry!, shippingState!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequestSubscriptionCharge']/method[@name='updateTax' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("updateTax", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateTax_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe void UpdateTax (string? shippingCountry, string? shippingState)
		{
			// Two local references are created before the try, and the finally deletes both.
			IntPtr native_shippingCountry = JNIEnv.NewString (shippingCountry);
			IntPtr native_shippingState = JNIEnv.NewString (shippingState);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Country first, then state, matching the Java signature.
				__args [0] = new JniArgumentValue (native_shippingCountry);
				__args [1] = new JniArgumentValue (native_shippingState);
				const string __id = "updateTax.(Ljava/lang/String;Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both string references are deleted after the call, even if it throws.
				JNIEnv.DeleteLocalRef (native_shippingCountry);
				JNIEnv.DeleteLocalRef (native_shippingState);
			}
		}

		/// <summary>
		/// Cached delegate for the verify callback.
		/// </summary>
		static Delegate? cb_verify;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it with the PP_Z shape on first use.
		/// </summary>
		static Delegate GetVerifyHandler ()
		{
			if (cb_verify == null)
				cb_verify = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Verify);
			return cb_verify;
		}

		/// <summary>
		/// Java-to-managed entry that returns the result of the virtual Verify, so a managed
		/// override decides the answer.
		/// </summary>
		static bool n_Verify (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Models.SdkRequestSubscriptionCharge __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkRequestSubscriptionCharge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Verify ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequestSubscriptionCharge']/method[@name='verify' and count(parameter)=0]"
		[Register ("verify", "()Z", "GetVerifyHandler")]
		public override unsafe bool Verify ()
		{
			// Overrides the base member; calls Java verify ()Z with no arguments and returns its
			// boolean unchanged.
			const string __id = "verify.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

	}
}
