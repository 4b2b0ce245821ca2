/*
 * Wraps a Java price model built from a subtotal, a currency code and a tax amount, exposing the
 * amounts and Amount as boxed java.lang.Double so any of them can be null. Reads go to the Java
 * getters, while writes go either through the TaxAmount setter or through Set, which passes
 * subtotal, currency code and tax together in one call. IsSubtotalTaxSet and Verify return
 * booleans computed on the Java side. Every member passes its arguments through _members, and each
 * n_ callback, reached through the delegates that the Get...Handler methods build on first use,
 * routes a Java call back into a managed override of the same member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Models {
	/// <java-name>
	/// com/bradenex/androidapi/models/PriceDetails
	/// </java-name>
	[global::Android.Runtime.Register ("com/bradenex/androidapi/models/PriceDetails", DoNotGenerateAcw=true)]
	public class PriceDetails : global::Java.Lang.Object {

		/// <summary>
		/// Each cb_ field caches one callback delegate; it stays null until its Get...Handler
		/// method first runs and is reused after that.
		/// </summary>
		static Delegate cb_getAmount;

		static Delegate cb_getCurrencyCode;

		static Delegate cb_isSubtotalTaxSet;

		static Delegate cb_getSubtotalAmount;

		static Delegate cb_getTaxAmount;

		/// <summary>
		/// Delegate for the setTaxAmount callback; TaxAmount is the only property here with its own
		/// setter.
		/// </summary>
		static Delegate cb_setTaxAmount_Ljava_lang_Double_;

		/// <summary>
		/// Delegate for the three-argument set callback, which receives subtotal, currency code and
		/// tax in that order.
		/// </summary>
		static Delegate cb_set_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_Double_;

		static Delegate cb_verify;
		/// <summary>
		/// Hides the base class member and returns the JNI class handle that _members resolved for
		/// this Java class name.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected PriceDetails (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once for the type; every method id in this class is resolved against this Java
		/// class name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/models/PriceDetails", typeof (PriceDetails));

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Double;Ljava/lang/String;Ljava/lang/Double;)V", "")]
		public unsafe PriceDetails (global::Java.Lang.Double subtotalAmount, string currencyCode, global::Java.Lang.Double taxAmount) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, so no second Java instance
			// is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// A .NET string must become a Java string reference before the call; this local
			// reference is deleted in the finally block.
			IntPtr native_currencyCode = global::Android.Runtime.JNIEnv.NewString (currencyCode);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// The amounts are boxed Doubles, so a null amount is sent as a zero handle and
				// reaches Java as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((subtotalAmount == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) subtotalAmount).Handle);
				// Slot order follows the signature: 0 subtotal, 1 currency code, 2 tax; swapping
				// slots would send a String where Java expects a Double.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_currencyCode);
				__args [2] = new global::Java.Interop.JniArgumentValue ((taxAmount == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) taxAmount).Handle);
				global::Java.Interop.JniObjectReference reference;
				// StartCreateInstance allocates the Java object for the actual runtime type,
				// SetHandle takes ownership of its local reference, and FinishCreateInstance then
				// runs the three-argument Java constructor.
				reference = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Double;Ljava/lang/String;Ljava/lang/Double;)V", GetType (), __args);
				SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Double;Ljava/lang/String;Ljava/lang/Double;)V", this, __args);
			} finally {
				// These run even if construction throws: the currency string reference is freed
				// and both Double wrappers stay reachable until the Java constructor has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_currencyCode);
				global::System.GC.KeepAlive (subtotalAmount);
				global::System.GC.KeepAlive (taxAmount);
			}
		}

		/// <summary>
		/// Builds the delegate once when the runtime registers a managed override of getAmount,
		/// then returns the cached one.
		/// </summary>
		static Delegate GetGetAmountHandler ()
		{
			if (cb_getAmount == null)
				cb_getAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAmount);
			return cb_getAmount;
		}

		static IntPtr n_GetAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Models.PriceDetails __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.PriceDetails> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Reads Amount through the managed property, so an override runs, and returns a new
			// local reference to the Double for the Java caller.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Amount);
		}

		public virtual unsafe global::Java.Lang.Double Amount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='PriceDetails']/method[@name='getAmount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAmount", "()Ljava/lang/Double;", "GetGetAmountHandler")]
			get {
				const string __id = "getAmount.()Ljava/lang/Double;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes ownership of the returned local reference and wraps it as a
				// managed Double.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetCurrencyCodeHandler ()
		{
			if (cb_getCurrencyCode == null)
				cb_getCurrencyCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrencyCode);
			return cb_getCurrencyCode;
		}

		static IntPtr n_GetCurrencyCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Models.PriceDetails __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.PriceDetails> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed string is turned into a new Java string, and that local reference is
			// returned to the Java caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.CurrencyCode);
		}

		public virtual unsafe string CurrencyCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='PriceDetails']/method[@name='getCurrencyCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrencyCode", "()Ljava/lang/String;", "GetGetCurrencyCodeHandler")]
			get {
				const string __id = "getCurrencyCode.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and, because of
				// TransferLocalRef, releases the returned reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetIsSubtotalTaxSetHandler ()
		{
			if (cb_isSubtotalTaxSet == null)
				cb_isSubtotalTaxSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSubtotalTaxSet);
			return cb_isSubtotalTaxSet;
		}

		static bool n_IsSubtotalTaxSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Models.PriceDetails __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.PriceDetails> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// A boolean crosses JNI as a primitive, so no reference is created or released on this
			// path.
			return __this.IsSubtotalTaxSet;
		}

		public virtual unsafe bool IsSubtotalTaxSet {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='PriceDetails']/method[@name='isSubtotalTaxSet' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isSubtotalTaxSet", "()Z", "GetIsSubtotalTaxSetHandler")]
			get {
				const string __id = "isSubtotalTaxSet.()Z";

				// InvokeVirtualBooleanMethod yields the Java boolean directly; there is no handle
				// to convert or free.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetSubtotalAmountHandler ()
		{
			if (cb_getSubtotalAmount == null)
				cb_getSubtotalAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSubtotalAmount);
			return cb_getSubtotalAmount;
		}

		static IntPtr n_GetSubtotalAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Models.PriceDetails __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.PriceDetails> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SubtotalAmount);
		}

		public virtual unsafe global::Java.Lang.Double SubtotalAmount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='PriceDetails']/method[@name='getSubtotalAmount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSubtotalAmount", "()Ljava/lang/Double;", "GetGetSubtotalAmountHandler")]
			get {
				const string __id = "getSubtotalAmount.()Ljava/lang/Double;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership rule as Amount: the returned local reference is handed to the new
				// Double wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetTaxAmountHandler ()
		{
			if (cb_getTaxAmount == null)
				cb_getTaxAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaxAmount);
			return cb_getTaxAmount;
		}

		static IntPtr n_GetTaxAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Models.PriceDetails __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.PriceDetails> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TaxAmount);
		}

		static Delegate GetSetTaxAmount_Ljava_lang_Double_Handler ()
		{
			if (cb_setTaxAmount_Ljava_lang_Double_ == null)
				cb_setTaxAmount_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaxAmount_Ljava_lang_Double_);
			return cb_setTaxAmount_Ljava_lang_Double_;
		}

		static void n_SetTaxAmount_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taxAmount)
		{
			global::Com.Bradenex.Androidapi.Models.PriceDetails __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.PriceDetails> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, because the argument reference belongs to the Java caller.
			global::Java.Lang.Double taxAmount = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_taxAmount, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Assigns through the managed property, so an overriding TaxAmount setter runs.
			__this.TaxAmount = taxAmount;
		}

		/// <summary>
		/// On this wrapper the subtotal and currency code can only be changed through Set or the
		/// constructor; only the tax has its own setter.
		/// </summary>
		public virtual unsafe global::Java.Lang.Double TaxAmount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='PriceDetails']/method[@name='getTaxAmount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTaxAmount", "()Ljava/lang/Double;", "GetGetTaxAmountHandler")]
			get {
				const string __id = "getTaxAmount.()Ljava/lang/Double;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTaxAmount", "(Ljava/lang/Double;)V", "GetSetTaxAmount_Ljava_lang_Double_Handler")]
			set {
				const string __id = "setTaxAmount.(Ljava/lang/Double;)V";

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null value is sent as a zero handle, so the Java setter receives null.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Double wrapper alive until the Java setter returns, so its handle
					// stays valid during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Builds and caches the delegate for a managed override of the three-argument set method.
		/// </summary>
		static Delegate GetSet_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_Double_Handler ()
		{
			if (cb_set_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_Double_ == null)
				cb_set_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Set_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_Double_);
			return cb_set_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_Double_;
		}

		static void n_Set_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subtotalAmount, IntPtr native_currencyCode, IntPtr native_taxAmount)
		{
			global::Com.Bradenex.Androidapi.Models.PriceDetails __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.PriceDetails> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Double subtotalAmount = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_subtotalAmount, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the Java currency string into a .NET string without taking ownership of the
			// caller's reference.
			string currencyCode = global::Android.Runtime.JNIEnv.GetString (native_currencyCode, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Double taxAmount = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_taxAmount, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed Set, so a subclass override receives the three converted
			// values in the same order.
			__this.Set (subtotalAmount, currencyCode, taxAmount);
		}

		[global::Android.Runtime.Register ("set", "(Ljava/lang/Double;Ljava/lang/String;Ljava/lang/Double;)V", "GetSet_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_Double_Handler")]
		public unsafe virtual void Set (global::Java.Lang.Double subtotalAmount, string currencyCode, global::Java.Lang.Double taxAmount)
		{
			// The signature reads as three object arguments, java.lang.Double, java.lang.String
			// and java.lang.Double, with a void result, and __args is filled in that order.
			const string __id = "set.(Ljava/lang/Double;Ljava/lang/String;Ljava/lang/Double;)V";

			IntPtr native_currencyCode = global::Android.Runtime.JNIEnv.NewString (currencyCode);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((subtotalAmount == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) subtotalAmount).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_currencyCode);
				__args [2] = new global::Java.Interop.JniArgumentValue ((taxAmount == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) taxAmount).Handle);
				// Runs as a Java virtual call with no return value; any result of the update is
				// read back through the getters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Cleanup runs even if the Java call throws: the currency string reference is
				// deleted and both Double wrappers stay reachable until the call has finished.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_currencyCode);
				global::System.GC.KeepAlive (subtotalAmount);
				global::System.GC.KeepAlive (taxAmount);
			}
		}

		/// <summary>
		/// Builds and caches the delegate the runtime registers when a managed subclass overrides
		/// Verify.
		/// </summary>
		static Delegate GetVerifyHandler ()
		{
			if (cb_verify == null)
				cb_verify = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Verify);
			return cb_verify;
		}

		static bool n_Verify (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Models.PriceDetails __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.PriceDetails> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Calls the managed Verify, so an override runs, and its result goes back to Java as a
			// JNI boolean.
			return __this.Verify ();
		}

		[global::Android.Runtime.Register ("verify", "()Z", "GetVerifyHandler")]
		public virtual unsafe bool Verify ()
		{
			const string __id = "verify.()Z";

			// Returns the Java verify result unchanged; which conditions it checks is decided by
			// the Java class.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

	}
}
