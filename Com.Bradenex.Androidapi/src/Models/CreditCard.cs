/*
 * Exposes a Java credit card model class to managed code and lets Java calls reach managed
 * overrides of its members. In the managed-to-Java direction, each property or method calls the
 * Java method through the shared _members table by its JNI name and signature. It turns strings
 * into temporary local references and objects into their existing handles, then converts the
 * result back. In the Java-to-managed direction, each registered Java method names a static
 * Get...Handler, which builds and caches a delegate around an n_ method. That n_ method finds the
 * managed peer for the Java object and forwards to the virtual member, so a subclass override
 * runs.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Models {
	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw means no Java wrapper class is
	/// produced for this type itself, because the Java class already exists and the binding only
	/// attaches to it.
	/// </summary>
	[global::Android.Runtime.Register ("com/bradenex/androidapi/models/CreditCard", DoNotGenerateAcw=true)]
	public class CreditCard : global::Com.Bradenex.Androidapi.Models.BSModel {
		/// <summary>
		/// JNI class handle of the Java class, taken from the shared member table; "new" hides the
		/// class_ref of the BSModel base so lookups made through this type resolve against this
		/// Java class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Each cb_ field caches the delegate for one overridable Java method; it stays null until
		/// its Get...Handler is first called, then is reused for every later registration, so at
		/// most one delegate per method is created.
		/// </summary>
		static Delegate cb_getCardLastFourDigits;
		static Delegate cb_getCardSubType;
		static Delegate cb_setCardSubType_Ljava_lang_String_;
		static Delegate cb_getCardType;
		static Delegate cb_setCardType_Ljava_lang_String_;
		static Delegate cb_getCvc;
		static Delegate cb_setCvc_Ljava_lang_String_;
		static Delegate cb_getExpirationDate;
		static Delegate cb_getExpirationDateForEditTextAndSpinner;
		static Delegate cb_getExpirationMonth;
		static Delegate cb_setExpirationMonth_Ljava_lang_Integer_;
		static Delegate cb_getExpirationYear;
		static Delegate cb_setExpirationYear_Ljava_lang_Integer_;
		static Delegate cb_getIsNewCreditCard;
		static Delegate cb_getNumber;
		static Delegate cb_setNumber_Ljava_lang_String_;
		static Delegate cb_setExpDateFromString_Ljava_lang_String_;
		static Delegate cb_setTokenizationSuccess;
		static Delegate cb_toJson;
		static Delegate cb_update_Lcom_bradenex_androidapi_models_CreditCard_;
		static Delegate cb_update_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Hands the base class this type's member table, so any invocation routed through the base
		/// uses this Java class's method lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type these bindings
		/// were declared for; the runtime compares them with the actual instance when a managed
		/// subclass is involved.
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
		/// Used when wrapping a Java object that already exists; transfer tells the wrapper whether
		/// it takes over the passed reference or must leave it to the caller.
		/// </summary>
		protected CreditCard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every call in this type: resolves the Java class by its JNI name once and
		/// caches method IDs per name-and-signature string, so each string passed to it must match
		/// the Java method exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/models/CreditCard", typeof (CreditCard));
		/// <summary>
		/// Creates a new Java object with the no-argument Java constructor and attaches this
		/// wrapper to it.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CreditCard () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object and is now building
			// its managed peer; making a second Java instance here would split the pair.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get an instance of its own Java-side class
			// rather than the base Java class.
			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is set before FinishCreateInstance runs the Java constructor, so any
			// callback the constructor makes can already find this managed peer; TransferLocalRef
			// lets the wrapper take over and release the local reference.
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Copy constructor that passes another card to the Java constructor of the same signature.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/bradenex/androidapi/models/CreditCard;)V", "")]
		public unsafe CreditCard (global::Com.Bradenex.Androidapi.Models.CreditCard creditCard) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the no-argument constructor when the Java side is activating this
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null card is passed to Java as a null reference (IntPtr.Zero) rather than
				// failing here.
				__args [0] = new JniArgumentValue ((creditCard == null) ? IntPtr.Zero : ((global::Java.Lang.Object) creditCard).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/bradenex/androidapi/models/CreditCard;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/bradenex/androidapi/models/CreditCard;)V", this, __args);
			} finally {
				// Keeps the argument's wrapper reachable until the Java call returns, so its
				// handle cannot be released while Java is still reading it.
				global::System.GC.KeepAlive (creditCard);
			}
		}

		/// <summary>
		/// Runtime hook named in the Register attribute of CardLastFourDigits; it wraps
		/// n_GetCardLastFourDigits once and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetGetCardLastFourDigitsHandler ()
		{
			if (cb_getCardLastFourDigits == null)
				cb_getCardLastFourDigits = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardLastFourDigits);
			return cb_getCardLastFourDigits;
		}

		/// <summary>
		/// Entry point when Java calls getCardLastFourDigits on a managed subclass: looks up the
		/// peer without taking over the caller's reference, reads the virtual property and returns
		/// a new local Java string that the caller owns.
		/// </summary>
		static IntPtr n_GetCardLastFourDigits (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CardLastFourDigits);
		}

		/// <summary>
		/// Read-only: only a getter is registered, so the Java method is bound for reads alone.
		/// </summary>
		public virtual unsafe string CardLastFourDigits {
			[global::Android.Runtime.Register ("getCardLastFourDigits", "()Ljava/lang/String;", "GetGetCardLastFourDigitsHandler")]
			get {
				// TransferLocalRef lets GetString release the returned local reference once it has
				// copied the characters into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCardLastFourDigits.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetCardSubTypeHandler ()
		{
			if (cb_getCardSubType == null)
				cb_getCardSubType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardSubType);
			return cb_getCardSubType;
		}

		/// <summary>
		/// Same lookup-and-forward shape as n_GetCardLastFourDigits, for the card subtype.
		/// </summary>
		static IntPtr n_GetCardSubType (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CardSubType);
		}

		static Delegate GetSetCardSubType_Ljava_lang_String_Handler ()
		{
			if (cb_setCardSubType_Ljava_lang_String_ == null)
				cb_setCardSubType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardSubType_Ljava_lang_String_);
			return cb_setCardSubType_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with a string argument; the argument stays owned by the Java caller
		/// (DoNotTransfer) and is copied into a managed string before the virtual setter runs, so
		/// an override sees the new value.
		/// </summary>
		static void n_SetCardSubType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardSubType)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cardSubType = JNIEnv.GetString (native_cardSubType, JniHandleOwnership.DoNotTransfer);
			__this.CardSubType = cardSubType;
		}

		public virtual unsafe string CardSubType {
			[global::Android.Runtime.Register ("getCardSubType", "()Ljava/lang/String;", "GetGetCardSubTypeHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCardSubType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCardSubType", "(Ljava/lang/String;)V", "GetSetCardSubType_Ljava_lang_String_Handler")]
			set {
				// Creates a local Java string that this setter owns and must release itself.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCardSubType.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Released in finally so the local reference table is not left holding the
					// string when the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler, callback and property for the card type follow the same pattern as CardSubType.
		/// </summary>
		static Delegate GetGetCardTypeHandler ()
		{
			if (cb_getCardType == null)
				cb_getCardType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardType);
			return cb_getCardType;
		}

		static IntPtr n_GetCardType (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CardType);
		}

		static Delegate GetSetCardType_Ljava_lang_String_Handler ()
		{
			if (cb_setCardType_Ljava_lang_String_ == null)
				cb_setCardType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardType_Ljava_lang_String_);
			return cb_setCardType_Ljava_lang_String_;
		}

		static void n_SetCardType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardType)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cardType = JNIEnv.GetString (native_cardType, JniHandleOwnership.DoNotTransfer);
			__this.CardType = cardType;
		}

		/// <summary>
		/// Read and write go straight to the Java getCardType and setCardType methods; this wrapper
		/// holds no copy of the value.
		/// </summary>
		public virtual unsafe string CardType {
			[global::Android.Runtime.Register ("getCardType", "()Ljava/lang/String;", "GetGetCardTypeHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCardType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCardType", "(Ljava/lang/String;)V", "GetSetCardType_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCardType.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler and callbacks for the CVC string, same shape as the card type ones.
		/// </summary>
		static Delegate GetGetCvcHandler ()
		{
			if (cb_getCvc == null)
				cb_getCvc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCvc);
			return cb_getCvc;
		}

		static IntPtr n_GetCvc (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Cvc);
		}

		static Delegate GetSetCvc_Ljava_lang_String_Handler ()
		{
			if (cb_setCvc_Ljava_lang_String_ == null)
				cb_setCvc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCvc_Ljava_lang_String_);
			return cb_setCvc_Ljava_lang_String_;
		}

		static void n_SetCvc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cvc)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cvc = JNIEnv.GetString (native_cvc, JniHandleOwnership.DoNotTransfer);
			__this.Cvc = cvc;
		}

		/// <summary>
		/// Value lives only on the Java object; each get makes a new managed string from the Java
		/// result.
		/// </summary>
		public virtual unsafe string Cvc {
			[global::Android.Runtime.Register ("getCvc", "()Ljava/lang/String;", "GetGetCvcHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCvc.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCvc", "(Ljava/lang/String;)V", "GetSetCvc_Ljava_lang_String_Handler")]
			set {
				// Same create-use-release order as the other string setters; the local string is
				// deleted even on failure.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCvc.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// ExpirationDate is read-only; its handler and callback mirror the other getters.
		/// </summary>
		static Delegate GetGetExpirationDateHandler ()
		{
			if (cb_getExpirationDate == null)
				cb_getExpirationDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExpirationDate);
			return cb_getExpirationDate;
		}

		static IntPtr n_GetExpirationDate (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExpirationDate);
		}

		public virtual unsafe string ExpirationDate {
			[global::Android.Runtime.Register ("getExpirationDate", "()Ljava/lang/String;", "GetGetExpirationDateHandler")]
			get {
				// A null Java result comes back as a null managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getExpirationDate.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Second read-only expiry string, with its own Java getter and handler.
		/// </summary>
		static Delegate GetGetExpirationDateForEditTextAndSpinnerHandler ()
		{
			if (cb_getExpirationDateForEditTextAndSpinner == null)
				cb_getExpirationDateForEditTextAndSpinner = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExpirationDateForEditTextAndSpinner);
			return cb_getExpirationDateForEditTextAndSpinner;
		}

		/// <summary>
		/// Returns a fresh local Java string built from the managed property, as the other string
		/// getters do.
		/// </summary>
		static IntPtr n_GetExpirationDateForEditTextAndSpinner (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExpirationDateForEditTextAndSpinner);
		}

		public virtual unsafe string ExpirationDateForEditTextAndSpinner {
			[global::Android.Runtime.Register ("getExpirationDateForEditTextAndSpinner", "()Ljava/lang/String;", "GetGetExpirationDateForEditTextAndSpinnerHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getExpirationDateForEditTextAndSpinner.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Expiry month is a boxed Java Integer, so its callbacks pass object handles instead of
		/// strings.
		/// </summary>
		static Delegate GetGetExpirationMonthHandler ()
		{
			if (cb_getExpirationMonth == null)
				cb_getExpirationMonth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExpirationMonth);
			return cb_getExpirationMonth;
		}

		static IntPtr n_GetExpirationMonth (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle gives Java a new local reference to the Integer's object, or a null
			// reference when the property is null.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExpirationMonth);
		}

		static Delegate GetSetExpirationMonth_Ljava_lang_Integer_Handler ()
		{
			if (cb_setExpirationMonth_Ljava_lang_Integer_ == null)
				cb_setExpirationMonth_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExpirationMonth_Ljava_lang_Integer_);
			return cb_setExpirationMonth_Ljava_lang_Integer_;
		}

		/// <summary>
		/// The incoming Integer handle is wrapped without taking ownership, then assigned through
		/// the virtual setter.
		/// </summary>
		static void n_SetExpirationMonth_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expirationMonth)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var expirationMonth = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (native_expirationMonth, JniHandleOwnership.DoNotTransfer);
			__this.ExpirationMonth = expirationMonth;
		}

		/// <summary>
		/// Uses Java.Lang.Integer rather than int so "no month set" can be represented as null on
		/// both sides.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer ExpirationMonth {
			[global::Android.Runtime.Register ("getExpirationMonth", "()Ljava/lang/Integer;", "GetGetExpirationMonthHandler")]
			get {
				// GetObject takes over the returned local reference and returns the managed
				// wrapper for it, or null when Java returned null.
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getExpirationMonth.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setExpirationMonth", "(Ljava/lang/Integer;)V", "GetSetExpirationMonth_Ljava_lang_Integer_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null month is sent as a null Java reference, which clears the value on the
					// Java side.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setExpirationMonth.(Ljava/lang/Integer;)V", this, __args);
				} finally {
					// No local reference is created here, so nothing is deleted; KeepAlive only
					// keeps the Integer wrapper, and so its handle, valid for the duration of the
					// call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Handler and callbacks for the expiry year, same shape as the month ones.
		/// </summary>
		static Delegate GetGetExpirationYearHandler ()
		{
			if (cb_getExpirationYear == null)
				cb_getExpirationYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExpirationYear);
			return cb_getExpirationYear;
		}

		static IntPtr n_GetExpirationYear (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExpirationYear);
		}

		static Delegate GetSetExpirationYear_Ljava_lang_Integer_Handler ()
		{
			if (cb_setExpirationYear_Ljava_lang_Integer_ == null)
				cb_setExpirationYear_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExpirationYear_Ljava_lang_Integer_);
			return cb_setExpirationYear_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Wraps the incoming Integer without owning it and forwards to the virtual ExpirationYear
		/// setter.
		/// </summary>
		static void n_SetExpirationYear_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expirationYear)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var expirationYear = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (native_expirationYear, JniHandleOwnership.DoNotTransfer);
			__this.ExpirationYear = expirationYear;
		}

		/// <summary>
		/// Nullable Integer like ExpirationMonth; both go through the Java getter and setter on
		/// every access.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer ExpirationYear {
			[global::Android.Runtime.Register ("getExpirationYear", "()Ljava/lang/Integer;", "GetGetExpirationYearHandler")]
			get {
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getExpirationYear.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setExpirationYear", "(Ljava/lang/Integer;)V", "GetSetExpirationYear_Ljava_lang_Integer_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null year becomes IntPtr.Zero; otherwise the existing handle of the Integer
					// wrapper is passed as is.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setExpirationYear.(Ljava/lang/Integer;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The delegate returns bool, since the Java method returns a primitive boolean (JNI "Z")
		/// and needs no handle conversion.
		/// </summary>
		static Delegate GetGetIsNewCreditCardHandler ()
		{
			if (cb_getIsNewCreditCard == null)
				cb_getIsNewCreditCard = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsNewCreditCard);
			return cb_getIsNewCreditCard;
		}

		static bool n_GetIsNewCreditCard (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the managed property so an override decides the answer Java receives.
			return global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsNewCreditCard;
		}

		public virtual unsafe bool IsNewCreditCard {
			[global::Android.Runtime.Register ("getIsNewCreditCard", "()Z", "GetGetIsNewCreditCardHandler")]
			get {
				// Read-only flag taken straight from the Java object.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getIsNewCreditCard.()Z", this, null);
			}
		}

		/// <summary>
		/// Handler, callbacks and property for the card number string follow the CardSubType
		/// pattern.
		/// </summary>
		static Delegate GetGetNumberHandler ()
		{
			if (cb_getNumber == null)
				cb_getNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNumber);
			return cb_getNumber;
		}

		static IntPtr n_GetNumber (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Number);
		}

		static Delegate GetSetNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setNumber_Ljava_lang_String_ == null)
				cb_setNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNumber_Ljava_lang_String_);
			return cb_setNumber_Ljava_lang_String_;
		}

		static void n_SetNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_number)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var number = JNIEnv.GetString (native_number, JniHandleOwnership.DoNotTransfer);
			__this.Number = number;
		}

		/// <summary>
		/// Each read and write crosses to the Java object; nothing is cached in this wrapper.
		/// </summary>
		public virtual unsafe string Number {
			[global::Android.Runtime.Register ("getNumber", "()Ljava/lang/String;", "GetGetNumberHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getNumber.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setNumber", "(Ljava/lang/String;)V", "GetSetNumber_Ljava_lang_String_Handler")]
			set {
				// Local string owned here, released in the finally below even if setNumber throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setNumber.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static call into the Java fromJson factory; it has no handler because static methods
		/// cannot be overridden from managed code.
		/// </summary>
		[global::Android.Runtime.Register ("fromJson", "(Lorg/json/JSONObject;)Lcom/bradenex/androidapi/models/CreditCard;", "")]
		public static unsafe global::Com.Bradenex.Androidapi.Models.CreditCard FromJson (global::Org.Json.JSONObject jsonObject)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null JSON object is passed on as a null Java reference; what Java does with it
				// is up to the Java method.
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Lorg/json/JSONObject;)Lcom/bradenex/androidapi/models/CreditCard;", __args);
				// Takes over the returned local reference and returns the managed wrapper for the
				// new card, or null when Java returned null.
				return global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (jsonObject);
			}
		}

		/// <summary>
		/// Handler for setExpDateFromString, built once and cached like the others.
		/// </summary>
		static Delegate GetSetExpDateFromString_Ljava_lang_String_Handler ()
		{
			if (cb_setExpDateFromString_Ljava_lang_String_ == null)
				cb_setExpDateFromString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExpDateFromString_Ljava_lang_String_);
			return cb_setExpDateFromString_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry: copies the string argument without owning it and calls the
		/// virtual method, so an override handles the parsing.
		/// </summary>
		static void n_SetExpDateFromString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expDateString)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var expDateString = JNIEnv.GetString (native_expDateString, JniHandleOwnership.DoNotTransfer);
			__this.SetExpDateFromString (expDateString);
		}

		/// <summary>
		/// Passes the raw expiry string to Java; how it is parsed and which fields it sets is
		/// decided by the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("setExpDateFromString", "(Ljava/lang/String;)V", "GetSetExpDateFromString_Ljava_lang_String_Handler")]
		public virtual unsafe void SetExpDateFromString (string expDateString)
		{
			IntPtr native_expDateString = JNIEnv.NewString (expDateString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_expDateString);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setExpDateFromString.(Ljava/lang/String;)V", this, __args);
			} finally {
				// The local string is released in finally, so it is freed on both the normal path
				// and when the Java call throws.
				JNIEnv.DeleteLocalRef (native_expDateString);
			}
		}

		/// <summary>
		/// Handler for the no-argument setTokenizationSuccess, using a two-parameter Action since
		/// there is nothing to convert.
		/// </summary>
		static Delegate GetSetTokenizationSuccessHandler ()
		{
			if (cb_setTokenizationSuccess == null)
				cb_setTokenizationSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetTokenizationSuccess);
			return cb_setTokenizationSuccess;
		}

		static void n_SetTokenizationSuccess (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTokenizationSuccess ();
		}

		[global::Android.Runtime.Register ("setTokenizationSuccess", "()V", "GetSetTokenizationSuccessHandler")]
		public virtual unsafe void SetTokenizationSuccess ()
		{
			// No arguments, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setTokenizationSuccess.()V", this, null);
		}

		/// <summary>
		/// Handler for toJson; it lets a managed subclass override the JSON produced for Java
		/// callers.
		/// </summary>
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJson);
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			// The JSONObject from the managed call is handed to Java as a new local reference; a
			// null result becomes a null reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToJson ());
		}

		/// <summary>
		/// Overrides the BSModel ToJson and binds it to this class's own toJson method and handler.
		/// </summary>
		[global::Android.Runtime.Register ("toJson", "()Lorg/json/JSONObject;", "GetToJsonHandler")]
		public override unsafe global::Org.Json.JSONObject ToJson ()
		{
			// The returned local reference is taken over by the wrapper, so the caller needs no
			// cleanup.
			return global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("toJson.()Lorg/json/JSONObject;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The two update overloads have separate handlers and cb_ fields because their JNI
		/// signatures differ.
		/// </summary>
		static Delegate GetUpdate_Lcom_bradenex_androidapi_models_CreditCard_Handler ()
		{
			if (cb_update_Lcom_bradenex_androidapi_models_CreditCard_ == null)
				cb_update_Lcom_bradenex_androidapi_models_CreditCard_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Lcom_bradenex_androidapi_models_CreditCard_);
			return cb_update_Lcom_bradenex_androidapi_models_CreditCard_;
		}

		/// <summary>
		/// Wraps both the target and the source card without taking ownership, then calls the
		/// virtual Update so an override receives a managed card.
		/// </summary>
		static void n_Update_Lcom_bradenex_androidapi_models_CreditCard_ (IntPtr jnienv, IntPtr native__this, IntPtr native_creditCard)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var creditCard = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (native_creditCard, JniHandleOwnership.DoNotTransfer);
			__this.Update (creditCard);
		}

		[global::Android.Runtime.Register ("update", "(Lcom/bradenex/androidapi/models/CreditCard;)V", "GetUpdate_Lcom_bradenex_androidapi_models_CreditCard_Handler")]
		public virtual unsafe void Update (global::Com.Bradenex.Androidapi.Models.CreditCard creditCard)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((creditCard == null) ? IntPtr.Zero : ((global::Java.Lang.Object) creditCard).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("update.(Lcom/bradenex/androidapi/models/CreditCard;)V", this, __args);
			} finally {
				// Keeps the source card's wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (creditCard);
			}
		}

		static Delegate GetUpdate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_update_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_update_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_update_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts all three string arguments before the call, in the same order Java passed them:
		/// number, expiry, CVV.
		/// </summary>
		static void n_Update_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_creditCardNumberString, IntPtr native_expDateString, IntPtr native_cvvString)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Models.CreditCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var creditCardNumberString = JNIEnv.GetString (native_creditCardNumberString, JniHandleOwnership.DoNotTransfer);
			var expDateString = JNIEnv.GetString (native_expDateString, JniHandleOwnership.DoNotTransfer);
			var cvvString = JNIEnv.GetString (native_cvvString, JniHandleOwnership.DoNotTransfer);
			__this.Update (creditCardNumberString, expDateString, cvvString);
		}

		[global::Android.Runtime.Register ("update", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetUpdate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Update (string creditCardNumberString, string expDateString, string cvvString)
		{
			IntPtr native_creditCardNumberString = JNIEnv.NewString (creditCardNumberString);
			IntPtr native_expDateString = JNIEnv.NewString (expDateString);
			IntPtr native_cvvString = JNIEnv.NewString (cvvString);
			try {
				// Three argument slots on the stack, one per string, filled in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_creditCardNumberString);
				__args [1] = new JniArgumentValue (native_expDateString);
				__args [2] = new JniArgumentValue (native_cvvString);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("update.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// All three local strings are deleted after the call, whether it returned or
				// threw.
				JNIEnv.DeleteLocalRef (native_creditCardNumberString);
				JNIEnv.DeleteLocalRef (native_expDateString);
				JNIEnv.DeleteLocalRef (native_cvvString);
			}
		}

	}
}
