/*
 * Wraps the Java ChosenPaymentMethod class, a BSModel subclass, so managed code can construct it,
 * read and change its type string and CreditCard, and convert it to and from an org.json
 * JSONObject. Each managed call is forwarded through the static _members table to the Java method
 * with the matching name and JNI signature. Along the way, strings and wrapper objects become JNI
 * arguments: strings made here are deleted afterwards, and caller-owned wrappers are kept alive
 * until Java returns. The Cc, GooglePay and Paypal constants are plain managed strings registered
 * against the Java fields of the same names, so reading them needs no JNI call. The static n_*
 * callbacks and their lazily built delegates carry calls from Java into managed overrides of the
 * properties and ToJson; FromJson, being static, has no such callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Com.Bradenex.Androidapi.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ChosenPaymentMethod']"
	[global::Android.Runtime.Register ("com/bradenex/androidapi/models/ChosenPaymentMethod", DoNotGenerateAcw=true)]
	public partial class ChosenPaymentMethod : global::Com.Bradenex.Androidapi.Models.BSModel {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ChosenPaymentMethod']/field[@name='CC' and @jni-type='Ljava/lang/String;' and @managed-name='Cc']"
		[global::Android.Runtime.Register ("CC")]
		public const string Cc = (string) "CC";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ChosenPaymentMethod']/field[@name='GOOGLE_PAY' and @jni-type='Ljava/lang/String;' and @managed-name='GooglePay']"
		[global::Android.Runtime.Register ("GOOGLE_PAY")]
		public const string GooglePay = (string) "GOOGLE_PAY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ChosenPaymentMethod']/field[@name='PAYPAL' and @jni-type='Ljava/lang/String;' and @managed-name='Paypal']"
		[global::Android.Runtime.Register ("PAYPAL")]
		public const string Paypal = (string) "PAYPAL";
		/// <summary>
		/// Resolves this class's Java type and method IDs; all instance and static calls below, and
		/// the threshold properties, go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/models/ChosenPaymentMethod", typeof (ChosenPaymentMethod));

		/// <summary>
		/// new hides the base class's class_ref, so code in this type gets the ChosenPaymentMethod
		/// Java class rather than the BSModel one.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own table makes the base Java.Lang.Object machinery resolve
		/// members against ChosenPaymentMethod, not against BSModel.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Members are preserved using the DynamicDependency attribute")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and managed type this
		/// wrapper is bound to, both taken from _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Members are preserved using the DynamicDependency attribute")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Members are preserved using the DynamicDependency attribute")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Attaches to an existing Java object; transfer decides whether this wrapper takes over
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected ChosenPaymentMethod (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ChosenPaymentMethod']/constructor[@name='ChosenPaymentMethod' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ChosenPaymentMethod () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Each public constructor starts with this check: a peer that is already attached,
			// such as one created from Java, must not get a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocate for GetType(), adopt the local reference, then run the Java constructor
				// on it; later members need the handle set here.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ChosenPaymentMethod']/constructor[@name='ChosenPaymentMethod' and count(parameter)=1 and parameter[1][@type='com.bradenex.androidapi.models.ChosenPaymentMethod']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/bradenex/androidapi/models/ChosenPaymentMethod;)V", "")]
		public unsafe ChosenPaymentMethod (global::Com.Bradenex.Androidapi.Models.ChosenPaymentMethod? chosenPaymentMethod) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A JniArgumentValue built from a wrapper carries that wrapper's Java handle, so
				// the Java constructor receives the existing peer object and no copy is made on
				// the managed side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (chosenPaymentMethod);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/bradenex/androidapi/models/ChosenPaymentMethod;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/bradenex/androidapi/models/ChosenPaymentMethod;)V", this, __args);
			} finally {
				// Keeps the caller's wrapper from being collected, and its handle from being
				// released, until the Java constructor has returned.
				global::System.GC.KeepAlive (chosenPaymentMethod);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ChosenPaymentMethod']/constructor[@name='ChosenPaymentMethod' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ChosenPaymentMethod (string? chosenPaymentMethodType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Deleting this local reference later only drops the managed side's handle; if the
			// Java constructor stores the string, the string object stays reachable from Java.
			IntPtr native_chosenPaymentMethodType = global::Android.Runtime.JNIEnv.NewString (chosenPaymentMethodType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chosenPaymentMethodType);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_chosenPaymentMethodType);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ChosenPaymentMethod']/constructor[@name='ChosenPaymentMethod' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.bradenex.androidapi.models.CreditCard']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/bradenex/androidapi/models/CreditCard;)V", "")]
		public unsafe ChosenPaymentMethod (string? chosenPaymentMethodType, global::Com.Bradenex.Androidapi.Models.CreditCard? creditCard) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_chosenPaymentMethodType = global::Android.Runtime.JNIEnv.NewString (chosenPaymentMethodType);
			try {
				// Slots follow the JNI signature order: the string at index 0, the CreditCard at
				// index 1. Swapping them would hand Java arguments of the wrong types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_chosenPaymentMethodType);
				__args [1] = new JniArgumentValue (creditCard);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/bradenex/androidapi/models/CreditCard;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/bradenex/androidapi/models/CreditCard;)V", this, __args);
			} finally {
				// The two arguments are released differently: the string was created here, so its
				// local reference is deleted, while creditCard belongs to the caller and is only
				// kept alive.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_chosenPaymentMethodType);
				global::System.GC.KeepAlive (creditCard);
			}
		}

		static Delegate? cb_getChosenPaymentMethodType;
#pragma warning disable 0169
		/// <summary>
		/// Returns the same cached delegate each time, so it is built once and stays referenced for
		/// as long as Java may call it.
		/// </summary>
		static Delegate GetGetChosenPaymentMethodTypeHandler ()
		{
			if (cb_getChosenPaymentMethodType == null)
				cb_getChosenPaymentMethodType = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChosenPaymentMethodType);
			return cb_getChosenPaymentMethodType;
		}

		static IntPtr n_GetChosenPaymentMethodType (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for native__this without owning it, calls the possibly
			// overridden getter, and returns a fresh local Java string.
			global::Com.Bradenex.Androidapi.Models.ChosenPaymentMethod __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.ChosenPaymentMethod> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.ChosenPaymentMethodType);
		}
#pragma warning restore 0169

		static Delegate? cb_setChosenPaymentMethodType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetChosenPaymentMethodType_Ljava_lang_String_Handler ()
		{
			if (cb_setChosenPaymentMethodType_Ljava_lang_String_ == null)
				cb_setChosenPaymentMethodType_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetChosenPaymentMethodType_Ljava_lang_String_);
			return cb_setChosenPaymentMethodType_Ljava_lang_String_;
		}

		static void n_SetChosenPaymentMethodType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chosenPaymentMethodType)
		{
			global::Com.Bradenex.Androidapi.Models.ChosenPaymentMethod __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.ChosenPaymentMethod> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The incoming string is copied with DoNotTransfer because the reference still belongs
			// to the Java caller.
			string? chosenPaymentMethodType = global::Android.Runtime.JNIEnv.GetString (native_chosenPaymentMethodType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ChosenPaymentMethodType = chosenPaymentMethodType;
		}
#pragma warning restore 0169

		public virtual unsafe string? ChosenPaymentMethodType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ChosenPaymentMethod']/method[@name='getChosenPaymentMethodType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getChosenPaymentMethodType", "()Ljava/lang/String;", "GetGetChosenPaymentMethodTypeHandler")]
			get {
				// Name and JNI signature must match the Java getter exactly for the lookup in
				// _members to succeed.
				const string __id = "getChosenPaymentMethodType.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef frees the returned local reference after copying; unlike the
				// JWT getter in CardinalJWT, the result is declared nullable.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ChosenPaymentMethod']/method[@name='setChosenPaymentMethodType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setChosenPaymentMethodType", "(Ljava/lang/String;)V", "GetSetChosenPaymentMethodType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setChosenPaymentMethodType.(Ljava/lang/String;)V";
				// Converts the managed value into a local Java string, which finally deletes even
				// if setChosenPaymentMethodType throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getCreditCard;
#pragma warning disable 0169
		static Delegate GetGetCreditCardHandler ()
		{
			// Lazily builds the delegate registered for getCreditCard, reusing it on every later
			// request.
			if (cb_getCreditCard == null)
				cb_getCreditCard = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCreditCard);
			return cb_getCreditCard;
		}

		static IntPtr n_GetCreditCard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Models.ChosenPaymentMethod __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.ChosenPaymentMethod> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a new local reference to the card's Java peer, which the
			// JNI caller receives as the method result.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreditCard);
		}
#pragma warning restore 0169

		static Delegate? cb_setCreditCard_Lcom_bradenex_androidapi_models_CreditCard_;
#pragma warning disable 0169
		static Delegate GetSetCreditCard_Lcom_bradenex_androidapi_models_CreditCard_Handler ()
		{
			if (cb_setCreditCard_Lcom_bradenex_androidapi_models_CreditCard_ == null)
				cb_setCreditCard_Lcom_bradenex_androidapi_models_CreditCard_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCreditCard_Lcom_bradenex_androidapi_models_CreditCard_);
			return cb_setCreditCard_Lcom_bradenex_androidapi_models_CreditCard_;
		}

		static void n_SetCreditCard_Lcom_bradenex_androidapi_models_CreditCard_ (IntPtr jnienv, IntPtr native__this, IntPtr native_creditCard)
		{
			global::Com.Bradenex.Androidapi.Models.ChosenPaymentMethod __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.ChosenPaymentMethod> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// GetObject returns the managed wrapper already registered for this Java object, or
			// makes one, without taking ownership of native_creditCard.
			global::Com.Bradenex.Androidapi.Models.CreditCard? creditCard = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.CreditCard> (native_creditCard, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CreditCard = creditCard;
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Bradenex.Androidapi.Models.CreditCard? CreditCard {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ChosenPaymentMethod']/method[@name='getCreditCard' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCreditCard", "()Lcom/bradenex/androidapi/models/CreditCard;", "GetGetCreditCardHandler")]
			get {
				const string __id = "getCreditCard.()Lcom/bradenex/androidapi/models/CreditCard;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java object as CreditCard and releases the local reference;
				// repeated reads of the same Java card can yield the same managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.CreditCard> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ChosenPaymentMethod']/method[@name='setCreditCard' and count(parameter)=1 and parameter[1][@type='com.bradenex.androidapi.models.CreditCard']]"
			[global::Android.Runtime.Register ("setCreditCard", "(Lcom/bradenex/androidapi/models/CreditCard;)V", "GetSetCreditCard_Lcom_bradenex_androidapi_models_CreditCard_Handler")]
			set {
				const string __id = "setCreditCard.(Lcom/bradenex/androidapi/models/CreditCard;)V";
				// The card's existing peer handle is passed directly, so no local reference is
				// created or deleted here; KeepAlive in finally holds the wrapper until Java
				// returns.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ChosenPaymentMethod']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("fromJson", "(Lorg/json/JSONObject;)Lcom/bradenex/androidapi/models/ChosenPaymentMethod;", "")]
		public static unsafe global::Com.Bradenex.Androidapi.Models.ChosenPaymentMethod? FromJson (global::Org.Json.JSONObject? jsonObject)
		{
			// Static, so it goes through StaticMethods with no receiver, and its Register
			// attribute names no handler.
			const string __id = "fromJson.(Lorg/json/JSONObject;)Lcom/bradenex/androidapi/models/ChosenPaymentMethod;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (jsonObject);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject wraps the Java result as ChosenPaymentMethod and releases its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.ChosenPaymentMethod> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps jsonObject's wrapper and handle alive until the static Java call has
				// finished with the argument.
				global::System.GC.KeepAlive (jsonObject);
			}
		}

		static Delegate? cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			// Lazily builds the delegate registered for toJson, so Java calls reach a managed
			// override of ToJson.
			if (cb_toJson == null)
				cb_toJson = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Models.ChosenPaymentMethod __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.ChosenPaymentMethod> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed, possibly overridden ToJson and returns its JSONObject to Java as
			// a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ToJson ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ChosenPaymentMethod']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Lorg/json/JSONObject;", "GetToJsonHandler")]
		public override unsafe global::Org.Json.JSONObject? ToJson ()
		{
			// Overrides BSModel's ToJson and calls Java toJson virtually, so a Java subclass's
			// toJson is the one that runs.
			const string __id = "toJson.()Lorg/json/JSONObject;";
			// No arguments are passed, so there is nothing to release or keep alive; only the
			// result reference is freed, by GetObject below.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

	}
}
