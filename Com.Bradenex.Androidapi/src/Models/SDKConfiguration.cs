/*
 * Wraps a Java configuration object whose settings are a CardinalToken string, an int
 * ZalvefenMerchantId, a nullable Long MerchantId, and Rates, Shopper and SupportedPaymentMethods
 * objects. Every property getter and setter forwards to the matching Java getter or setter through
 * the shared _members table, so the values live in the Java object and nothing is stored on the
 * managed side. Object-valued setters pass the wrapper's existing handle, or a Java null when the
 * value is null, and keep the wrapper alive for the length of the call. The static n_ methods and
 * their cached delegates let Java reach managed overrides of these properties, converting handles
 * to managed values and back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Models
{
	[global::Android.Runtime.Register ("com/bradenex/androidapi/models/SDKConfiguration", DoNotGenerateAcw = true)]
	public class SDKConfiguration : global::Java.Lang.Object
	{

		/// <summary>
		/// Callback delegate for getCardinalToken, built on the first call to its handler and
		/// reused after that.
		/// </summary>
		static Delegate cb_getCardinalToken;

		static Delegate GetGetCardinalTokenHandler ()
		{
			if (cb_getCardinalToken == null)
				cb_getCardinalToken = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCardinalToken));
			return cb_getCardinalToken;
		}

		/// <summary>
		/// Java-to-managed path for getCardinalToken: finds the managed peer and returns its
		/// CardinalToken as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetCardinalToken (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SDKConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CardinalToken);
		}

		static Delegate cb_setCardinalToken_Ljava_lang_String_;

		static Delegate GetSetCardinalToken_Ljava_lang_String_Handler ()
		{
			if (cb_setCardinalToken_Ljava_lang_String_ == null)
				cb_setCardinalToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCardinalToken_Ljava_lang_String_));
			return cb_setCardinalToken_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string is read with DoNotTransfer because the Java caller keeps its
		/// reference; the value is then assigned through the managed setter.
		/// </summary>
		static void n_SetCardinalToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardinalToken)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SDKConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var cardinalToken = JNIEnv.GetString (native_cardinalToken, JniHandleOwnership.DoNotTransfer);
			__this.CardinalToken = cardinalToken;
		}

		/// <summary>
		/// Reads and writes both go through Java on every access.
		/// </summary>
		public virtual unsafe string? CardinalToken {
			[global::Android.Runtime.Register ("getCardinalToken", "()Ljava/lang/String;", "GetGetCardinalTokenHandler")]
			get {
				const string __id = "getCardinalToken.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the conversion take over and release the returned
					// local reference once the string has been read.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setCardinalToken", "(Ljava/lang/String;)V", "GetSetCardinalToken_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCardinalToken.(Ljava/lang/String;)V";
				// A new local Java string made only for this call; the finally block deletes it
				// even if the Java setter throws.
				IntPtr native_cardinalToken = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_cardinalToken);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_cardinalToken);
				}
			}
		}

		/// <summary>
		/// Callback delegate for the int getter. Its signature uses an int return instead of a
		/// handle.
		/// </summary>
		static Delegate cb_getZalvefenMerchantId;

		static Delegate GetGetZalvefenMerchantIdHandler ()
		{
			if (cb_getZalvefenMerchantId == null)
				cb_getZalvefenMerchantId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetZalvefenMerchantId));
			return cb_getZalvefenMerchantId;
		}

		/// <summary>
		/// An int crosses JNI by value, so this callback needs no handle conversion for the result.
		/// </summary>
		static int n_GetZalvefenMerchantId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SDKConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ZalvefenMerchantId;
		}

		static Delegate cb_setZalvefenMerchantId_I;

		static Delegate GetSetZalvefenMerchantId_IHandler ()
		{
			if (cb_setZalvefenMerchantId_I == null)
				cb_setZalvefenMerchantId_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetZalvefenMerchantId_I));
			return cb_setZalvefenMerchantId_I;
		}

		/// <summary>
		/// The int argument arrives as a plain value and is assigned through the managed setter
		/// without conversion.
		/// </summary>
		static void n_SetZalvefenMerchantId_I (IntPtr jnienv, IntPtr native__this, int zalvefenMerchantId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SDKConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ZalvefenMerchantId = zalvefenMerchantId;
		}

		/// <summary>
		/// Unlike the reference-typed properties, neither accessor creates a JNI reference. That is
		/// why there is no try/finally: the value goes straight into the single argument slot.
		/// </summary>
		public virtual unsafe int ZalvefenMerchantId {
			[global::Android.Runtime.Register ("getZalvefenMerchantId", "()I", "GetGetZalvefenMerchantIdHandler")]
			get {
				const string __id = "getZalvefenMerchantId.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setZalvefenMerchantId", "(I)V", "GetSetZalvefenMerchantId_IHandler")]
			set {
				const string __id = "setZalvefenMerchantId.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getMerchantId;

		static Delegate GetGetMerchantIdHandler ()
		{
			if (cb_getMerchantId == null)
				cb_getMerchantId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMerchantId));
			return cb_getMerchantId;
		}

		/// <summary>
		/// Returns the managed Long as a local reference for Java.
		/// </summary>
		static IntPtr n_GetMerchantId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SDKConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MerchantId);
		}

		static Delegate cb_setMerchantId_Ljava_lang_Long_;

		static Delegate GetSetMerchantId_Ljava_lang_Long_Handler ()
		{
			if (cb_setMerchantId_Ljava_lang_Long_ == null)
				cb_setMerchantId_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetMerchantId_Ljava_lang_Long_));
			return cb_setMerchantId_Ljava_lang_Long_;
		}

		static void n_SetMerchantId_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_merchantId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SDKConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Long argument is wrapped with DoNotTransfer because Java still holds that
			// reference.
			var merchantId = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_merchantId, JniHandleOwnership.DoNotTransfer);
			__this.MerchantId = merchantId;
		}

		/// <summary>
		/// A boxed Java Long, so unlike ZalvefenMerchantId it can be null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long? MerchantId {
			[global::Android.Runtime.Register ("getMerchantId", "()Ljava/lang/Long;", "GetGetMerchantIdHandler")]
			get {
				const string __id = "getMerchantId.()Ljava/lang/Long;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setMerchantId", "(Ljava/lang/Long;)V", "GetSetMerchantId_Ljava_lang_Long_Handler")]
			set {
				const string __id = "setMerchantId.(Ljava/lang/Long;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The wrapper's existing handle is passed directly. No new reference is
					// created, so nothing is deleted afterwards, and a null value is sent to Java
					// as a null reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Long wrapper, and therefore its handle, alive until the Java
					// setter has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getRates, created on first request and cached.
		/// </summary>
		static Delegate cb_getRates;

		static Delegate GetGetRatesHandler ()
		{
			if (cb_getRates == null)
				cb_getRates = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRates));
			return cb_getRates;
		}

		/// <summary>
		/// Java-to-managed path for getRates: returns the managed Rates peer as a local reference.
		/// </summary>
		static IntPtr n_GetRates (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SDKConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Rates);
		}

		static Delegate cb_setRates_Lcom_bradenex_androidapi_models_Rates_;

		static Delegate GetSetRates_Lcom_bradenex_androidapi_models_Rates_Handler ()
		{
			if (cb_setRates_Lcom_bradenex_androidapi_models_Rates_ == null)
				cb_setRates_Lcom_bradenex_androidapi_models_Rates_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetRates_Lcom_bradenex_androidapi_models_Rates_));
			return cb_setRates_Lcom_bradenex_androidapi_models_Rates_;
		}

		/// <summary>
		/// Wraps the incoming Rates handle without taking ownership and stores it through the
		/// managed setter, which calls back into Java.
		/// </summary>
		static void n_SetRates_Lcom_bradenex_androidapi_models_Rates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rates)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SDKConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var rates = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.Rates> (native_rates, JniHandleOwnership.DoNotTransfer);
			__this.Rates = rates;
		}

		/// <summary>
		/// The getter wraps the returned handle with the protected Rates constructor when no
		/// wrapper exists yet, and the setter uses the same handle-passing pattern as MerchantId.
		/// </summary>
		public virtual unsafe global::Com.Bradenex.Androidapi.Models.Rates? Rates {
			[global::Android.Runtime.Register ("getRates", "()Lcom/bradenex/androidapi/models/Rates;", "GetGetRatesHandler")]
			get {
				const string __id = "getRates.()Lcom/bradenex/androidapi/models/Rates;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.Rates> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setRates", "(Lcom/bradenex/androidapi/models/Rates;)V", "GetSetRates_Lcom_bradenex_androidapi_models_Rates_Handler")]
			set {
				const string __id = "setRates.(Lcom/bradenex/androidapi/models/Rates;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the existing Rates handle, or a Java null, without creating a
					// reference that would need deleting.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Rates wrapper reachable while Java uses its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getShopper, cached after the first request.
		/// </summary>
		static Delegate cb_getShopper;

		static Delegate GetGetShopperHandler ()
		{
			if (cb_getShopper == null)
				cb_getShopper = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetShopper));
			return cb_getShopper;
		}

		/// <summary>
		/// Java-to-managed path for getShopper: returns the managed Shopper as a local reference.
		/// </summary>
		static IntPtr n_GetShopper (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SDKConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Shopper);
		}

		static Delegate cb_setShopper_Lcom_bradenex_androidapi_models_Shopper_;

		static Delegate GetSetShopper_Lcom_bradenex_androidapi_models_Shopper_Handler ()
		{
			if (cb_setShopper_Lcom_bradenex_androidapi_models_Shopper_ == null)
				cb_setShopper_Lcom_bradenex_androidapi_models_Shopper_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetShopper_Lcom_bradenex_androidapi_models_Shopper_));
			return cb_setShopper_Lcom_bradenex_androidapi_models_Shopper_;
		}

		/// <summary>
		/// The Shopper argument is wrapped with DoNotTransfer because Java keeps its own reference.
		/// </summary>
		static void n_SetShopper_Lcom_bradenex_androidapi_models_Shopper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shopper)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SDKConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var shopper = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.Shopper> (native_shopper, JniHandleOwnership.DoNotTransfer);
			__this.Shopper = shopper;
		}

		/// <summary>
		/// Follows the same getter and setter pattern as Rates, calling getShopper and setShopper.
		/// </summary>
		public virtual unsafe global::Com.Bradenex.Androidapi.Models.Shopper? Shopper {
			[global::Android.Runtime.Register ("getShopper", "()Lcom/bradenex/androidapi/models/Shopper;", "GetGetShopperHandler")]
			get {
				const string __id = "getShopper.()Lcom/bradenex/androidapi/models/Shopper;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.Shopper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setShopper", "(Lcom/bradenex/androidapi/models/Shopper;)V", "GetSetShopper_Lcom_bradenex_androidapi_models_Shopper_Handler")]
			set {
				const string __id = "setShopper.(Lcom/bradenex/androidapi/models/Shopper;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the existing Shopper handle, or a Java null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Shopper wrapper alive until the call returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getSupportedPaymentMethods, cached after the first request.
		/// </summary>
		static Delegate cb_getSupportedPaymentMethods;

		static Delegate GetGetSupportedPaymentMethodsHandler ()
		{
			if (cb_getSupportedPaymentMethods == null)
				cb_getSupportedPaymentMethods = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSupportedPaymentMethods));
			return cb_getSupportedPaymentMethods;
		}

		/// <summary>
		/// Java-to-managed path for getSupportedPaymentMethods: returns the managed value as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetSupportedPaymentMethods (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SDKConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SupportedPaymentMethods);
		}

		static Delegate cb_setSupportedPaymentMethods_Lcom_bradenex_androidapi_models_SupportedPaymentMethods_;

		static Delegate GetSetSupportedPaymentMethods_Lcom_bradenex_androidapi_models_SupportedPaymentMethods_Handler ()
		{
			if (cb_setSupportedPaymentMethods_Lcom_bradenex_androidapi_models_SupportedPaymentMethods_ == null)
				cb_setSupportedPaymentMethods_Lcom_bradenex_androidapi_models_SupportedPaymentMethods_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetSupportedPaymentMethods_Lcom_bradenex_androidapi_models_SupportedPaymentMethods_));
			return cb_setSupportedPaymentMethods_Lcom_bradenex_androidapi_models_SupportedPaymentMethods_;
		}

		/// <summary>
		/// Wraps the incoming handle without taking ownership, then assigns the value through the
		/// managed setter.
		/// </summary>
		static void n_SetSupportedPaymentMethods_Lcom_bradenex_androidapi_models_SupportedPaymentMethods_ (IntPtr jnienv, IntPtr native__this, IntPtr native_supportedPaymentMethods)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SDKConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var supportedPaymentMethods = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SupportedPaymentMethods> (native_supportedPaymentMethods, JniHandleOwnership.DoNotTransfer);
			__this.SupportedPaymentMethods = supportedPaymentMethods;
		}

		/// <summary>
		/// Follows the same getter and setter pattern as Rates and Shopper.
		/// </summary>
		public virtual unsafe global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods? SupportedPaymentMethods {
			[global::Android.Runtime.Register ("getSupportedPaymentMethods", "()Lcom/bradenex/androidapi/models/SupportedPaymentMethods;", "GetGetSupportedPaymentMethodsHandler")]
			get {
				const string __id = "getSupportedPaymentMethods.()Lcom/bradenex/androidapi/models/SupportedPaymentMethods;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.SupportedPaymentMethods> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setSupportedPaymentMethods", "(Lcom/bradenex/androidapi/models/SupportedPaymentMethods;)V", "GetSetSupportedPaymentMethods_Lcom_bradenex_androidapi_models_SupportedPaymentMethods_Handler")]
			set {
				const string __id = "setSupportedPaymentMethods.(Lcom/bradenex/androidapi/models/SupportedPaymentMethods;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the existing handle, or a Java null, without allocating a new
					// reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper alive while Java uses its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Lookup table bound to the Java class name. Every __id string in this class has the form
		/// name.signature and is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/models/SDKConfiguration", typeof (SDKConfiguration));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base Java.Lang.Object which Java class and
		/// managed type this binding represents.
		/// </summary>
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
		/// Handle of the Java class for this binding, for use elsewhere in the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java SDKConfiguration, with transfer saying
		/// whether the wrapper takes over the reference.
		/// </summary>
		protected SDKConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {} 
		/// <summary>
		/// Creates a new Java instance through its no-argument constructor. With no arguments there
		/// are no local references to free, so no try/finally is needed.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SDKConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			// The handle must be set between StartCreateInstance and FinishCreateInstance, so the
			// wrapper owns the object before construction completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
