/*
 * Wraps a Java purchase-details object as a managed peer, so .NET code can read and write its
 * credit card, billing contact info, shipping contact info and store-card flag. Each managed
 * property, method and constructor builds a JNI method key and calls the Java object through the
 * shared static `_members` table. Calls also run the other way. When Java invokes an overridable
 * member on an object whose managed subclass overrides it, the runtime uses a lazily cached
 * delegate from a `Get…Handler` method. That delegate reaches an `n_` method, which finds the
 * managed peer and calls the virtual property or method. Constructors create the Java object only
 * when the peer does not yet hold a handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='PurchaseDetails']"
	[global::Android.Runtime.Register ("com/bradenex/androidapi/models/PurchaseDetails", DoNotGenerateAcw=true)]
	public class PurchaseDetails : global::Java.Lang.Object {
		/// <summary>
		/// Resolves to the same Java class reference as `ThresholdClass`, because both read it from
		/// the one member table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base `Java.Lang.Object` this class's member table, so JNI lookups made by the
		/// base use this class's Java name and not a parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType`, identifies the Java class and managed type this binding
		/// level stands for. Both come from `_members`, so they always agree with the table used
		/// for invocation.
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
		/// Used by the runtime to wrap an existing Java object. `transfer` tells whether this peer
		/// takes over the given reference (`TransferLocalRef` frees the local ref after keeping its
		/// own) or leaves it with the caller (`DoNotTransfer`).
		/// </summary>
		protected PurchaseDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Runs once before any member is used and builds the member table that pairs the Java
		/// class name with this managed type. Every property, method and constructor looks up its
		/// JNI method IDs through this table.
		/// </summary>
		static PurchaseDetails ()
		{
			_members = new XAPeerMembers ("com/bradenex/androidapi/models/PurchaseDetails", typeof (PurchaseDetails));
		}

		/// <summary>
		/// Cached Java-to-managed delegate for the billing getter. It stays null until the handler
		/// below is first requested.
		/// </summary>
		static Delegate cb_getBillingContactInfo;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's `Register` attribute. The runtime asks for it when registering
		/// native methods for a managed subclass. `CreateDelegate` wraps the callback so managed
		/// exceptions are passed back to Java rather than unwinding through native frames, and the
		/// result is built once and reused.
		/// </summary>
		static Delegate GetGetBillingContactInfoHandler ()
		{
			if (cb_getBillingContactInfo == null)
				cb_getBillingContactInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBillingContactInfo);
			return cb_getBillingContactInfo;
		}

		/// <summary>
		/// Entry point when Java calls `getBillingContactInfo` on an object with a managed peer. It
		/// resolves the peer, reads the virtual property, which may be a managed override, and
		/// returns a new local reference. A null property value comes back to Java as a zero
		/// handle, which Java sees as null.
		/// </summary>
		static IntPtr n_GetBillingContactInfo (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` is used because the `this` reference belongs to the JNI call frame,
			// so the peer must not release it.
			Com.Bradenex.Androidapi.Models.PurchaseDetails __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.PurchaseDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.BillingContactInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the billing setter callback, filled on first request like the
		/// getter's.
		/// </summary>
		static Delegate cb_setBillingContactInfo_Lcom_bradenex_androidapi_models_BillingContactInfo_;
#pragma warning disable 0169
		static Delegate GetSetBillingContactInfo_Lcom_bradenex_androidapi_models_BillingContactInfo_Handler ()
		{
			if (cb_setBillingContactInfo_Lcom_bradenex_androidapi_models_BillingContactInfo_ == null)
				cb_setBillingContactInfo_Lcom_bradenex_androidapi_models_BillingContactInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBillingContactInfo_Lcom_bradenex_androidapi_models_BillingContactInfo_);
			return cb_setBillingContactInfo_Lcom_bradenex_androidapi_models_BillingContactInfo_;
		}

		/// <summary>
		/// Entry point when Java calls `setBillingContactInfo`. It converts the Java argument to
		/// its managed peer and assigns it through the virtual property setter.
		/// </summary>
		static void n_SetBillingContactInfo_Lcom_bradenex_androidapi_models_BillingContactInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_billingContactInfo)
		{
			Com.Bradenex.Androidapi.Models.PurchaseDetails __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.PurchaseDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle from Java gives a null peer, so a Java null is assigned as null.
			Com.Bradenex.Androidapi.Models.BillingContactInfo? billingContactInfo = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.BillingContactInfo> (native_billingContactInfo, JniHandleOwnership.DoNotTransfer);
			__this.BillingContactInfo = billingContactInfo;
		}
#pragma warning restore 0169

		/// <summary>
		/// Every get and set crosses JNI into the Java object. Nothing is cached on the managed
		/// side, so two reads can return different peers if Java changed the field in between.
		/// </summary>
		public virtual unsafe global::Com.Bradenex.Androidapi.Models.BillingContactInfo? BillingContactInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='PurchaseDetails']/method[@name='getBillingContactInfo' and count(parameter)=0]"
			[Register ("getBillingContactInfo", "()Lcom/bradenex/androidapi/models/BillingContactInfo;", "GetGetBillingContactInfoHandler")]
			get {
				// The key joins the Java method name and its JNI signature. The member table
				// caches the resolved method ID under this key, so the text must match the Java
				// method exactly or the lookup fails.
				const string __id = "getBillingContactInfo.()Lcom/bradenex/androidapi/models/BillingContactInfo;";
				// `null` is passed because the getter takes no arguments. The result is a local
				// reference owned by this call.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `TransferLocalRef` lets `GetObject` take over and free the local reference. It
				// returns the peer already registered for that Java object, or makes one, and a
				// null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.BillingContactInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='PurchaseDetails']/method[@name='setBillingContactInfo' and count(parameter)=1 and parameter[1][@type='com.bradenex.androidapi.models.BillingContactInfo']]"
			[Register ("setBillingContactInfo", "(Lcom/bradenex/androidapi/models/BillingContactInfo;)V", "GetSetBillingContactInfo_Lcom_bradenex_androidapi_models_BillingContactInfo_Handler")]
			set {
				// Same key rule as the getter; the `V` marks a Java method returning void.
				const string __id = "setBillingContactInfo.(Lcom/bradenex/androidapi/models/BillingContactInfo;)V";
				try {
					// One argument slot is allocated on the stack, so no heap allocation is made.
					// It is released when the setter returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which clears the field on the Java
					// side. Otherwise the wrapper's own JNI handle is passed without creating a
					// new reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call returns, so its
					// finalizer cannot release the Java reference while the raw handle in `__args`
					// is still in use.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the credit card getter callback; it follows the same lazy pattern as
		/// the billing getter.
		/// </summary>
		static Delegate cb_getCreditCard;
#pragma warning disable 0169
		static Delegate GetGetCreditCardHandler ()
		{
			if (cb_getCreditCard == null)
				cb_getCreditCard = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCreditCard);
			return cb_getCreditCard;
		}

		/// <summary>
		/// Returns the managed, possibly overridden, credit card as a new local reference for Java,
		/// with null mapped to a zero handle.
		/// </summary>
		static IntPtr n_GetCreditCard (IntPtr jnienv, IntPtr native__this)
		{
			Com.Bradenex.Androidapi.Models.PurchaseDetails __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.PurchaseDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreditCard);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the credit card setter callback.
		/// </summary>
		static Delegate cb_setCreditCard_Lcom_bradenex_androidapi_models_CreditCard_;
#pragma warning disable 0169
		static Delegate GetSetCreditCard_Lcom_bradenex_androidapi_models_CreditCard_Handler ()
		{
			if (cb_setCreditCard_Lcom_bradenex_androidapi_models_CreditCard_ == null)
				cb_setCreditCard_Lcom_bradenex_androidapi_models_CreditCard_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCreditCard_Lcom_bradenex_androidapi_models_CreditCard_);
			return cb_setCreditCard_Lcom_bradenex_androidapi_models_CreditCard_;
		}

		/// <summary>
		/// Converts Java's credit card argument to its peer, with null staying null, and assigns it
		/// through the virtual setter.
		/// </summary>
		static void n_SetCreditCard_Lcom_bradenex_androidapi_models_CreditCard_ (IntPtr jnienv, IntPtr native__this, IntPtr native_creditCard)
		{
			Com.Bradenex.Androidapi.Models.PurchaseDetails __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.PurchaseDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Bradenex.Androidapi.Models.CreditCard? creditCard = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (native_creditCard, JniHandleOwnership.DoNotTransfer);
			__this.CreditCard = creditCard;
		}
#pragma warning restore 0169

		/// <summary>
		/// Credit card accessor. It takes the same getter and setter path as `BillingContactInfo`,
		/// differing only in the Java method names and types.
		/// </summary>
		public virtual unsafe global::Com.Bradenex.Androidapi.Models.CreditCard? CreditCard {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='PurchaseDetails']/method[@name='getCreditCard' and count(parameter)=0]"
			[Register ("getCreditCard", "()Lcom/bradenex/androidapi/models/CreditCard;", "GetGetCreditCardHandler")]
			get {
				const string __id = "getCreditCard.()Lcom/bradenex/androidapi/models/CreditCard;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership of the returned local reference moves to the peer lookup, which frees
				// it.
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.CreditCard> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='PurchaseDetails']/method[@name='setCreditCard' and count(parameter)=1 and parameter[1][@type='com.bradenex.androidapi.models.CreditCard']]"
			[Register ("setCreditCard", "(Lcom/bradenex/androidapi/models/CreditCard;)V", "GetSetCreditCard_Lcom_bradenex_androidapi_models_CreditCard_Handler")]
			set {
				const string __id = "setCreditCard.(Lcom/bradenex/androidapi/models/CreditCard;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null card is sent as a zero handle.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the wrapper alive through the JNI call, as in the billing setter.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the shipping getter callback.
		/// </summary>
		static Delegate cb_getShippingContactInfo;
#pragma warning disable 0169
		static Delegate GetGetShippingContactInfoHandler ()
		{
			if (cb_getShippingContactInfo == null)
				cb_getShippingContactInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShippingContactInfo);
			return cb_getShippingContactInfo;
		}

		/// <summary>
		/// Gives Java the managed shipping info as a new local reference, or a zero handle when it
		/// is null.
		/// </summary>
		static IntPtr n_GetShippingContactInfo (IntPtr jnienv, IntPtr native__this)
		{
			Com.Bradenex.Androidapi.Models.PurchaseDetails __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.PurchaseDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ShippingContactInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the shipping setter callback.
		/// </summary>
		static Delegate cb_setShippingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_;
#pragma warning disable 0169
		static Delegate GetSetShippingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_Handler ()
		{
			if (cb_setShippingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_ == null)
				cb_setShippingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetShippingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_);
			return cb_setShippingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_;
		}

		/// <summary>
		/// Maps Java's shipping argument to its peer and assigns it through the virtual setter.
		/// </summary>
		static void n_SetShippingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shippingContactInfo)
		{
			Com.Bradenex.Androidapi.Models.PurchaseDetails __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.PurchaseDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Bradenex.Androidapi.Models.ShippingContactInfo? shippingContactInfo = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.ShippingContactInfo> (native_shippingContactInfo, JniHandleOwnership.DoNotTransfer);
			__this.ShippingContactInfo = shippingContactInfo;
		}
#pragma warning restore 0169

		/// <summary>
		/// Shipping accessor. Like the other object properties, each access is a JNI call into the
		/// Java object.
		/// </summary>
		public virtual unsafe global::Com.Bradenex.Androidapi.Models.ShippingContactInfo? ShippingContactInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='PurchaseDetails']/method[@name='getShippingContactInfo' and count(parameter)=0]"
			[Register ("getShippingContactInfo", "()Lcom/bradenex/androidapi/models/ShippingContactInfo;", "GetGetShippingContactInfoHandler")]
			get {
				const string __id = "getShippingContactInfo.()Lcom/bradenex/androidapi/models/ShippingContactInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference returned by Java is handed to the peer lookup and freed
				// there.
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.ShippingContactInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='PurchaseDetails']/method[@name='setShippingContactInfo' and count(parameter)=1 and parameter[1][@type='com.bradenex.androidapi.models.ShippingContactInfo']]"
			[Register ("setShippingContactInfo", "(Lcom/bradenex/androidapi/models/ShippingContactInfo;)V", "GetSetShippingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_Handler")]
			set {
				const string __id = "setShippingContactInfo.(Lcom/bradenex/androidapi/models/ShippingContactInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a zero handle, which Java sees as null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Prevents the wrapper from being finalized while Java still uses its handle.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the store-card getter callback. Its delegate type returns `bool`,
		/// not a handle.
		/// </summary>
		static Delegate cb_getStoreCard;
#pragma warning disable 0169
		static Delegate GetGetStoreCardHandler ()
		{
			if (cb_getStoreCard == null)
				cb_getStoreCard = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetStoreCard);
			return cb_getStoreCard;
		}

		/// <summary>
		/// A primitive result needs no reference conversion, so the managed value is returned
		/// directly to Java.
		/// </summary>
		static bool n_GetStoreCard (IntPtr jnienv, IntPtr native__this)
		{
			Com.Bradenex.Androidapi.Models.PurchaseDetails __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.PurchaseDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StoreCard;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the store-card setter, keyed by the JNI boolean code `Z`.
		/// </summary>
		static Delegate cb_setStoreCard_Z;
#pragma warning disable 0169
		static Delegate GetSetStoreCard_ZHandler ()
		{
			if (cb_setStoreCard_Z == null)
				cb_setStoreCard_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStoreCard_Z);
			return cb_setStoreCard_Z;
		}

		/// <summary>
		/// Java's boolean arrives already marshalled, so only the peer needs resolving before the
		/// virtual setter is called.
		/// </summary>
		static void n_SetStoreCard_Z (IntPtr jnienv, IntPtr native__this, bool storeCard)
		{
			Com.Bradenex.Androidapi.Models.PurchaseDetails __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.PurchaseDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StoreCard = storeCard;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean store-card flag kept by the Java object.
		/// </summary>
		public virtual unsafe bool StoreCard {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='PurchaseDetails']/method[@name='getStoreCard' and count(parameter)=0]"
			[Register ("getStoreCard", "()Z", "GetGetStoreCardHandler")]
			get {
				const string __id = "getStoreCard.()Z";
				// The boolean comes back by value, so there is no reference to take over or free.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='PurchaseDetails']/method[@name='setStoreCard' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setStoreCard", "(Z)V", "GetSetStoreCard_ZHandler")]
			set {
				const string __id = "setStoreCard.(Z)V";
				// This setter has no try/finally because a primitive argument has no managed
				// wrapper to keep alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the four-argument `setPurchaseDetails` callback.
		/// </summary>
		static Delegate cb_setPurchaseDetails_Lcom_bradenex_androidapi_models_CreditCard_Lcom_bradenex_androidapi_models_BillingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_Z;
#pragma warning disable 0169
		static Delegate GetSetPurchaseDetails_Lcom_bradenex_androidapi_models_CreditCard_Lcom_bradenex_androidapi_models_BillingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_ZHandler ()
		{
			if (cb_setPurchaseDetails_Lcom_bradenex_androidapi_models_CreditCard_Lcom_bradenex_androidapi_models_BillingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_Z == null)
				cb_setPurchaseDetails_Lcom_bradenex_androidapi_models_CreditCard_Lcom_bradenex_androidapi_models_BillingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SetPurchaseDetails_Lcom_bradenex_androidapi_models_CreditCard_Lcom_bradenex_androidapi_models_BillingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_Z);
			return cb_setPurchaseDetails_Lcom_bradenex_androidapi_models_CreditCard_Lcom_bradenex_androidapi_models_BillingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_Z;
		}

		/// <summary>
		/// Entry point when Java calls `setPurchaseDetails` on an object with a managed peer. It
		/// resolves the peer and each of the three object arguments, then calls the virtual method.
		/// </summary>
		static void n_SetPurchaseDetails_Lcom_bradenex_androidapi_models_CreditCard_Lcom_bradenex_androidapi_models_BillingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_creditCard, IntPtr native_billingContactInfo, IntPtr native_shippingContactInfo, bool storeCard)
		{
			Com.Bradenex.Androidapi.Models.PurchaseDetails __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.PurchaseDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Bradenex.Androidapi.Models.CreditCard? creditCard = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (native_creditCard, JniHandleOwnership.DoNotTransfer);
			Com.Bradenex.Androidapi.Models.BillingContactInfo? billingContactInfo = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.BillingContactInfo> (native_billingContactInfo, JniHandleOwnership.DoNotTransfer);
			Com.Bradenex.Androidapi.Models.ShippingContactInfo? shippingContactInfo = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.ShippingContactInfo> (native_shippingContactInfo, JniHandleOwnership.DoNotTransfer);
			// The `!` operators only silence nullability warnings. A null Java argument still
			// arrives here as null and is passed on unchanged.
			__this.SetPurchaseDetails (creditCard!, billingContactInfo!, shippingContactInfo!, storeCard);
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='PurchaseDetails']/method[@name='setPurchaseDetails' and count(parameter)=4 and parameter[1][@type='com.bradenex.androidapi.models.CreditCard'] and parameter[2][@type='com.bradenex.androidapi.models.BillingContactInfo'] and parameter[3][@type='com.bradenex.androidapi.models.ShippingContactInfo'] and parameter[4][@type='boolean']]"
		[Register ("setPurchaseDetails", "(Lcom/bradenex/androidapi/models/CreditCard;Lcom/bradenex/androidapi/models/BillingContactInfo;Lcom/bradenex/androidapi/models/ShippingContactInfo;Z)V", "GetSetPurchaseDetails_Lcom_bradenex_androidapi_models_CreditCard_Lcom_bradenex_androidapi_models_BillingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_ZHandler")]
		public virtual unsafe void SetPurchaseDetails (global::Com.Bradenex.Androidapi.Models.CreditCard? creditCard, global::Com.Bradenex.Androidapi.Models.BillingContactInfo? billingContactInfo, global::Com.Bradenex.Androidapi.Models.ShippingContactInfo? shippingContactInfo, bool storeCard)
		{
			// The signature fixes the argument order: card, billing, shipping, boolean. `__args`
			// below must be filled in that same order.
			const string __id = "setPurchaseDetails.(Lcom/bradenex/androidapi/models/CreditCard;Lcom/bradenex/androidapi/models/BillingContactInfo;Lcom/bradenex/androidapi/models/ShippingContactInfo;Z)V";
			// Sets all four values in one JNI call instead of four separate property calls.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// For example, `SetPurchaseDetails(card, null, ship, true)` fills the slots with
				// card's handle, zero, ship's handle and true. Java then receives the card, null,
				// the shipping object and true.
				__args [0] = new JniArgumentValue (creditCard == null ? IntPtr.Zero : ((global::Java.Lang.Object) creditCard).Handle);
				__args [1] = new JniArgumentValue (billingContactInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) billingContactInfo).Handle);
				__args [2] = new JniArgumentValue (shippingContactInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) shippingContactInfo).Handle);
				__args [3] = new JniArgumentValue (storeCard);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each object argument is kept alive until the call returns, because only raw
				// handles were stored in `__args`.
				GC.KeepAlive (creditCard);
				GC.KeepAlive (billingContactInfo);
				GC.KeepAlive (shippingContactInfo);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='PurchaseDetails']/constructor[@name='PurchaseDetails' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PurchaseDetails () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the runtime is creating this peer for a Java object that
			// already exists. Making a second Java instance would leave the peer bound to the
			// wrong object, so construction stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The key is the JNI signature of Java's no-argument constructor.
			const string __id = "()V";

			try {
				// `StartCreateInstance` uses the runtime type, so a managed subclass gets its own
				// Java class rather than the base one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// `SetHandle` binds the new Java object to this peer and takes over the local
				// reference. It must come before `FinishCreateInstance`, which needs the handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes Java construction of the object that `StartCreateInstance` began.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='PurchaseDetails']/constructor[@name='PurchaseDetails' and count(parameter)=3 and parameter[1][@type='com.bradenex.androidapi.models.CreditCard'] and parameter[2][@type='com.bradenex.androidapi.models.BillingContactInfo'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Lcom/bradenex/androidapi/models/CreditCard;Lcom/bradenex/androidapi/models/BillingContactInfo;Z)V", "")]
		public unsafe PurchaseDetails (global::Com.Bradenex.Androidapi.Models.CreditCard? creditCard, global::Com.Bradenex.Androidapi.Models.BillingContactInfo? billingContactInfo, bool storeCard) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor: an existing handle means the Java object
			// already exists.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// This constructor signature has no shipping parameter. What Java does about shipping
			// is left to the Java constructor.
			const string __id = "(Lcom/bradenex/androidapi/models/CreditCard;Lcom/bradenex/androidapi/models/BillingContactInfo;Z)V";

			try {
				// Three slots, in signature order: card, billing, flag.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (creditCard == null ? IntPtr.Zero : ((global::Java.Lang.Object) creditCard).Handle);
				__args [1] = new JniArgumentValue (billingContactInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) billingContactInfo).Handle);
				__args [2] = new JniArgumentValue (storeCard);
				// The same argument block is passed to both `Start` and `Finish`, so the Java
				// constructor receives these values.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both object arguments alive until construction finishes.
				GC.KeepAlive (creditCard);
				GC.KeepAlive (billingContactInfo);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='PurchaseDetails']/constructor[@name='PurchaseDetails' and count(parameter)=4 and parameter[1][@type='com.bradenex.androidapi.models.CreditCard'] and parameter[2][@type='com.bradenex.androidapi.models.BillingContactInfo'] and parameter[3][@type='com.bradenex.androidapi.models.ShippingContactInfo'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(Lcom/bradenex/androidapi/models/CreditCard;Lcom/bradenex/androidapi/models/BillingContactInfo;Lcom/bradenex/androidapi/models/ShippingContactInfo;Z)V", "")]
		public unsafe PurchaseDetails (global::Com.Bradenex.Androidapi.Models.CreditCard? creditCard, global::Com.Bradenex.Androidapi.Models.BillingContactInfo? billingContactInfo, global::Com.Bradenex.Androidapi.Models.ShippingContactInfo? shippingContactInfo, bool storeCard) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the peer is being bound to one that already
			// exists.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The four-argument signature matches `setPurchaseDetails`, so the same argument order
			// applies.
			const string __id = "(Lcom/bradenex/androidapi/models/CreditCard;Lcom/bradenex/androidapi/models/BillingContactInfo;Lcom/bradenex/androidapi/models/ShippingContactInfo;Z)V";

			try {
				// Four slots: card, billing, shipping and the boolean, with any null object sent
				// as a zero handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (creditCard == null ? IntPtr.Zero : ((global::Java.Lang.Object) creditCard).Handle);
				__args [1] = new JniArgumentValue (billingContactInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) billingContactInfo).Handle);
				__args [2] = new JniArgumentValue (shippingContactInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) shippingContactInfo).Handle);
				__args [3] = new JniArgumentValue (storeCard);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Ownership of the new object's local reference moves to this peer here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The three object arguments stay reachable through both creation calls.
				GC.KeepAlive (creditCard);
				GC.KeepAlive (billingContactInfo);
				GC.KeepAlive (shippingContactInfo);
			}
		}

		/// <summary>
		/// Assigned only in the static constructor and shared by every instance and callback.
		/// </summary>
		static readonly JniPeerMembers _members;
	}
}
