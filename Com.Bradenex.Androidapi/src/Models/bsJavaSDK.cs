/*
 * Wraps a Java `Shopper` object so managed code can read and write its fields through JNI. Each
 * property forwards to the matching Java getter or setter through the shared `_members` table,
 * converting strings and objects in both directions. Each property also has a static `n_` callback
 * and a lazily cached delegate that the `Register` attribute names, so Java calls reach managed
 * overrides in a subclass. The constructors create the Java instance first, unless a handle
 * already exists. The static `FromJson` asks the Java class to build an instance from a
 * `JSONObject`.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='Shopper']"
	[global::Android.Runtime.Register ("com/bradenex/androidapi/models/Shopper", DoNotGenerateAcw=true)]
	public class Shopper : global::Com.Bradenex.Androidapi.Models.ContactInfo {

		/// <summary>
		/// These three constants mirror Java static fields through `Register`. Their values are
		/// fixed in this text, so a change made only on the Java side does not show up here.
		/// </summary>
		[Register ("FRAUD_SESSION_ID")]
		public const string FraudSessionId = "fraudSessionId";

		[Register ("PAYMENT_SOURCES")]
		public const string PaymentSources = "paymentSources";

		[Register ("TRANSACTION_FRAUD_INFO")]
		public const string TransactionFraudInfo = "transactionFraudInfo";

		/// <summary>
		/// `_members` caches method IDs looked up by "name.signature" strings for the Java class
		/// named here. Every accessor below goes through it, so that class path must match the Java
		/// class exactly, or each lookup fails when the call is made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/models/Shopper", typeof (Shopper));

		/// <summary>
		/// `new` hides the base `ContactInfo` member of the same name, so code that reads it
		/// through `Shopper` gets this class's JNI handle rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle comes from the peer type that `_members` resolved, so the Java class
				// is looked up once and then reused.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// This overrides the base table, so code in `ContactInfo` that calls through
			// `JniPeerMembers` resolves its methods against `Shopper`.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// `ThresholdClass` and `ThresholdType` name the Java class and managed type that this
			// wrapper binds. The virtual-invoke helpers compare a caller's runtime type against
			// them. A managed subclass's call then goes to this class's Java method instead of
			// looping back through its own override.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The type is read from `_members`, the same table that gave `ThresholdClass`, so the
			// two always describe one binding.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor when it wraps a Java object that already exists.
		/// `transfer` says whether the wrapper takes over that reference or only borrows it.
		/// </summary>
		protected Shopper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='Shopper']/constructor[@name='Shopper' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Shopper ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, because the managed object is
			// being built for an instance Java created. Creating a second Java object here would
			// leave one of them unused.
			if (Handle != IntPtr.Zero)
				return;

			// `StartCreateInstance` picks the Java class from `GetType()`, so a managed subclass
			// gets its own Java counterpart rather than a plain `Shopper`.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle has to be set before `FinishCreateInstance` runs the Java constructor.
			// Any call back into managed code from that constructor can then find this object.
			// `TransferLocalRef` lets the wrapper take over the local reference, so the caller
			// must not release it.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			// This step runs the no-argument Java constructor on the object just allocated.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='Shopper']/constructor[@name='Shopper' and count(parameter)=1 and parameter[1][@type='com.bradenex.androidapi.models.ContactInfo']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/bradenex/androidapi/models/ContactInfo;)V", "")]
		public unsafe Shopper (global::Com.Bradenex.Androidapi.Models.ContactInfo contactInfo)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This is the same early exit as the no-argument constructor: skip creation when the
			// Java side already made this object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `contactInfo` goes to Java as a null reference. Otherwise the wrapper's
				// handle is passed, and no copy of its data is made here.
				__args [0] = new JniArgumentValue ((contactInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contactInfo).Handle);
				global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Lcom/bradenex/androidapi/models/ContactInfo;)V", GetType (), __args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/bradenex/androidapi/models/ContactInfo;)V", this, __args);
			} finally {
				// `KeepAlive` holds the managed wrapper until the Java constructor returns.
				// Without it the wrapper could be collected and its handle released while Java is
				// still using the argument.
				GC.KeepAlive (contactInfo);
			}
		}

		/// <summary>
		/// This delegate is built on first request and stored in a static field. The handler method
		/// named in the getter's `Register` attribute returns it when a managed subclass overrides
		/// `ChosenPaymentMethod`.
		/// </summary>
		static Delegate cb_getChosenPaymentMethod;
		static Delegate GetGetChosenPaymentMethodHandler ()
		{
			// There is no lock here. Concurrent first calls may each build a delegate, and the
			// last write stays in the field.
			if (cb_getChosenPaymentMethod == null)
				cb_getChosenPaymentMethod = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetChosenPaymentMethod));
			return cb_getChosenPaymentMethod;
		}

		/// <summary>
		/// This is the entry point when Java calls the getter on a managed subclass. It wraps the
		/// receiver without taking ownership, reads the managed property, and returns a new local
		/// reference. A null property value comes back as a null reference.
		/// </summary>
		static IntPtr n_GetChosenPaymentMethod (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` is used because the receiver reference belongs to the calling Java
			// frame, and the wrapper must not delete it.
			var __this = global::Java.Lang.Object.GetObject<Shopper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ChosenPaymentMethod);
		}

		static Delegate cb_setChosenPaymentMethod_Lcom_bradenex_androidapi_models_ChosenPaymentMethod_;
		static Delegate GetSetChosenPaymentMethod_Lcom_bradenex_androidapi_models_ChosenPaymentMethod_Handler ()
		{
			if (cb_setChosenPaymentMethod_Lcom_bradenex_androidapi_models_ChosenPaymentMethod_ == null)
				cb_setChosenPaymentMethod_Lcom_bradenex_androidapi_models_ChosenPaymentMethod_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetChosenPaymentMethod_Lcom_bradenex_androidapi_models_ChosenPaymentMethod_));
			return cb_setChosenPaymentMethod_Lcom_bradenex_androidapi_models_ChosenPaymentMethod_;
		}

		/// <summary>
		/// This is the setter entry from Java. The receiver and the argument are both borrowed
		/// references, so both are wrapped with `DoNotTransfer`. The managed setter is then called,
		/// and an override runs there.
		/// </summary>
		static void n_SetChosenPaymentMethod_Lcom_bradenex_androidapi_models_ChosenPaymentMethod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chosenPaymentMethod)
		{
			var __this = global::Java.Lang.Object.GetObject<Shopper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var chosenPaymentMethod = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.ChosenPaymentMethod> (native_chosenPaymentMethod, JniHandleOwnership.DoNotTransfer);
			__this.ChosenPaymentMethod = chosenPaymentMethod;
		}

		/// <summary>
		/// The getter calls the Java method virtually and gets back a local reference. `GetObject`
		/// with `TransferLocalRef` returns a wrapper for it and releases the local reference, and a
		/// null Java result becomes null here.
		/// </summary>
		public virtual unsafe global::Com.Bradenex.Androidapi.Models.ChosenPaymentMethod ChosenPaymentMethod {
			[Register ("getChosenPaymentMethod", "()Lcom/bradenex/androidapi/models/ChosenPaymentMethod;", "GetGetChosenPaymentMethodHandler")]
			get {
				const string __id = "getChosenPaymentMethod.()Lcom/bradenex/androidapi/models/ChosenPaymentMethod;";
				// `__id` is the lookup key: the method name, a dot, then the JNI signature.
				// Changing either part without the same change on the Java side makes the lookup
				// fail when the call is made.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.ChosenPaymentMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setChosenPaymentMethod", "(Lcom/bradenex/androidapi/models/ChosenPaymentMethod;)V", "GetSetChosenPaymentMethod_Lcom_bradenex_androidapi_models_ChosenPaymentMethod_Handler")]
			set {
				const string __id = "setChosenPaymentMethod.(Lcom/bradenex/androidapi/models/ChosenPaymentMethod;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a null reference. Otherwise the existing handle is
					// passed, and the object is not copied.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// `KeepAlive` stops `value` from being collected, and its handle released,
					// before the Java setter returns.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The Email callbacks follow the same caching pattern as the ones above, but they marshal
		/// strings rather than wrapped objects.
		/// </summary>
		static Delegate cb_getEmail;
		static Delegate GetGetEmailHandler ()
		{
			if (cb_getEmail == null)
				cb_getEmail = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetEmail));
			return cb_getEmail;
		}

		static IntPtr n_GetEmail (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Shopper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `NewString` copies the managed string into a new Java string and returns a local
			// reference that Java receives. A null email is handed back as a null reference.
			return JNIEnv.NewString (__this.Email);
		}

		static Delegate cb_setEmail_Ljava_lang_String_;
		static Delegate GetSetEmail_Ljava_lang_String_Handler ()
		{
			if (cb_setEmail_Ljava_lang_String_ == null)
				cb_setEmail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetEmail_Ljava_lang_String_));
			return cb_setEmail_Ljava_lang_String_;
		}

		static void n_SetEmail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_email)
		{
			var __this = global::Java.Lang.Object.GetObject<Shopper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string. `DoNotTransfer` leaves the caller's
			// reference in place, because Java still owns it.
			var email = JNIEnv.GetString (native_email, JniHandleOwnership.DoNotTransfer);
			__this.Email = email;
		}

		/// <summary>
		/// Strings are copied each way rather than wrapped, so reading `Email` twice gives two
		/// separate managed strings with equal content.
		/// </summary>
		public virtual unsafe string Email {
			[Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
			get {
				const string __id = "getEmail.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// After copying the characters, the local reference returned by the Java getter is
				// released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEmail", "(Ljava/lang/String;)V", "GetSetEmail_Ljava_lang_String_Handler")]
			set {
				const string __id = "setEmail.(Ljava/lang/String;)V";
				// The setter makes a temporary Java string that only this call uses.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The temporary reference is deleted in `finally` so it is freed even when the
					// Java setter throws. Leaked local references add up in long-running native
					// frames. No `KeepAlive` is needed, because the managed string is not tied to
					// a Java object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// `LastPaymentInfo` uses the same wrapped-object pattern as `ChosenPaymentMethod`: a
		/// cached delegate, a borrowed receiver, and a local reference returned to Java.
		/// </summary>
		static Delegate cb_getLastPaymentInfo;
		static Delegate GetGetLastPaymentInfoHandler ()
		{
			if (cb_getLastPaymentInfo == null)
				cb_getLastPaymentInfo = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetLastPaymentInfo));
			return cb_getLastPaymentInfo;
		}

		static IntPtr n_GetLastPaymentInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Shopper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastPaymentInfo);
		}

		static Delegate cb_setLastPaymentInfo_Lcom_bradenex_androidapi_models_LastPaymentInfo_;
		static Delegate GetSetLastPaymentInfo_Lcom_bradenex_androidapi_models_LastPaymentInfo_Handler ()
		{
			if (cb_setLastPaymentInfo_Lcom_bradenex_androidapi_models_LastPaymentInfo_ == null)
				cb_setLastPaymentInfo_Lcom_bradenex_androidapi_models_LastPaymentInfo_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetLastPaymentInfo_Lcom_bradenex_androidapi_models_LastPaymentInfo_));
			return cb_setLastPaymentInfo_Lcom_bradenex_androidapi_models_LastPaymentInfo_;
		}

		static void n_SetLastPaymentInfo_Lcom_bradenex_androidapi_models_LastPaymentInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastPaymentInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<Shopper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument can be null. `GetObject` then gives null, and the managed setter
			// receives null.
			var lastPaymentInfo = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.LastPaymentInfo> (native_lastPaymentInfo, JniHandleOwnership.DoNotTransfer);
			__this.LastPaymentInfo = lastPaymentInfo;
		}

		/// <summary>
		/// The getter wraps the returned local reference. The setter passes the wrapper's handle
		/// and keeps `value` alive until the call ends.
		/// </summary>
		public virtual unsafe global::Com.Bradenex.Androidapi.Models.LastPaymentInfo LastPaymentInfo {
			[Register ("getLastPaymentInfo", "()Lcom/bradenex/androidapi/models/LastPaymentInfo;", "GetGetLastPaymentInfoHandler")]
			get {
				const string __id = "getLastPaymentInfo.()Lcom/bradenex/androidapi/models/LastPaymentInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.LastPaymentInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLastPaymentInfo", "(Lcom/bradenex/androidapi/models/LastPaymentInfo;)V", "GetSetLastPaymentInfo_Lcom_bradenex_androidapi_models_LastPaymentInfo_Handler")]
			set {
				const string __id = "setLastPaymentInfo.(Lcom/bradenex/androidapi/models/LastPaymentInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// `NewCreditCardInfo` binds the Java accessor pair for a `CreditCardInfo` object, using
		/// the same object-marshalling pattern.
		/// </summary>
		static Delegate cb_getNewCreditCardInfo;
		static Delegate GetGetNewCreditCardInfoHandler ()
		{
			if (cb_getNewCreditCardInfo == null)
				cb_getNewCreditCardInfo = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetNewCreditCardInfo));
			return cb_getNewCreditCardInfo;
		}

		static IntPtr n_GetNewCreditCardInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Shopper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewCreditCardInfo);
		}

		static Delegate cb_setNewCreditCardInfo_Lcom_bradenex_androidapi_models_CreditCardInfo_;
		static Delegate GetSetNewCreditCardInfo_Lcom_bradenex_androidapi_models_CreditCardInfo_Handler ()
		{
			if (cb_setNewCreditCardInfo_Lcom_bradenex_androidapi_models_CreditCardInfo_ == null)
				cb_setNewCreditCardInfo_Lcom_bradenex_androidapi_models_CreditCardInfo_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetNewCreditCardInfo_Lcom_bradenex_androidapi_models_CreditCardInfo_));
			return cb_setNewCreditCardInfo_Lcom_bradenex_androidapi_models_CreditCardInfo_;
		}

		static void n_SetNewCreditCardInfo_Lcom_bradenex_androidapi_models_CreditCardInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newCreditCardInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<Shopper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var newCreditCardInfo = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.CreditCardInfo> (native_newCreditCardInfo, JniHandleOwnership.DoNotTransfer);
			// This calls the property rather than the Java method directly, so an override in a
			// managed subclass takes effect.
			__this.NewCreditCardInfo = newCreditCardInfo;
		}

		/// <summary>
		/// The get and set go through `getNewCreditCardInfo` and `setNewCreditCardInfo`. Their
		/// signatures must match the Java declarations for the lookups in `_members` to succeed.
		/// </summary>
		public virtual unsafe global::Com.Bradenex.Androidapi.Models.CreditCardInfo NewCreditCardInfo {
			[Register ("getNewCreditCardInfo", "()Lcom/bradenex/androidapi/models/CreditCardInfo;", "GetGetNewCreditCardInfoHandler")]
			get {
				const string __id = "getNewCreditCardInfo.()Lcom/bradenex/androidapi/models/CreditCardInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.CreditCardInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNewCreditCardInfo", "(Lcom/bradenex/androidapi/models/CreditCardInfo;)V", "GetSetNewCreditCardInfo_Lcom_bradenex_androidapi_models_CreditCardInfo_Handler")]
			set {
				const string __id = "setNewCreditCardInfo.(Lcom/bradenex/androidapi/models/CreditCardInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// `NewPaymentSources` and `PreviousPaymentSources` both carry `PaymentSources`. Each still
		/// has its own method strings, cache field and callbacks, so the two accessor pairs are
		/// bound independently.
		/// </summary>
		static Delegate cb_getNewPaymentSources;
		static Delegate GetGetNewPaymentSourcesHandler ()
		{
			if (cb_getNewPaymentSources == null)
				cb_getNewPaymentSources = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetNewPaymentSources));
			return cb_getNewPaymentSources;
		}

		static IntPtr n_GetNewPaymentSources (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Shopper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewPaymentSources);
		}

		static Delegate cb_setNewPaymentSources_Lcom_bradenex_androidapi_models_PaymentSources_;
		static Delegate GetSetNewPaymentSources_Lcom_bradenex_androidapi_models_PaymentSources_Handler ()
		{
			if (cb_setNewPaymentSources_Lcom_bradenex_androidapi_models_PaymentSources_ == null)
				cb_setNewPaymentSources_Lcom_bradenex_androidapi_models_PaymentSources_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetNewPaymentSources_Lcom_bradenex_androidapi_models_PaymentSources_));
			return cb_setNewPaymentSources_Lcom_bradenex_androidapi_models_PaymentSources_;
		}

		static void n_SetNewPaymentSources_Lcom_bradenex_androidapi_models_PaymentSources_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newPaymentSources)
		{
			var __this = global::Java.Lang.Object.GetObject<Shopper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java argument is borrowed, so the wrapper does not take ownership. Null becomes
			// null.
			var newPaymentSources = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.PaymentSources> (native_newPaymentSources, JniHandleOwnership.DoNotTransfer);
			__this.NewPaymentSources = newPaymentSources;
		}

		/// <summary>
		/// This property follows the object pattern: a virtual Java call, then wrapping with
		/// `TransferLocalRef` on get, or `KeepAlive` on set.
		/// </summary>
		public virtual unsafe global::Com.Bradenex.Androidapi.Models.PaymentSources NewPaymentSources {
			[Register ("getNewPaymentSources", "()Lcom/bradenex/androidapi/models/PaymentSources;", "GetGetNewPaymentSourcesHandler")]
			get {
				const string __id = "getNewPaymentSources.()Lcom/bradenex/androidapi/models/PaymentSources;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.PaymentSources> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNewPaymentSources", "(Lcom/bradenex/androidapi/models/PaymentSources;)V", "GetSetNewPaymentSources_Lcom_bradenex_androidapi_models_PaymentSources_Handler")]
			set {
				const string __id = "setNewPaymentSources.(Lcom/bradenex/androidapi/models/PaymentSources;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// `Phone` repeats the string pattern used by `Email`: copy on the way in, and create a
		/// temporary Java string on the way out.
		/// </summary>
		static Delegate cb_getPhone;
		static Delegate GetGetPhoneHandler ()
		{
			if (cb_getPhone == null)
				cb_getPhone = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetPhone));
			return cb_getPhone;
		}

		static IntPtr n_GetPhone (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Shopper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Phone);
		}

		static Delegate cb_setPhone_Ljava_lang_String_;
		static Delegate GetSetPhone_Ljava_lang_String_Handler ()
		{
			if (cb_setPhone_Ljava_lang_String_ == null)
				cb_setPhone_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetPhone_Ljava_lang_String_));
			return cb_setPhone_Ljava_lang_String_;
		}

		static void n_SetPhone_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_phone)
		{
			var __this = global::Java.Lang.Object.GetObject<Shopper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied without deleting the caller's reference, and a null
			// reference gives a null managed string.
			var phone = JNIEnv.GetString (native_phone, JniHandleOwnership.DoNotTransfer);
			__this.Phone = phone;
		}

		/// <summary>
		/// The getter releases the returned local reference after copying it. The setter deletes
		/// its temporary Java string in `finally`.
		/// </summary>
		public virtual unsafe string Phone {
			[Register ("getPhone", "()Ljava/lang/String;", "GetGetPhoneHandler")]
			get {
				const string __id = "getPhone.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPhone", "(Ljava/lang/String;)V", "GetSetPhone_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPhone.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This is the accessor pair for the previous sources. It has the same `PaymentSources`
		/// type as `NewPaymentSources` but separate Java methods and cache fields.
		/// </summary>
		static Delegate cb_getPreviousPaymentSources;
		static Delegate GetGetPreviousPaymentSourcesHandler ()
		{
			if (cb_getPreviousPaymentSources == null)
				cb_getPreviousPaymentSources = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetPreviousPaymentSources));
			return cb_getPreviousPaymentSources;
		}

		static IntPtr n_GetPreviousPaymentSources (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Shopper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PreviousPaymentSources);
		}

		static Delegate cb_setPreviousPaymentSources_Lcom_bradenex_androidapi_models_PaymentSources_;
		static Delegate GetSetPreviousPaymentSources_Lcom_bradenex_androidapi_models_PaymentSources_Handler ()
		{
			if (cb_setPreviousPaymentSources_Lcom_bradenex_androidapi_models_PaymentSources_ == null)
				cb_setPreviousPaymentSources_Lcom_bradenex_androidapi_models_PaymentSources_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetPreviousPaymentSources_Lcom_bradenex_androidapi_models_PaymentSources_));
			return cb_setPreviousPaymentSources_Lcom_bradenex_androidapi_models_PaymentSources_;
		}

		static void n_SetPreviousPaymentSources_Lcom_bradenex_androidapi_models_PaymentSources_ (IntPtr jnienv, IntPtr native__this, IntPtr native_previousPaymentSources)
		{
			var __this = global::Java.Lang.Object.GetObject<Shopper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapping here uses `DoNotTransfer` because the reference belongs to the Java caller.
			var previousPaymentSources = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.PaymentSources> (native_previousPaymentSources, JniHandleOwnership.DoNotTransfer);
			__this.PreviousPaymentSources = previousPaymentSources;
		}

		/// <summary>
		/// Get wraps the result with `TransferLocalRef`. Set passes the handle, or a null
		/// reference, and keeps the wrapper alive during the call.
		/// </summary>
		public virtual unsafe global::Com.Bradenex.Androidapi.Models.PaymentSources PreviousPaymentSources {
			[Register ("getPreviousPaymentSources", "()Lcom/bradenex/androidapi/models/PaymentSources;", "GetGetPreviousPaymentSourcesHandler")]
			get {
				const string __id = "getPreviousPaymentSources.()Lcom/bradenex/androidapi/models/PaymentSources;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.PaymentSources> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPreviousPaymentSources", "(Lcom/bradenex/androidapi/models/PaymentSources;)V", "GetSetPreviousPaymentSources_Lcom_bradenex_androidapi_models_PaymentSources_Handler")]
			set {
				const string __id = "setPreviousPaymentSources.(Lcom/bradenex/androidapi/models/PaymentSources;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Java declares more than one `setShippingContactInfo`. This property setter binds the
		/// overload taking `ShippingContactInfo`, and the signature string tells it apart from the
		/// `BillingContactInfo` overload further down.
		/// </summary>
		static Delegate cb_getShippingContactInfo;
		static Delegate GetGetShippingContactInfoHandler ()
		{
			if (cb_getShippingContactInfo == null)
				cb_getShippingContactInfo = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetShippingContactInfo));
			return cb_getShippingContactInfo;
		}

		static IntPtr n_GetShippingContactInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Shopper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ShippingContactInfo);
		}

		/// <summary>
		/// The cache field name includes the parameter type. That keeps this overload's delegate
		/// apart from the one for the `BillingContactInfo` overload.
		/// </summary>
		static Delegate cb_setShippingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_;
		static Delegate GetSetShippingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_Handler ()
		{
			if (cb_setShippingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_ == null)
				cb_setShippingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetShippingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_));
			return cb_setShippingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_;
		}

		static void n_SetShippingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shippingContactInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<Shopper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var shippingContactInfo = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.ShippingContactInfo> (native_shippingContactInfo, JniHandleOwnership.DoNotTransfer);
			__this.ShippingContactInfo = shippingContactInfo;
		}

		/// <summary>
		/// The setter's signature names `ShippingContactInfo`, so assigning this property never
		/// reaches the `BillingContactInfo` overload.
		/// </summary>
		public virtual unsafe global::Com.Bradenex.Androidapi.Models.ShippingContactInfo ShippingContactInfo {
			[Register ("getShippingContactInfo", "()Lcom/bradenex/androidapi/models/ShippingContactInfo;", "GetGetShippingContactInfoHandler")]
			get {
				const string __id = "getShippingContactInfo.()Lcom/bradenex/androidapi/models/ShippingContactInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.ShippingContactInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setShippingContactInfo", "(Lcom/bradenex/androidapi/models/ShippingContactInfo;)V", "GetSetShippingContactInfo_Lcom_bradenex_androidapi_models_ShippingContactInfo_Handler")]
			set {
				const string __id = "setShippingContactInfo.(Lcom/bradenex/androidapi/models/ShippingContactInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// `ShopperCurrency` is another string-marshalled pair. The Java side decides what text is
		/// valid, because no check happens here.
		/// </summary>
		static Delegate cb_getShopperCurrency;
		static Delegate GetGetShopperCurrencyHandler ()
		{
			if (cb_getShopperCurrency == null)
				cb_getShopperCurrency = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetShopperCurrency));
			return cb_getShopperCurrency;
		}

		static IntPtr n_GetShopperCurrency (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Shopper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ShopperCurrency);
		}

		static Delegate cb_setShopperCurrency_Ljava_lang_String_;
		static Delegate GetSetShopperCurrency_Ljava_lang_String_Handler ()
		{
			if (cb_setShopperCurrency_Ljava_lang_String_ == null)
				cb_setShopperCurrency_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetShopperCurrency_Ljava_lang_String_));
			return cb_setShopperCurrency_Ljava_lang_String_;
		}

		static void n_SetShopperCurrency_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shopperCurrency)
		{
			var __this = global::Java.Lang.Object.GetObject<Shopper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The currency text is copied from Java without taking the caller's reference. A null
			// reference yields a null string.
			var shopperCurrency = JNIEnv.GetString (native_shopperCurrency, JniHandleOwnership.DoNotTransfer);
			__this.ShopperCurrency = shopperCurrency;
		}

		/// <summary>
		/// The getter copies and frees the returned Java string. The setter creates a temporary
		/// Java string and deletes it in `finally`.
		/// </summary>
		public virtual unsafe string ShopperCurrency {
			[Register ("getShopperCurrency", "()Ljava/lang/String;", "GetGetShopperCurrencyHandler")]
			get {
				const string __id = "getShopperCurrency.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setShopperCurrency", "(Ljava/lang/String;)V", "GetSetShopperCurrency_Ljava_lang_String_Handler")]
			set {
				const string __id = "setShopperCurrency.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The Java "is" getter and its setter map to the single bool property `StoreCard`. The `Z`
		/// in the signature is JNI for boolean.
		/// </summary>
		static Delegate cb_isStoreCard;
		static Delegate GetIsStoreCardHandler ()
		{
			if (cb_isStoreCard == null)
				cb_isStoreCard = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_Z (n_IsStoreCard));
			return cb_isStoreCard;
		}

		static bool n_IsStoreCard (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Shopper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The boolean is returned as a plain value, so no reference handling is needed.
			return __this.StoreCard;
		}

		static Delegate cb_setStoreCard_Z;
		static Delegate GetSetStoreCard_ZHandler ()
		{
			if (cb_setStoreCard_Z == null)
				cb_setStoreCard_Z = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPZ_V (n_SetStoreCard_Z));
			return cb_setStoreCard_Z;
		}

		static void n_SetStoreCard_Z (IntPtr jnienv, IntPtr native__this, bool storeCard)
		{
			var __this = global::Java.Lang.Object.GetObject<Shopper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StoreCard = storeCard;
		}

		/// <summary>
		/// Primitive values go straight into the argument slot. Nothing needs releasing or keeping
		/// alive, so these accessors skip `try`/`finally`.
		/// </summary>
		public virtual unsafe bool StoreCard {
			[Register ("isStoreCard", "()Z", "GetIsStoreCardHandler")]
			get {
				const string __id = "isStoreCard.()Z";
				// `InvokeVirtualBooleanMethod` returns the Java boolean directly, with no wrapping
				// step.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setStoreCard", "(Z)V", "GetSetStoreCard_ZHandler")]
			set {
				const string __id = "setStoreCard.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// `VaultedShopperId` is a 32-bit int (JNI `I`). The value is passed through unchanged, and
		/// neither side checks it here.
		/// </summary>
		static Delegate cb_getVaultedShopperId;
		static Delegate GetGetVaultedShopperIdHandler ()
		{
			if (cb_getVaultedShopperId == null)
				cb_getVaultedShopperId = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_GetVaultedShopperId));
			return cb_getVaultedShopperId;
		}

		static int n_GetVaultedShopperId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Shopper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int comes back from the managed property as a plain value.
			return __this.VaultedShopperId;
		}

		static Delegate cb_setVaultedShopperId_I;
		static Delegate GetSetVaultedShopperId_IHandler ()
		{
			if (cb_setVaultedShopperId_I == null)
				cb_setVaultedShopperId_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_V (n_SetVaultedShopperId_I));
			return cb_setVaultedShopperId_I;
		}

		static void n_SetVaultedShopperId_I (IntPtr jnienv, IntPtr native__this, int vaultedShopperId)
		{
			var __this = global::Java.Lang.Object.GetObject<Shopper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VaultedShopperId = vaultedShopperId;
		}

		/// <summary>
		/// Get and set move the int straight through JNI with no conversion, so the full `int`
		/// range passes unchanged.
		/// </summary>
		public virtual unsafe int VaultedShopperId {
			[Register ("getVaultedShopperId", "()I", "GetGetVaultedShopperIdHandler")]
			get {
				const string __id = "getVaultedShopperId.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setVaultedShopperId", "(I)V", "GetSetVaultedShopperId_IHandler")]
			set {
				const string __id = "setVaultedShopperId.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// `FromJson` is static, so it calls through `StaticMethods` on the Java class itself. A
		/// managed subclass cannot override it, and it always asks Java for a `Shopper`.
		/// </summary>
		[Register ("fromJson", "(Lorg/json/JSONObject;)Lcom/bradenex/androidapi/models/Shopper;", "")]
		public static unsafe global::Com.Bradenex.Androidapi.Models.Shopper FromJson (global::Org.Json.JSONObject jsonObject)
		{
			const string __id = "fromJson.(Lorg/json/JSONObject;)Lcom/bradenex/androidapi/models/Shopper;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `jsonObject` is sent as a null reference. How the Java method handles
				// that is decided on the Java side.
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is wrapped as a `Shopper` and released. A null Java
				// result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.Shopper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// `KeepAlive` keeps the `JSONObject` wrapper from being collected, and its handle
				// released, before the static Java call returns.
				GC.KeepAlive (jsonObject);
			}
		}

		/// <summary>
		/// This is the delegate cache for the `BillingContactInfo` overload of
		/// `setShippingContactInfo`, kept apart from the property's own callback.
		/// </summary>
		static Delegate cb_setShippingContactInfo_Lcom_bradenex_androidapi_models_BillingContactInfo_;
		static Delegate GetSetShippingContactInfo_Lcom_bradenex_androidapi_models_BillingContactInfo_Handler ()
		{
			if (cb_setShippingContactInfo_Lcom_bradenex_androidapi_models_BillingContactInfo_ == null)
				cb_setShippingContactInfo_Lcom_bradenex_androidapi_models_BillingContactInfo_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetShippingContactInfo_Lcom_bradenex_androidapi_models_BillingContactInfo_));
			return cb_setShippingContactInfo_Lcom_bradenex_androidapi_models_BillingContactInfo_;
		}

		static void n_SetShippingContactInfo_Lcom_bradenex_androidapi_models_BillingContactInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_billingContactInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<Shopper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var billingContactInfo = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.BillingContactInfo> (native_billingContactInfo, JniHandleOwnership.DoNotTransfer);
			// The callback goes through the managed method, so a subclass that overrides
			// `SetShippingContactInfo` is the one Java reaches.
			__this.SetShippingContactInfo (billingContactInfo);
		}

		/// <summary>
		/// A C# property has one type. This overload, which takes `BillingContactInfo`, can only be
		/// bound as a method next to the `ShippingContactInfo` property.
		/// </summary>
		[Register ("setShippingContactInfo", "(Lcom/bradenex/androidapi/models/BillingContactInfo;)V", "GetSetShippingContactInfo_Lcom_bradenex_androidapi_models_BillingContactInfo_Handler")]
		public virtual unsafe void SetShippingContactInfo (global::Com.Bradenex.Androidapi.Models.BillingContactInfo billingContactInfo)
		{
			const string __id = "setShippingContactInfo.(Lcom/bradenex/androidapi/models/BillingContactInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a null reference. Otherwise the wrapper's handle is
				// passed and kept alive until the call returns.
				__args [0] = new JniArgumentValue ((billingContactInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) billingContactInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (billingContactInfo);
			}
		}
	}
}
