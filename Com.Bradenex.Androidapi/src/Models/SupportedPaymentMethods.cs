/*
 * Exposes a Java payment-settings model object to .NET code and lets Java code call back into
 * managed overrides of its members. Every property and method sends its call through the shared
 * _members table, which invokes the Java method by a "name.signature" id on the Java object behind
 * this wrapper's handle. List and dictionary values are converted to temporary Java local
 * references for each call and deleted afterwards. Map and Boolean objects are passed by their
 * existing handle. For calls coming from Java, each Get...Handler named in a Register attribute
 * lazily builds a delegate to its n_ callback. The callback finds the managed peer and forwards to
 * the virtual member, so an override in a managed subclass is what runs. An instance needs a live
 * handle, from either constructor, before any member is used.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Com.Bradenex.Androidapi.Models;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Bradenex.Androidapi.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SupportedPaymentMethods']"
	[global::Android.Runtime.Register ("com/bradenex/androidapi/models/SupportedPaymentMethods", DoNotGenerateAcw=true)]
	public class SupportedPaymentMethods : global::Com.Bradenex.Androidapi.Models.BSModel
	{
		/// <summary>
		/// Member table tied to the Java class name. Every property, method and constructor here
		/// uses it to look up the Java method for its id string and invoke it, so the same id must
		/// always be spelled the same way to reuse the lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/models/SupportedPaymentMethods", typeof (global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods));

		/// <summary>
		/// Raw JNI class handle from the same peer type as _members, for code elsewhere in the
		/// assembly that needs the Java class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own table instead of BSModel's, so calls made through the base
		/// class resolve against this Java class and this managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Along with ThresholdType, gives the runtime the Java class and managed type at which
		/// this binding's own members apply. The runtime uses them to tell a plain instance of this
		/// type from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same member table so the two
		/// always describe one pairing.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer says whether
		/// this wrapper takes over the reference it is given or leaves it with the caller.
		/// </summary>
		protected SupportedPaymentMethods (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SupportedPaymentMethods']/constructor[@name='SupportedPaymentMethods' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SupportedPaymentMethods () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a Java object already backs this wrapper, for instance
			// when the Java side created it first and the runtime is building the managed peer.
			// Creating a second Java object would leave one of the two unpaired.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than this class lets a managed subclass be created as
				// its own Java type; "()V" selects the no-argument Java constructor.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The handle is set before FinishCreateInstance so that a callback raised while
				// the Java constructor runs already finds this managed object as the peer.
				// TransferLocalRef hands the local reference to the wrapper to manage.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction of the Java object allocated above. Only after this
				// returns is the object ready for the property and method calls below.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's getCreditCardBrands callback. It stays null until the runtime first
		/// asks for the handler, and then holds one instance that is reused.
		/// </summary>
		static Delegate? cb_getCreditCardBrands;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the CreditCardBrands getter. The runtime calls it
		/// when binding the Java native method, and the null check makes sure only one delegate is
		/// created. JNINativeWrapper.CreateDelegate wraps the callback so a managed exception does
		/// not cross the JNI boundary unhandled.
		/// </summary>
		static Delegate GetGetCreditCardBrandsHandler ()
		{
			if (cb_getCreditCardBrands == null)
				cb_getCreditCardBrands = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCreditCardBrands);
			return cb_getCreditCardBrands;
		}

		/// <summary>
		/// Runs when Java calls getCreditCardBrands on an object whose managed peer may override
		/// the property. DoNotTransfer is used because Java's reference to this object still
		/// belongs to the Java caller.
		/// </summary>
		static IntPtr n_GetCreditCardBrands (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed list is turned into a Java local reference as the native return value;
			// Java owns that reference after the return.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.CreditCardBrands);
		}
#pragma warning restore 0169

		static Delegate? cb_setCreditCardBrands_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetCreditCardBrands_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setCreditCardBrands_Ljava_util_ArrayList_ == null)
				cb_setCreditCardBrands_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCreditCardBrands_Ljava_util_ArrayList_);
			return cb_setCreditCardBrands_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java-to-managed path for setCreditCardBrands. The argument is wrapped without taking
		/// ownership, because the reference belongs to the Java frame that made the call.
		/// </summary>
		static void n_SetCreditCardBrands_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_creditCardBrands)
		{
			global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? creditCardBrands = global::Android.Runtime.JavaList<string>.FromJniHandle (native_creditCardBrands, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the virtual property means a managed override of the setter
			// receives the value.
			__this.CreditCardBrands = creditCardBrands;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read and each write crosses to Java. A read returns a fresh wrapper over whatever
		/// list Java holds at that moment, so changes made to an earlier result are not re-sent
		/// unless that list is assigned back.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string>? CreditCardBrands {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SupportedPaymentMethods']/method[@name='getCreditCardBrands' and count(parameter)=0]"
			[Register ("getCreditCardBrands", "()Ljava/util/ArrayList;", "GetGetCreditCardBrandsHandler")]
			get {
				// The id joins the Java method name and its JNI signature, here no arguments and
				// an ArrayList return, and _members uses it to look up the method.
				const string __id = "getCreditCardBrands.()Ljava/util/ArrayList;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the new list wrapper, so
				// no separate DeleteLocalRef is needed on this path.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SupportedPaymentMethods']/method[@name='setCreditCardBrands' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList<java.lang.String>']]"
			[Register ("setCreditCardBrands", "(Ljava/util/ArrayList;)V", "GetSetCreditCardBrands_Ljava_util_ArrayList_Handler")]
			set {
				const string __id = "setCreditCardBrands.(Ljava/util/ArrayList;)V";
				// The managed list is converted to a Java local reference before the try block so
				// that the finally block always has the reference to delete.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					// Argument array on the stack with one slot per Java parameter. It is valid
					// only inside this block, which is long enough because the Java call finishes
					// before the block ends.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Local references are limited per JNI frame, so the temporary list reference
					// is deleted even when the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until the Java call has returned, so the managed
					// object is not collected while Java is using what came from it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getCreditCardRegex callback, created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_getCreditCardRegex;
#pragma warning disable 0169
		static Delegate GetGetCreditCardRegexHandler ()
		{
			if (cb_getCreditCardRegex == null)
				cb_getCreditCardRegex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCreditCardRegex);
			return cb_getCreditCardRegex;
		}

		/// <summary>
		/// Runs when Java calls getCreditCardRegex on an object whose managed peer may override the
		/// property. The managed map already wraps a Java object, so only a new local reference to
		/// it is returned and nothing is converted.
		/// </summary>
		static IntPtr n_GetCreditCardRegex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreditCardRegex);
		}
#pragma warning restore 0169

		static Delegate? cb_setCreditCardRegex_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
		static Delegate GetSetCreditCardRegex_Ljava_util_LinkedHashMap_Handler ()
		{
			if (cb_setCreditCardRegex_Ljava_util_LinkedHashMap_ == null)
				cb_setCreditCardRegex_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCreditCardRegex_Ljava_util_LinkedHashMap_);
			return cb_setCreditCardRegex_Ljava_util_LinkedHashMap_;
		}

		static void n_SetCreditCardRegex_Ljava_util_LinkedHashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_creditCardRegex)
		{
			global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The map argument is wrapped as a Java.Util.LinkedHashMap rather than converted to a
			// .NET dictionary, so the managed side works with the Java map object itself.
			global::Java.Util.LinkedHashMap? creditCardRegex = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_creditCardRegex, JniHandleOwnership.DoNotTransfer)!;
			__this.CreditCardRegex = creditCardRegex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the list and dictionary properties, this one exposes the Java LinkedHashMap type
		/// directly. Reads and writes pass the object's handle, and its entries are never copied
		/// into .NET collections.
		/// </summary>
		public virtual unsafe global::Java.Util.LinkedHashMap? CreditCardRegex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SupportedPaymentMethods']/method[@name='getCreditCardRegex' and count(parameter)=0]"
			[Register ("getCreditCardRegex", "()Ljava/util/LinkedHashMap;", "GetGetCreditCardRegexHandler")]
			get {
				const string __id = "getCreditCardRegex.()Ljava/util/LinkedHashMap;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java map and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SupportedPaymentMethods']/method[@name='setCreditCardRegex' and count(parameter)=1 and parameter[1][@type='java.util.LinkedHashMap<java.lang.String, java.util.regex.Pattern>']]"
			[Register ("setCreditCardRegex", "(Ljava/util/LinkedHashMap;)V", "GetSetCreditCardRegex_Ljava_util_LinkedHashMap_Handler")]
			set {
				const string __id = "setCreditCardRegex.(Ljava/util/LinkedHashMap;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, which Java receives as null. Otherwise
					// the wrapper's existing handle is passed, so no local reference is created
					// and nothing needs deleting afterwards.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The only cleanup is KeepAlive: the handle passed to Java belongs to value,
					// and that handle must stay valid until the call has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getCreditCardTypes callback, cached after first creation.
		/// </summary>
		static Delegate? cb_getCreditCardTypes;
#pragma warning disable 0169
		static Delegate GetGetCreditCardTypesHandler ()
		{
			if (cb_getCreditCardTypes == null)
				cb_getCreditCardTypes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCreditCardTypes);
			return cb_getCreditCardTypes;
		}

		/// <summary>
		/// Java-to-managed getter for the card-type list. It follows the same conversion as
		/// n_GetCreditCardBrands.
		/// </summary>
		static IntPtr n_GetCreditCardTypes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.CreditCardTypes);
		}
#pragma warning restore 0169

		static Delegate? cb_setCreditCardTypes_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetCreditCardTypes_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setCreditCardTypes_Ljava_util_ArrayList_ == null)
				cb_setCreditCardTypes_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCreditCardTypes_Ljava_util_ArrayList_);
			return cb_setCreditCardTypes_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java-to-managed setter for the card-type list. The Java list is wrapped without taking
		/// ownership and then assigned through the virtual property.
		/// </summary>
		static void n_SetCreditCardTypes_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_creditCardTypes)
		{
			global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? creditCardTypes = global::Android.Runtime.JavaList<string>.FromJniHandle (native_creditCardTypes, JniHandleOwnership.DoNotTransfer)!;
			__this.CreditCardTypes = creditCardTypes;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same round trip as CreditCardBrands: each read returns a new wrapper over Java's current
		/// list, and each write converts the value and passes it to setCreditCardTypes.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string>? CreditCardTypes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SupportedPaymentMethods']/method[@name='getCreditCardTypes' and count(parameter)=0]"
			[Register ("getCreditCardTypes", "()Ljava/util/ArrayList;", "GetGetCreditCardTypesHandler")]
			get {
				const string __id = "getCreditCardTypes.()Ljava/util/ArrayList;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SupportedPaymentMethods']/method[@name='setCreditCardTypes' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList<java.lang.String>']]"
			[Register ("setCreditCardTypes", "(Ljava/util/ArrayList;)V", "GetSetCreditCardTypes_Ljava_util_ArrayList_Handler")]
			set {
				const string __id = "setCreditCardTypes.(Ljava/util/ArrayList;)V";
				// Converted before the try block so that the finally block always releases this
				// temporary reference.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted whether or not the Java call throws, so repeated writes do not use
					// up local reference slots.
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getPaymentMethods callback, cached after first creation.
		/// </summary>
		static Delegate? cb_getPaymentMethods;
#pragma warning disable 0169
		static Delegate GetGetPaymentMethodsHandler ()
		{
			if (cb_getPaymentMethods == null)
				cb_getPaymentMethods = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaymentMethods);
			return cb_getPaymentMethods;
		}

		static IntPtr n_GetPaymentMethods (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed dictionary is converted to a Java map local reference for the return
			// value.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Boolean>.ToLocalJniHandle (__this.PaymentMethods);
		}
#pragma warning restore 0169

		static Delegate? cb_setPaymentMethods_Ljava_util_HashMap_;
#pragma warning disable 0169
		static Delegate GetSetPaymentMethods_Ljava_util_HashMap_Handler ()
		{
			if (cb_setPaymentMethods_Ljava_util_HashMap_ == null)
				cb_setPaymentMethods_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPaymentMethods_Ljava_util_HashMap_);
			return cb_setPaymentMethods_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Java-to-managed setter for the payment-method map. It wraps the incoming HashMap as a
		/// dictionary with string keys and Java Boolean values, without taking ownership of the
		/// reference.
		/// </summary>
		static void n_SetPaymentMethods_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentMethods)
		{
			global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Boolean>? paymentMethods = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Boolean>.FromJniHandle (native_paymentMethods, JniHandleOwnership.DoNotTransfer)!;
			__this.PaymentMethods = paymentMethods;
		}
#pragma warning restore 0169

		/// <summary>
		/// Values stay Java.Lang.Boolean objects rather than bool, so reading an entry means
		/// unwrapping a Java object. Each read fetches the map from Java again.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Boolean>? PaymentMethods {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SupportedPaymentMethods']/method[@name='getPaymentMethods' and count(parameter)=0]"
			[Register ("getPaymentMethods", "()Ljava/util/HashMap;", "GetGetPaymentMethodsHandler")]
			get {
				const string __id = "getPaymentMethods.()Ljava/util/HashMap;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is handed to the dictionary wrapper, which then
				// manages it.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Boolean>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SupportedPaymentMethods']/method[@name='setPaymentMethods' and count(parameter)=1 and parameter[1][@type='java.util.HashMap<java.lang.String, java.lang.Boolean>']]"
			[Register ("setPaymentMethods", "(Ljava/util/HashMap;)V", "GetSetPaymentMethods_Ljava_util_HashMap_Handler")]
			set {
				const string __id = "setPaymentMethods.(Ljava/util/HashMap;)V";
				// The dictionary is converted to a Java map reference before the call, and the
				// finally block below deletes it once the call returns.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Boolean>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getPaypalCurrencies callback, cached after first creation.
		/// </summary>
		static Delegate? cb_getPaypalCurrencies;
#pragma warning disable 0169
		static Delegate GetGetPaypalCurrenciesHandler ()
		{
			if (cb_getPaypalCurrencies == null)
				cb_getPaypalCurrencies = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaypalCurrencies);
			return cb_getPaypalCurrencies;
		}

		/// <summary>
		/// Java-to-managed getter for the currency list. It converts it the same way as the other
		/// string-list properties.
		/// </summary>
		static IntPtr n_GetPaypalCurrencies (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.PaypalCurrencies);
		}
#pragma warning restore 0169

		static Delegate? cb_setPaypalCurrencies_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetPaypalCurrencies_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setPaypalCurrencies_Ljava_util_ArrayList_ == null)
				cb_setPaypalCurrencies_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPaypalCurrencies_Ljava_util_ArrayList_);
			return cb_setPaypalCurrencies_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java-to-managed setter for the currency list. It wraps the incoming ArrayList without
		/// taking ownership of the reference.
		/// </summary>
		static void n_SetPaypalCurrencies_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paypalCurrencies)
		{
			global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? paypalCurrencies = global::Android.Runtime.JavaList<string>.FromJniHandle (native_paypalCurrencies, JniHandleOwnership.DoNotTransfer)!;
			__this.PaypalCurrencies = paypalCurrencies;
		}
#pragma warning restore 0169

		/// <summary>
		/// A string list read from and written to the Java object on every access, with the same
		/// conversion and cleanup as CreditCardBrands.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string>? PaypalCurrencies {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SupportedPaymentMethods']/method[@name='getPaypalCurrencies' and count(parameter)=0]"
			[Register ("getPaypalCurrencies", "()Ljava/util/ArrayList;", "GetGetPaypalCurrenciesHandler")]
			get {
				const string __id = "getPaypalCurrencies.()Ljava/util/ArrayList;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SupportedPaymentMethods']/method[@name='setPaypalCurrencies' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList<java.lang.String>']]"
			[Register ("setPaypalCurrencies", "(Ljava/util/ArrayList;)V", "GetSetPaypalCurrencies_Ljava_util_ArrayList_Handler")]
			set {
				const string __id = "setPaypalCurrencies.(Ljava/util/ArrayList;)V";
				// Temporary Java list reference for the setter call. The finally block below
				// deletes it.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java's isPaymentMethodActive callback, created on first request.
		/// </summary>
		static Delegate? cb_isPaymentMethodActive_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsPaymentMethodActive_Ljava_lang_String_Handler ()
		{
			if (cb_isPaymentMethodActive_Ljava_lang_String_ == null)
				cb_isPaymentMethodActive_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsPaymentMethodActive_Ljava_lang_String_);
			return cb_isPaymentMethodActive_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for isPaymentMethodActive. The Java string argument is copied into
		/// a .NET string, and the managed result goes back to Java as a JNI boolean.
		/// </summary>
		static bool n_IsPaymentMethodActive_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentMethod)
		{
			global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? paymentMethod = JNIEnv.GetString (native_paymentMethod, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsPaymentMethodActive (paymentMethod);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SupportedPaymentMethods']/method[@name='isPaymentMethodActive' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isPaymentMethodActive", "(Ljava/lang/String;)Z", "GetIsPaymentMethodActive_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsPaymentMethodActive (string? paymentMethod)
		{
			// The signature "(Ljava/lang/String;)Z" means one String argument and a primitive
			// boolean result, so InvokeVirtualBooleanMethod is used and no object reference comes
			// back.
			const string __id = "isPaymentMethodActive.(Ljava/lang/String;)Z";
			// A new Java string is made from the .NET string for this call only, and the finally
			// block below deletes it.
			IntPtr native_paymentMethod = JNIEnv.NewString (paymentMethod);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_paymentMethod);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Runs even when the Java method throws, so the temporary string reference is
				// always released.
				JNIEnv.DeleteLocalRef (native_paymentMethod);
			}
		}

		/// <summary>
		/// Delegate for Java's setPaymentMethod callback, created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_setPaymentMethod_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPaymentMethod_Ljava_lang_String_Handler ()
		{
			if (cb_setPaymentMethod_Ljava_lang_String_ == null)
				cb_setPaymentMethod_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPaymentMethod_Ljava_lang_String_);
			return cb_setPaymentMethod_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setPaymentMethod. It copies the Java string into a .NET string
		/// and forwards it to the virtual method.
		/// </summary>
		static void n_SetPaymentMethod_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentMethod)
		{
			global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? paymentMethod = JNIEnv.GetString (native_paymentMethod, JniHandleOwnership.DoNotTransfer);
			__this.SetPaymentMethod (paymentMethod);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SupportedPaymentMethods']/method[@name='setPaymentMethod' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPaymentMethod", "(Ljava/lang/String;)V", "GetSetPaymentMethod_Ljava_lang_String_Handler")]
		public virtual unsafe void SetPaymentMethod (string? paymentMethod)
		{
			// One String argument and no result. Whatever this changes on the Java object is seen
			// only through later property reads.
			const string __id = "setPaymentMethod.(Ljava/lang/String;)V";
			// A temporary Java string is created for this call, and the finally block below
			// deletes it.
			IntPtr native_paymentMethod = JNIEnv.NewString (paymentMethod);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_paymentMethod);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_paymentMethod);
			}
		}

		/// <summary>
		/// Delegate for Java's setPaymentMethodActive callback, with its two arguments, created on
		/// first request.
		/// </summary>
		static Delegate? cb_setPaymentMethodActive_Ljava_lang_String_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetPaymentMethodActive_Ljava_lang_String_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setPaymentMethodActive_Ljava_lang_String_Ljava_lang_Boolean_ == null)
				cb_setPaymentMethodActive_Ljava_lang_String_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPaymentMethodActive_Ljava_lang_String_Ljava_lang_Boolean_);
			return cb_setPaymentMethodActive_Ljava_lang_String_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Java-to-managed path with two arguments: the string is copied into a .NET string and the
		/// Boolean is wrapped as a Java object.
		/// </summary>
		static void n_SetPaymentMethodActive_Ljava_lang_String_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentMethod, IntPtr native_activate)
		{
			global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? paymentMethod = JNIEnv.GetString (native_paymentMethod, JniHandleOwnership.DoNotTransfer);
			// Unlike the other callbacks, this result has no null-forgiving operator, so a null
			// Java Boolean reaches the managed method as null.
			global::Java.Lang.Boolean? activate = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_activate, JniHandleOwnership.DoNotTransfer);
			__this.SetPaymentMethodActive (paymentMethod, activate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SupportedPaymentMethods']/method[@name='setPaymentMethodActive' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Boolean']]"
		[Register ("setPaymentMethodActive", "(Ljava/lang/String;Ljava/lang/Boolean;)V", "GetSetPaymentMethodActive_Ljava_lang_String_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetPaymentMethodActive (string? paymentMethod, global::Java.Lang.Boolean? activate)
		{
			// The boxed Java.Lang.Boolean parameter, unlike bool, allows null to be passed through
			// to Java.
			const string __id = "setPaymentMethodActive.(Ljava/lang/String;Ljava/lang/Boolean;)V";
			IntPtr native_paymentMethod = JNIEnv.NewString (paymentMethod);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_paymentMethod);
				// The Boolean goes to Java by its existing handle, or as IntPtr.Zero for null, so
				// it gets no local reference and is not deleted below.
				__args [1] = new JniArgumentValue ((activate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activate).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the string was created for this call, so it is the only reference deleted
				// here. KeepAlive then protects the handle that activate lent to the call.
				JNIEnv.DeleteLocalRef (native_paymentMethod);
				global::System.GC.KeepAlive (activate);
			}
		}

		/// <summary>
		/// Delegate for Java's toJson callback, created on first request.
		/// </summary>
		static Delegate? cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Java-to-managed path for toJson. The JSONObject returned by the managed method goes back
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SupportedPaymentMethods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ToJson ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SupportedPaymentMethods']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Lorg/json/JSONObject;", "GetToJsonHandler")]
		public override unsafe global::Org.Json.JSONObject? ToJson ()
		{
			// Replaces BSModel's ToJson binding with a call that uses this class's own toJson id,
			// taking no arguments and returning an org.json JSONObject.
			const string __id = "toJson.()Lorg/json/JSONObject;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned JSONObject and takes over its local reference.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SupportedPaymentMethods']/field[@name='CC']"
		[Register ("CC")]
		public const string Cc = (string) "CC";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SupportedPaymentMethods']/field[@name='GOOGLE_PAY']"
		[Register ("GOOGLE_PAY")]
		public const string GooglePay = (string) "GOOGLE_PAY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SupportedPaymentMethods']/field[@name='GOOGLE_PAY_TOKENIZED_CARD']"
		[Register ("GOOGLE_PAY_TOKENIZED_CARD")]
		public const string GooglePayTokenizedCard = (string) "GOOGLE_PAY_TOKENIZED_CARD";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SupportedPaymentMethods']/field[@name='PAYPAL']"
		[Register ("PAYPAL")]
		public const string Paypal = (string) "PAYPAL";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='SupportedPaymentMethods']/field[@name='USD']"
		[Register ("USD")]
		public const string Usd = (string) "USD";
	}
}
