/*
 * Exposes a Java SDK request class to C# as a managed peer, in both directions. Calls from C# go
 * from the constructors, properties and methods through JNI to the Java member with the matching
 * signature. All of these use the static _members table, which is bound to the Java class path.
 * For each overridable member there is also a way back: a static Get...Handler method lazily
 * builds a delegate that Java can call. That delegate's n_ method finds the managed peer for the
 * Java object and calls the virtual C# member, so a C# subclass override is what Java sees. The
 * cb_ fields cache those delegates for all instances.
 */
#pragma warning disable 1591
#nullable restore
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Models {
	/// <summary>
	/// <para>This class handles SDK request information that needs to be persistent between SDK calls.</para>
	/// </summary>
	/// <java-name>com/bradenex/androidapi/models/SdkRequest</java-name>
	[global::Android.Runtime.Register ("com/bradenex/androidapi/models/SdkRequest", DoNotGenerateAcw=true)]
	public class SdkRequest : global::Com.Bradenex.Androidapi.Models.SdkRequestBase {
		/// <summary>
		/// Callback delegates, one per Java method that Java may call back into. Each one stays
		/// null until its Get...Handler method is first called, then is reused from then on.
		/// </summary>
		static Delegate? cb_isAllowCurrencyChange;
		static Delegate? cb_isHideStoreCardSwitch;
		static Delegate? cb_getBuyNowButtonText_Landroid_view_View_;
		static Delegate? cb_setActivate3DS_Z;
		static Delegate? cb_setSdkResult_Lcom_bradenex_androidapi_models_SdkResult_;
		static Delegate? cb_updateTax_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_verify;

		/// <summary>
		/// JNI class handle for this Java class, taken from the shared member table. It hides the
		/// base class's class_ref, so code in this class resolves against this Java class and not
		/// its parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's own member table, so the runtime looks up method IDs against
			// this Java class for instances of this type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports this class's JNI class handle as the threshold class, again read from
			// _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type registered in _members, which is SdkRequest, as the
			// threshold type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value says
		/// whether this wrapper takes ownership of the passed reference.
		/// </summary>
		protected SdkRequest (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The JNI path must match the Java class exactly. Every method lookup made through this
		/// table resolves against that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/models/SdkRequest", typeof (SdkRequest));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequest']/constructor[@name='SdkRequest' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SdkRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this peer, construction stops here, so the
			// peer never gets a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation is split around SetHandle. The new local reference is bound to this managed
			// object, which takes ownership of it, before FinishCreateInstance completes
			// construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequest']/constructor[@name='SdkRequest' and count(parameter)=2 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Double;Ljava/lang/String;)V", "")]
		public unsafe SdkRequest (global::Java.Lang.Double? amount, string? currencyNameCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Converts the currency code to a Java string local reference. This reference must be
			// released in the finally block below.
			IntPtr native_currencyNameCode = global::Android.Runtime.JNIEnv.NewString (currencyNameCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null amount is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (amount == null ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle);
				__args [1] = new JniArgumentValue (native_currencyNameCode);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Double;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Double;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the string reference even when construction throws. KeepAlive keeps
				// amount reachable until the JNI call has used its handle.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_currencyNameCode);
				global::System.GC.KeepAlive (amount);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequest']/constructor[@name='SdkRequest' and count(parameter)=5 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Double;Ljava/lang/String;ZZZ)V", "")]
		public unsafe SdkRequest (global::Java.Lang.Double? amount, string? currencyNameCode, bool billingRequired, bool emailRequired, bool shippingRequired) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_currencyNameCode = global::Android.Runtime.JNIEnv.NewString (currencyNameCode);
			try {
				// Argument slots must follow the signature order: Double, String, then the three
				// flags. For example, billing true, email false and shipping true fill slots 2 to
				// 4 with true, false and true.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (amount == null ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle);
				__args [1] = new JniArgumentValue (native_currencyNameCode);
				// Booleans go across JNI directly as Java Z values and need no local reference.
				__args [2] = new JniArgumentValue (billingRequired);
				__args [3] = new JniArgumentValue (emailRequired);
				__args [4] = new JniArgumentValue (shippingRequired);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Double;Ljava/lang/String;ZZZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Double;Ljava/lang/String;ZZZ)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_currencyNameCode);
				global::System.GC.KeepAlive (amount);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SdkRequest']/constructor[@name='SdkRequest' and count(parameter)=3 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.bradenex.androidapi.models.ShopperCheckoutRequirements']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Double;Ljava/lang/String;Lcom/bradenex/androidapi/models/ShopperCheckoutRequirements;)V", "")]
		public unsafe SdkRequest (global::Java.Lang.Double? amount, string? currencyNameCode, global::Com.Bradenex.Androidapi.Models.ShopperCheckoutRequirements? shopperCheckoutRequirements) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_currencyNameCode = global::Android.Runtime.JNIEnv.NewString (currencyNameCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (amount == null ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle);
				__args [1] = new JniArgumentValue (native_currencyNameCode);
				// A null requirements object is passed as a Java null reference.
				__args [2] = new JniArgumentValue ((shopperCheckoutRequirements == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shopperCheckoutRequirements).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Double;Ljava/lang/String;Lcom/bradenex/androidapi/models/ShopperCheckoutRequirements;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Double;Ljava/lang/String;Lcom/bradenex/androidapi/models/ShopperCheckoutRequirements;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_currencyNameCode);
				global::System.GC.KeepAlive (amount);
				// Both object arguments are kept reachable until the Java constructor has
				// returned.
				global::System.GC.KeepAlive (shopperCheckoutRequirements);
			}
		}

		/// <summary>
		/// Named in the Register attribute of the getter, so the runtime asks this method for the
		/// callback. It builds the delegate once, then returns the cached one.
		/// </summary>
		static Delegate GetIsAllowCurrencyChangeHandler ()
		{
			if (cb_isAllowCurrencyChange == null)
				cb_isAllowCurrencyChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAllowCurrencyChange);
			return cb_isAllowCurrencyChange;
		}

		/// <summary>
		/// Java's entry into C#. It looks up the managed peer for the Java this without taking
		/// ownership of the reference, then reads the virtual property, so an override in a C#
		/// subclass supplies the answer.
		/// </summary>
		static bool n_IsAllowCurrencyChange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Models.SdkRequest __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAllowCurrencyChange;
		}

		/// <summary>
		/// Reads isAllowCurrencyChange from the Java object through a virtual JNI call. The call
		/// passes no arguments, so there is nothing to release in the finally block.
		/// </summary>
		public virtual unsafe bool IsAllowCurrencyChange {
			[global::Android.Runtime.Register ("isAllowCurrencyChange", "()Z", "GetIsAllowCurrencyChangeHandler")]
			get {
				const string __id = "isAllowCurrencyChange.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Supplies, and caches in cb_isHideStoreCardSwitch, the callback Java uses for
		/// isHideStoreCardSwitch.
		/// </summary>
		static Delegate GetIsHideStoreCardSwitchHandler ()
		{
			if (cb_isHideStoreCardSwitch == null)
				cb_isHideStoreCardSwitch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHideStoreCardSwitch);
			return cb_isHideStoreCardSwitch;
		}

		/// <summary>
		/// Routes a Java call of isHideStoreCardSwitch to the managed property, so C# overrides
		/// take effect.
		/// </summary>
		static bool n_IsHideStoreCardSwitch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Models.SdkRequest __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsHideStoreCardSwitch;
		}

		/// <summary>
		/// Reads isHideStoreCardSwitch from the Java object. The value comes back as a JNI boolean
		/// with no reference to release.
		/// </summary>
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
		/// Supplies the cached callback that Java uses for getBuyNowButtonText.
		/// </summary>
		static Delegate GetGetBuyNowButtonText_Landroid_view_View_Handler ()
		{
			if (cb_getBuyNowButtonText_Landroid_view_View_ == null)
				cb_getBuyNowButtonText_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBuyNowButtonText_Landroid_view_View_);
			return cb_getBuyNowButtonText_Landroid_view_View_;
		}

		/// <summary>
		/// Called from Java with the view reference. The returned C# string is turned into a new
		/// Java string that is handed back to Java, and a null result goes back as a null
		/// reference.
		/// </summary>
		static IntPtr n_GetBuyNowButtonText_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Com.Bradenex.Androidapi.Models.SdkRequest __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The view may be null when Java passes null. The trailing ! only silences the
			// nullability warning and performs no check.
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.GetBuyNowButtonText (view);
			return JNIEnv.NewString (__ret);
		}

		/// <summary>
		/// Overrides the base member so that C# callers reach Java's getBuyNowButtonText through
		/// virtual dispatch.
		/// </summary>
		[global::Android.Runtime.Register ("getBuyNowButtonText", "(Landroid/view/View;)Ljava/lang/String;", "GetGetBuyNowButtonText_Landroid_view_View_Handler")]
		public override unsafe string? GetBuyNowButtonText (global::Android.Views.View? view)
		{
			const string __id = "getBuyNowButtonText.(Landroid/view/View;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference, copies it into a C# string and
				// releases the Java reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the view reachable until Java has finished with its handle.
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Supplies the cached callback that Java uses for setActivate3DS.
		/// </summary>
		static Delegate GetSetActivate3DS_ZHandler ()
		{
			if (cb_setActivate3DS_Z == null)
				cb_setActivate3DS_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetActivate3DS_Z);
			return cb_setActivate3DS_Z;
		}

		/// <summary>
		/// Forwards Java's setActivate3DS call to the virtual C# method with the flag unchanged.
		/// </summary>
		static void n_SetActivate3DS_Z (IntPtr jnienv, IntPtr native__this, bool activate3DS)
		{
			global::Com.Bradenex.Androidapi.Models.SdkRequest __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetActivate3DS (activate3DS);
		}

		/// <summary>
		/// Passes the flag to Java's setActivate3DS. It creates no references, so the finally block
		/// is empty.
		/// </summary>
		[global::Android.Runtime.Register ("setActivate3DS", "(Z)V", "GetSetActivate3DS_ZHandler")]
		public virtual unsafe void SetActivate3DS (bool activate3DS)
		{
			const string __id = "setActivate3DS.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (activate3DS);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Supplies the cached callback that Java uses for setSdkResult.
		/// </summary>
		static Delegate GetSetSdkResult_Lcom_bradenex_androidapi_models_SdkResult_Handler ()
		{
			if (cb_setSdkResult_Lcom_bradenex_androidapi_models_SdkResult_ == null)
				cb_setSdkResult_Lcom_bradenex_androidapi_models_SdkResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSdkResult_Lcom_bradenex_androidapi_models_SdkResult_);
			return cb_setSdkResult_Lcom_bradenex_androidapi_models_SdkResult_;
		}

		/// <summary>
		/// Wraps the incoming result reference without taking ownership, because the reference
		/// belongs to the Java caller, then calls the C# override.
		/// </summary>
		static void n_SetSdkResult_Lcom_bradenex_androidapi_models_SdkResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sdkResult)
		{
			global::Com.Bradenex.Androidapi.Models.SdkRequest __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Bradenex.Androidapi.Models.SdkResult? sdkResult = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkResult> (native_sdkResult, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSdkResult (sdkResult);
		}

		/// <summary>
		/// Hands the result to Java's setSdkResult. A null result is sent as a null reference, and
		/// KeepAlive holds the result object until the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("setSdkResult", "(Lcom/bradenex/androidapi/models/SdkResult;)V", "GetSetSdkResult_Lcom_bradenex_androidapi_models_SdkResult_Handler")]
		public override unsafe void SetSdkResult (global::Com.Bradenex.Androidapi.Models.SdkResult? sdkResult)
		{
			const string __id = "setSdkResult.(Lcom/bradenex/androidapi/models/SdkResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((sdkResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdkResult).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (sdkResult);
			}
		}

		/// <summary>
		/// Supplies the cached callback that Java uses for updateTax.
		/// </summary>
		static Delegate GetUpdateTax_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateTax_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updateTax_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateTax_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateTax_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both Java strings into C# strings without taking ownership, then passes them to
		/// the virtual UpdateTax.
		/// </summary>
		static void n_UpdateTax_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shippingCountry, IntPtr native_shippingState)
		{
			global::Com.Bradenex.Androidapi.Models.SdkRequest __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? shippingCountry = global::Android.Runtime.JNIEnv.GetString (native_shippingCountry, JniHandleOwnership.DoNotTransfer)!;
			string? shippingState = global::Android.Runtime.JNIEnv.GetString (native_shippingState, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateTax (shippingCountry, shippingState);
		}

		/// <summary>
		/// Sends the shipping country and state to Java's updateTax as two new string references.
		/// </summary>
		[global::Android.Runtime.Register ("updateTax", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateTax_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe void UpdateTax (string? shippingCountry, string? shippingState)
		{
			const string __id = "updateTax.(Ljava/lang/String;Ljava/lang/String;)V";
			// Both references are created before the try block. They are released in the finally
			// block whether or not the Java call throws.
			IntPtr native_shippingCountry = global::Android.Runtime.JNIEnv.NewString (shippingCountry);
			IntPtr native_shippingState = global::Android.Runtime.JNIEnv.NewString (shippingState);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_shippingCountry);
				__args [1] = new JniArgumentValue (native_shippingState);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_shippingCountry);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_shippingState);
			}
		}

		/// <summary>
		/// Supplies the cached callback that Java uses for verify.
		/// </summary>
		static Delegate GetVerifyHandler ()
		{
			if (cb_verify == null)
				cb_verify = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Verify);
			return cb_verify;
		}

		/// <summary>
		/// Returns to Java whatever the C# Verify, or an override of it, reports for the peer of
		/// the Java this.
		/// </summary>
		static bool n_Verify (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Models.SdkRequest __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Verify ();
		}

		/// <summary>
		/// Calls Java's verify and returns its boolean result unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("verify", "()Z", "GetVerifyHandler")]
		public override unsafe bool Verify ()
		{
			const string __id = "verify.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
