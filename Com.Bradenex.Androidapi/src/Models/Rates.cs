/*
 * Wraps a Java object that holds a list of currencies together with a merchant store currency code
 * and name, and exposes them to .NET as properties plus a lookup by code. Each managed getter
 * calls the matching Java method through the shared _members table and turns the returned local
 * reference into a managed list, set, string or Currency. The static n_ methods work in the other
 * direction. When Java calls one of these methods on an object whose managed type overrides it,
 * they find the managed peer and hand its result back as a new local JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Models
{
	[global::Android.Runtime.Register ("com/bradenex/androidapi/models/Rates", DoNotGenerateAcw = true)]
	public class Rates : Java.Lang.Object
	{
		/// <summary>
		/// Builds a new Java instance from the three values. Each argument is first turned into a
		/// JNI local reference. The Java constructor then runs between StartCreateInstance and
		/// FinishCreateInstance, and SetHandle must come between those two calls so the wrapper
		/// owns the new object before construction is finished.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/ArrayList;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe Rates(global::System.Collections.Generic.IList<Com.Bradenex.Androidapi.Models.Currency>? currencies, string? merchantStoreCurrency, string? merchantStoreCurrencyName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed list is copied into a Java list handle to match the ArrayList parameter
			// of the Java constructor.
			IntPtr native_currencies = global::Android.Runtime.JavaList<Com.Bradenex.Androidapi.Models.Currency>.ToLocalJniHandle (currencies);
			IntPtr native_merchantStoreCurrency = JNIEnv.NewString (merchantStoreCurrency);
			IntPtr native_merchantStoreCurrencyName = JNIEnv.NewString (merchantStoreCurrencyName);
			try {
				// Stack storage for the arguments, in the order the constructor signature lists
				// them: list, currency code, currency name.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_currencies);
				__args [1] = new JniArgumentValue (native_merchantStoreCurrency);
				__args [2] = new JniArgumentValue (native_merchantStoreCurrencyName);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/ArrayList;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				// TransferLocalRef gives the new local reference to this wrapper, which manages it
				// from here on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/ArrayList;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// The three argument references are needed only for the constructor call, and they
				// are released even if construction throws.
				JNIEnv.DeleteLocalRef (native_currencies);
				JNIEnv.DeleteLocalRef (native_merchantStoreCurrency);
				JNIEnv.DeleteLocalRef (native_merchantStoreCurrencyName);
				// Keeps the caller's list reachable until the Java call has returned.
				global::System.GC.KeepAlive (currencies);
			}
		}

		/// <summary>
		/// Callback delegate for getCurrencies, created on the first call to the handler below and
		/// reused after that.
		/// </summary>
		static Delegate cb_getCurrencies;

		/// <summary>
		/// Named in the Register attribute of Currencies, so the runtime asks it for the callback
		/// when a managed subclass overrides that property.
		/// </summary>
		static Delegate GetGetCurrenciesHandler ()
		{
			if (cb_getCurrencies == null)
				cb_getCurrencies = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCurrencies));
			return cb_getCurrencies;
		}

		/// <summary>
		/// Java-to-managed path for getCurrencies. It looks up the existing peer without taking
		/// over the incoming handle, then returns the managed list as a new local reference.
		/// </summary>
		static IntPtr n_GetCurrencies (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.Rates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<Com.Bradenex.Androidapi.Models.Currency>.ToLocalJniHandle (__this.Currencies);
		}

		/// <summary>
		/// Each read calls getCurrencies in Java again, and nothing is cached on the managed side.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<Com.Bradenex.Androidapi.Models.Currency> Currencies {
			[global::Android.Runtime.Register ("getCurrencies", "()Ljava/util/ArrayList;", "GetGetCurrenciesHandler")]
			get {
				const string __id = "getCurrencies.()Ljava/util/ArrayList;";
				try {
					// A null argument pointer means the Java method takes no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<Com.Bradenex.Androidapi.Models.Currency>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate cb_getCurrencyCodes;

		static Delegate GetGetCurrencyCodesHandler ()
		{
			if (cb_getCurrencyCodes == null)
				cb_getCurrencyCodes = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCurrencyCodes));
			return cb_getCurrencyCodes;
		}

		static IntPtr n_GetCurrencyCodes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.Rates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.CurrencyCodes);
		}

		/// <summary>
		/// The Java method returns a Set, so the result is wrapped as a JavaSet of strings; the n_
		/// callback above converts in the other direction for overrides.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<string> CurrencyCodes {
			[global::Android.Runtime.Register ("getCurrencyCodes", "()Ljava/util/Set;", "GetGetCurrencyCodesHandler")]
			get {
				const string __id = "getCurrencyCodes.()Ljava/util/Set;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate cb_getMerchantStoreCurrency;

		static Delegate GetGetMerchantStoreCurrencyHandler ()
		{
			if (cb_getMerchantStoreCurrency == null)
				cb_getMerchantStoreCurrency = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMerchantStoreCurrency));
			return cb_getMerchantStoreCurrency;
		}

		static IntPtr n_GetMerchantStoreCurrency (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.Rates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MerchantStoreCurrency);
		}

		/// <summary>
		/// Reads the store currency string from Java on each access; for overrides, the callback
		/// above creates a new Java string from the managed value.
		/// </summary>
		public virtual unsafe string? MerchantStoreCurrency {
			[global::Android.Runtime.Register ("getMerchantStoreCurrency", "()Ljava/lang/String;", "GetGetMerchantStoreCurrencyHandler")]
			get {
				const string __id = "getMerchantStoreCurrency.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getMerchantStoreCurrencyName;

		static Delegate GetGetMerchantStoreCurrencyNameHandler ()
		{
			if (cb_getMerchantStoreCurrencyName == null)
				cb_getMerchantStoreCurrencyName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMerchantStoreCurrencyName));
			return cb_getMerchantStoreCurrencyName;
		}

		static IntPtr n_GetMerchantStoreCurrencyName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.Rates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MerchantStoreCurrencyName);
		}

		/// <summary>
		/// Same pattern as MerchantStoreCurrency, but it calls getMerchantStoreCurrencyName.
		/// </summary>
		public virtual unsafe string? MerchantStoreCurrencyName {
			[global::Android.Runtime.Register ("getMerchantStoreCurrencyName", "()Ljava/lang/String;", "GetGetMerchantStoreCurrencyNameHandler")]
			get {
				const string __id = "getMerchantStoreCurrencyName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lookup table bound to the Java class name. Every __id string in this class has the form
		/// name.signature and is resolved through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/models/Rates", typeof (Rates));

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
		/// Used when the runtime wraps a Java Rates instance that already exists, such as the
		/// results of GetObject&lt;Rates&gt; in SDKConfiguration. The transfer value says whether
		/// the wrapper takes over the given reference.
		/// </summary>
		protected Rates (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {} 

		static Delegate cb_getCurrencyByCode_Ljava_lang_String_;

		static Delegate GetGetCurrencyByCode_Ljava_lang_String_Handler ()
		{
			if (cb_getCurrencyByCode_Ljava_lang_String_ == null)
				cb_getCurrencyByCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetCurrencyByCode_Ljava_lang_String_));
			return cb_getCurrencyByCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for getCurrencyByCode. The code string is read with DoNotTransfer
		/// because the Java caller still owns that reference.
		/// </summary>
		static IntPtr n_GetCurrencyByCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currencyCode)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.Rates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var currencyCode = JNIEnv.GetString (native_currencyCode, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCurrencyByCode (currencyCode));
		}

		/// <summary>
		/// Sends the code to Java as a new string and wraps the returned Currency; a Java null
		/// result comes back as null.
		/// </summary>
		[global::Android.Runtime.Register ("getCurrencyByCode", "(Ljava/lang/String;)Lcom/bradenex/androidapi/models/Currency;", "GetGetCurrencyByCode_Ljava_lang_String_Handler")]
		public virtual unsafe Com.Bradenex.Androidapi.Models.Currency? GetCurrencyByCode (string? currencyCode)
		{
			const string __id = "getCurrencyByCode.(Ljava/lang/String;)Lcom/bradenex/androidapi/models/Currency;";
			IntPtr native_currencyCode = JNIEnv.NewString (currencyCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_currencyCode);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.Currency> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument string is released after the call, whether the call succeeds or
				// throws.
				JNIEnv.DeleteLocalRef (native_currencyCode);
			}
		}

	}
}
