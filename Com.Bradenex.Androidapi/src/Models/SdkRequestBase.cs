/*
 * Binds a Java abstract class for .NET and carries calls both ways across JNI. Calls from managed
 * code become JNI calls through the shared _members table, each keyed by a Java name plus
 * signature string. Calls from Java come in through the static n_ methods. Each of those finds the
 * managed peer for the Java handle and calls its property or override. The n_ methods are reached
 * through Get...Handler methods that are named in the Register attributes. SdkRequestBaseInvoker
 * is the concrete subclass used when a Java instance has no managed subclass of its own; it sends
 * the four abstract methods straight to Java.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Bradenex.Androidapi.Models {

	/// <summary>
	/// The Register attribute maps this type to the existing Java class. DoNotGenerateAcw means the
	/// build emits no Java wrapper for this type itself, although managed subclasses still get
	/// their own.
	/// </summary>
	[global::Android.Runtime.Register ("com/bradenex/androidapi/models/SdkRequestBase", DoNotGenerateAcw=true)]
	public abstract class SdkRequestBase : global::Java.Lang.Object {
		/// <summary>
		/// Each of these fields caches one delegate handed to the runtime for a Java-callable
		/// method. It starts null, is built on the first request, and is then reused.
		/// </summary>
		static Delegate cb_isGooglePayTestMode;
		static Delegate cb_setGooglePayTestMode_Z;
		static Delegate cb_isActivate3DS;
		static Delegate cb_getPaymentMethodsConfiguration;
		static Delegate cb_getPriceDetails;
		static Delegate cb_getShopperCheckoutRequirements;
		static Delegate cb_getTaxCalculator;
		static Delegate cb_setTaxCalculator_Lcom_bradenex_androidapi_services_TaxCalculator_;
		static Delegate cb_getBuyNowButtonText_Landroid_view_View_;
		static Delegate cb_setGooglePayActive_Z;
		static Delegate cb_setSdkResult_Lcom_bradenex_androidapi_models_SdkResult_;
		static Delegate cb_updateTax_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_verify;
#pragma warning disable 0169
		/// <summary>
		/// This is the pattern for every Get...Handler method here. It wraps the matching n_ method
		/// with JNINativeWrapper.CreateDelegate so that managed exceptions are handled at the JNI
		/// boundary, and it stores the result in the static cache.
		/// </summary>
		static Delegate GetIsGooglePayTestModeHandler ()
		{
			if (cb_isGooglePayTestMode == null)
				cb_isGooglePayTestMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGooglePayTestMode);
			return cb_isGooglePayTestMode;
		}

		/// <summary>
		/// This is the pattern for every n_ method. It turns the raw Java "this" handle into its
		/// managed peer with DoNotTransfer, because JNI owns the incoming local reference. It then
		/// goes through the public member, so a managed override of that member is what Java ends
		/// up running.
		/// </summary>
		static bool n_IsGooglePayTestMode (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SdkRequestBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GooglePayTestMode;
		}

		static Delegate GetSetGooglePayTestMode_ZHandler ()
		{
			if (cb_setGooglePayTestMode_Z == null)
				cb_setGooglePayTestMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetGooglePayTestMode_Z);
			return cb_setGooglePayTestMode_Z;
		}

		static void n_SetGooglePayTestMode_Z (IntPtr jnienv, IntPtr native__this, bool googlePayTestMode)
		{
			Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SdkRequestBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GooglePayTestMode = googlePayTestMode;
		}

		/// <summary>
		/// The getter and setter call Java through the "isGooglePayTestMode" and
		/// "setGooglePayTestMode" signatures. InvokeVirtual calls dispatch virtually only when the
		/// runtime type is this binding's own peer type; otherwise they call the Java
		/// implementation directly. That way, a managed override that calls base reaches Java
		/// instead of looping back through n_SetGooglePayTestMode_Z.
		/// </summary>
		public virtual unsafe bool GooglePayTestMode {
			[global::Android.Runtime.Register ("isGooglePayTestMode", "()Z", "GetIsGooglePayTestModeHandler")]
			get {
				const string __id = "isGooglePayTestMode.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setGooglePayTestMode", "(Z)V", "GetSetGooglePayTestMode_ZHandler")]
			set {
				const string __id = "setGooglePayTestMode.(Z)V";
				// JNI takes its arguments as an array of JniArgumentValue. A one-slot stack buffer
				// holds the boolean for the duration of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetIsActivate3DSHandler ()
		{
			if (cb_isActivate3DS == null)
				cb_isActivate3DS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsActivate3DS);
			return cb_isActivate3DS;
		}

		static bool n_IsActivate3DS (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SdkRequestBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsActivate3DS;
		}

		/// <summary>
		/// This is read-only on the managed side. Java exposes only "isActivate3DS" as a method,
		/// and the backing field is reachable separately through Activate3DS.
		/// </summary>
		public virtual unsafe bool IsActivate3DS {
			[global::Android.Runtime.Register ("isActivate3DS", "()Z", "GetIsActivate3DSHandler")]
			get {
				const string __id = "isActivate3DS.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// This reads and writes the Java instance field "activate3DS" (JNI type Z) directly,
		/// skipping any accessor method. It is protected, so only subclasses can touch the raw
		/// field.
		/// </summary>
		[global::Android.Runtime.Register ("activate3DS")]
		protected bool Activate3DS {
			get {
				const string __id = "activate3DS.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "activate3DS.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		static Delegate GetGetPaymentMethodsConfigurationHandler ()
		{
			if (cb_getPaymentMethodsConfiguration == null)
				cb_getPaymentMethodsConfiguration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaymentMethodsConfiguration);
			return cb_getPaymentMethodsConfiguration;
		}

		/// <summary>
		/// The managed dictionary returned by the property is converted into a new JNI local
		/// reference, which becomes the Java return value.
		/// </summary>
		static IntPtr n_GetPaymentMethodsConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			return Android.Runtime.JavaDictionary<string, Java.Lang.Boolean>.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SdkRequestBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PaymentMethodsConfiguration);
		}

		/// <summary>
		/// The Java method returns a java.util.HashMap. JavaDictionary wraps the returned handle as
		/// an IDictionary of string to Java Boolean.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, Java.Lang.Boolean>? PaymentMethodsConfiguration {
			[global::Android.Runtime.Register ("getPaymentMethodsConfiguration", "()Ljava/util/HashMap;", "GetGetPaymentMethodsConfigurationHandler")]
			get {
				const string __id = "getPaymentMethodsConfiguration.()Ljava/util/HashMap;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference from the call result to the wrapper,
				// which takes over responsibility for releasing it.
				return Android.Runtime.JavaDictionary<string, Java.Lang.Boolean>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetPriceDetailsHandler ()
		{
			if (cb_getPriceDetails == null)
				cb_getPriceDetails = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPriceDetails);
			return cb_getPriceDetails;
		}

		static IntPtr n_GetPriceDetails (IntPtr jnienv, IntPtr native__this)
		{
			// JNIEnv.ToLocalJniHandle gives Java a fresh local reference to the managed peer's
			// Java object as the return value.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SdkRequestBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PriceDetails);
		}

		public virtual unsafe global::Com.Bradenex.Androidapi.Models.PriceDetails PriceDetails {
			[global::Android.Runtime.Register ("getPriceDetails", "()Lcom/bradenex/androidapi/models/PriceDetails;", "GetGetPriceDetailsHandler")]
			get {
				const string __id = "getPriceDetails.()Lcom/bradenex/androidapi/models/PriceDetails;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject finds or creates the managed peer for the returned handle. The
				// trailing ! only silences the nullable warning and adds no runtime check.
				return Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.PriceDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate GetGetShopperCheckoutRequirementsHandler ()
		{
			if (cb_getShopperCheckoutRequirements == null)
				cb_getShopperCheckoutRequirements = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShopperCheckoutRequirements);
			return cb_getShopperCheckoutRequirements;
		}

		static IntPtr n_GetShopperCheckoutRequirements (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SdkRequestBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ShopperCheckoutRequirements);
		}

		public virtual unsafe global::Com.Bradenex.Androidapi.Models.ShopperCheckoutRequirements ShopperCheckoutRequirements {
			[global::Android.Runtime.Register ("getShopperCheckoutRequirements", "()Lcom/bradenex/androidapi/models/ShopperCheckoutRequirements;", "GetGetShopperCheckoutRequirementsHandler")]
			get {
				const string __id = "getShopperCheckoutRequirements.()Lcom/bradenex/androidapi/models/ShopperCheckoutRequirements;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.ShopperCheckoutRequirements> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate GetGetTaxCalculatorHandler ()
		{
			if (cb_getTaxCalculator == null)
				cb_getTaxCalculator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTaxCalculator);
			return cb_getTaxCalculator;
		}

		static IntPtr n_GetTaxCalculator (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SdkRequestBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TaxCalculator);
		}

		static Delegate GetSetTaxCalculator_Lcom_bradenex_androidapi_services_TaxCalculator_Handler ()
		{
			if (cb_setTaxCalculator_Lcom_bradenex_androidapi_services_TaxCalculator_ == null)
				cb_setTaxCalculator_Lcom_bradenex_androidapi_services_TaxCalculator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTaxCalculator_Lcom_bradenex_androidapi_services_TaxCalculator_);
			return cb_setTaxCalculator_Lcom_bradenex_androidapi_services_TaxCalculator_;
		}

		static void n_SetTaxCalculator_Lcom_bradenex_androidapi_services_TaxCalculator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taxCalculator)
		{
			var __this = Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SdkRequestBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Java TaxCalculator is wrapped as the managed ITaxCalculator interface
			// before it is assigned, so a managed setter override receives a typed object.
			var taxCalculator = Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Services.ITaxCalculator> (native_taxCalculator, JniHandleOwnership.DoNotTransfer)!;
			__this.TaxCalculator = taxCalculator;
		}

		public virtual unsafe global::Com.Bradenex.Androidapi.Services.ITaxCalculator TaxCalculator {
			[global::Android.Runtime.Register ("getTaxCalculator", "()Lcom/bradenex/androidapi/services/TaxCalculator;", "GetGetTaxCalculatorHandler")]
			get {
				const string __id = "getTaxCalculator.()Lcom/bradenex/androidapi/services/TaxCalculator;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Services.ITaxCalculator> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setTaxCalculator", "(Lcom/bradenex/androidapi/services/TaxCalculator;)V", "GetSetTaxCalculator_Lcom_bradenex_androidapi_services_TaxCalculator_Handler")]
			set {
				const string __id = "setTaxCalculator.(Lcom/bradenex/androidapi/services/TaxCalculator;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as a null reference (IntPtr.Zero). Otherwise
					// the wrapper's existing handle is passed without making a new reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// GC.KeepAlive keeps the managed wrapper, and so its handle, from being
					// collected while Java is still using that handle during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetBuyNowButtonText_Landroid_view_View_Handler ()
		{
			if (cb_getBuyNowButtonText_Landroid_view_View_ == null)
				cb_getBuyNowButtonText_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBuyNowButtonText_Landroid_view_View_);
			return cb_getBuyNowButtonText_Landroid_view_View_;
		}

		static IntPtr n_GetBuyNowButtonText_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SdkRequestBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The View argument stays nullable here, unlike this and the other peers, so a null
			// View from Java reaches GetBuyNowButtonText as null.
			global::Android.Views.View? p0 = Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result string is copied into a new Java string local reference, which
			// Java receives as the return value.
			return JNIEnv.NewString (__this.GetBuyNowButtonText (p0));
		}

		/// <summary>
		/// The connector string is empty and the method is static, so no handler exists and Java
		/// never calls into managed code for it. This is a plain call to the static Java method.
		/// </summary>
		[global::Android.Runtime.Register ("getStringFormatAmount", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Double;)Ljava/lang/String;", "")]
		public static unsafe string? GetStringFormatAmount (string? text, string? currencyNameCode, global::Java.Lang.Double? amount)
		{
			// Both strings are turned into Java string local references before the call, because
			// JNI arguments must be Java objects.
			var __p0 = JNIEnv.NewString (text);
			var __p1 = JNIEnv.NewString (currencyNameCode);
			const string __id = "getStringFormatAmount.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Double;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue (__p1);
				// The amount is a boxed Java Double; null becomes a Java null reference.
				__args [2] = new JniArgumentValue (amount == null ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The two local string references are deleted in finally so they are freed even if
				// the Java call throws. The amount is only kept alive because the caller still
				// owns it.
				JNIEnv.DeleteLocalRef (__p0);
				JNIEnv.DeleteLocalRef (__p1);
				global::System.GC.KeepAlive (amount);
			}
		}

		static Delegate GetSetGooglePayActive_ZHandler ()
		{
			if (cb_setGooglePayActive_Z == null)
				cb_setGooglePayActive_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetGooglePayActive_Z);
			return cb_setGooglePayActive_Z;
		}

		static void n_SetGooglePayActive_Z (IntPtr jnienv, IntPtr native__this, bool googlePayActive)
		{
			Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SdkRequestBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetGooglePayActive (googlePayActive);
		}

		[global::Android.Runtime.Register ("setGooglePayActive", "(Z)V", "GetSetGooglePayActive_ZHandler")]
		public virtual unsafe void SetGooglePayActive (bool googlePayActive)
		{
			const string __id = "setGooglePayActive.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (googlePayActive);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetSdkResult_Lcom_bradenex_androidapi_models_SdkResult_Handler ()
		{
			if (cb_setSdkResult_Lcom_bradenex_androidapi_models_SdkResult_ == null)
				cb_setSdkResult_Lcom_bradenex_androidapi_models_SdkResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSdkResult_Lcom_bradenex_androidapi_models_SdkResult_);
			return cb_setSdkResult_Lcom_bradenex_androidapi_models_SdkResult_;
		}

		static void n_SetSdkResult_Lcom_bradenex_androidapi_models_SdkResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SdkRequestBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// SdkResult comes in as a peer of the Java object, and the abstract managed
			// SetSdkResult receives it.
			var p0 = Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SdkResult> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSdkResult (p0);
		}

		static Delegate GetUpdateTax_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateTax_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updateTax_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateTax_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateTax_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_UpdateTax_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SdkRequestBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both Java strings are copied into managed strings with DoNotTransfer, because the
			// references belong to the JNI call frame.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTax (p0, p1);
		}

		static Delegate GetVerifyHandler ()
		{
			if (cb_verify == null)
				cb_verify = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Verify);
			return cb_verify;
		}

		static bool n_Verify (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SdkRequestBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Verify ();
		}

#pragma warning restore 0169

		/// <summary>
		/// This is the JNI reference to the Java class object. It comes from the same peer-member
		/// table that every call in the type uses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:CallGetObject", Justification = "Bindings fields aren't trimmed.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/models/SdkRequestBase", typeof (SdkRequestBase));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the runtime which Java class and managed type
			// this binding layer covers.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor is used when the runtime wraps an existing Java object. The transfer
		/// value decides whether the new wrapper takes ownership of the given reference.
		/// </summary>
		protected SdkRequestBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SdkRequestBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means the Java object already exists, as happens when the Java
			// side creates the instance and its managed peer is built. In that case no second Java
			// object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// For a managed subclass, StartCreateInstance creates the Java object for that
			// subclass's own type and not for the abstract class. SetHandle then binds it to this
			// object, and FinishCreateInstance runs the Java "()V" constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// These four abstract members are what managed subclasses must implement. Java reaches
		/// them through the handlers above, and SdkRequestBaseInvoker forwards them to Java.
		/// </summary>
		[global::Android.Runtime.Register ("getBuyNowButtonText", "(Landroid/view/View;)Ljava/lang/String;", "GetGetBuyNowButtonText_Landroid_view_View_Handler")]
		public abstract string? GetBuyNowButtonText (global::Android.Views.View? p0);

		[global::Android.Runtime.Register ("setSdkResult", "(Lcom/bradenex/androidapi/models/SdkResult;)V", "GetSetSdkResult_Lcom_bradenex_androidapi_models_SdkResult_Handler")]
		public abstract void SetSdkResult (Com.Bradenex.Androidapi.Models.SdkResult? p0);

		[global::Android.Runtime.Register ("updateTax", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateTax_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract void UpdateTax (string? p0, string? p1);

		[global::Android.Runtime.Register ("verify", "()Z", "GetVerifyHandler")]
		public abstract bool Verify ();

	}

	[global::Android.Runtime.Register ("com/bradenex/androidapi/models/SdkRequestBase", DoNotGenerateAcw=true)]
	internal class SdkRequestBaseInvoker : SdkRequestBase {
		public SdkRequestBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This table is separate from the base class table and names this invoker as its managed
		/// type. Because of that, its ThresholdType differs from the base binding's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/models/SdkRequestBase", typeof (SdkRequestBaseInvoker));

		[global::Android.Runtime.Register ("getBuyNowButtonText", "(Landroid/view/View;)Ljava/lang/String;", "GetGetBuyNowButtonText_Landroid_view_View_Handler")]
		public override unsafe string? GetBuyNowButtonText (global::Android.Views.View? p0)
		{
			const string __id = "getBuyNowButtonText.(Landroid/view/View;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// InvokeAbstract calls always dispatch virtually, so the concrete Java subclass's
				// implementation runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("setSdkResult", "(Lcom/bradenex/androidapi/models/SdkResult;)V", "GetSetSdkResult_Lcom_bradenex_androidapi_models_SdkResult_Handler")]
		public override unsafe void SetSdkResult (global::Com.Bradenex.Androidapi.Models.SdkResult? p0)
		{
			const string __id = "setSdkResult.(Lcom/bradenex/androidapi/models/SdkResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("updateTax", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateTax_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe void UpdateTax (string? p0, string? p1)
		{
			const string __id = "updateTax.(Ljava/lang/String;Ljava/lang/String;)V";
			// Both arguments become Java string local references. The finally block deletes them
			// whether updateTax returns or throws.
			var __p0 = JNIEnv.NewString (p0);
			var __p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue (__p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
				JNIEnv.DeleteLocalRef (__p1);
			}
		}

		[global::Android.Runtime.Register ("verify", "()Z", "GetVerifyHandler")]
		public override unsafe bool Verify ()
		{
			const string __id = "verify.()Z";

			// The Java boolean result comes back directly as a managed bool, with no handle to
			// release.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}

	}
}
