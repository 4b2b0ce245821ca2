/*
 * Wraps a Java payment-sources model so managed code can read and replace its list of
 * CreditCardInfo entries and convert it to and from org.json.JSONObject. Each public member
 * forwards to the matching Java method through the static _members peer table, passing arguments
 * as JNI references and releasing or handing over those references afterward. In the other
 * direction, the Get...Handler methods named in the Register attributes build delegates to the n_
 * callbacks on first use, and Java calls through them to reach managed overrides of
 * CreditCardInfos and ToJson. A Java peer must exist before any instance member is called, either
 * made by a constructor or supplied to the handle constructor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Models {
	/// <java-name>
	/// com/bradenex/androidapi/models/PaymentSources
	/// </java-name>
	[global::Android.Runtime.Register ("com/bradenex/androidapi/models/PaymentSources", DoNotGenerateAcw=true)]
	public class PaymentSources : global::Com.Bradenex.Androidapi.Models.BSModel {
		/// <summary>
		/// Mirrors the Java constant CREDIT_CARD_INFO; because it is a C# const, its text is copied
		/// into each caller when that caller is built.
		/// </summary>
		[global::Android.Runtime.Register ("CREDIT_CARD_INFO")]
		public const string CreditCardInfo = (string) "creditCardInfo";

		/// <summary>
		/// Cached callback delegates: each stays null until its Get...Handler method first runs,
		/// and is then reused on every later request.
		/// </summary>
		static Delegate cb_getCreditCardInfos;

		static Delegate cb_setCreditCardInfos_Ljava_util_ArrayList_;

		static Delegate cb_toJson;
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
			// ThresholdClass and ThresholdType both report this class, so the runtime can compare
			// an instance's actual type with the type that declares these bindings.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected PaymentSources (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once for the type; every method id below is looked up against this Java class
		/// name, so the string must match the Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/models/PaymentSources", typeof (PaymentSources));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PaymentSources () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, for example when a wrapper
			// is being made for an object Java created, so no second Java instance is made.
			if (Handle != global::System.IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference reference;
			// StartCreateInstance allocates the Java object for the actual runtime type, SetHandle
			// takes ownership of its local reference, and FinishCreateInstance then runs the
			// no-argument Java constructor, in that order.
			reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/bradenex/androidapi/models/CreditCardInfo;)V", "")]
		public unsafe PaymentSources (global::Com.Bradenex.Androidapi.Models.CreditCardInfo creditCardInfo) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null argument is sent as a zero handle, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((creditCardInfo == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) creditCardInfo).Handle);
				global::Java.Interop.JniObjectReference reference;
				reference = _members.InstanceMethods.StartCreateInstance ("(Lcom/bradenex/androidapi/models/CreditCardInfo;)V", GetType (), __args);
				SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/bradenex/androidapi/models/CreditCardInfo;)V", this, __args);
			} finally {
				// Keeps the managed argument reachable until the Java constructor returns, so its
				// handle in __args stays valid for the whole call.
				global::System.GC.KeepAlive (creditCardInfo);
			}
		}

		/// <summary>
		/// Used by the runtime when registering a managed override of getCreditCardInfos; the
		/// delegate is built once and kept in cb_getCreditCardInfos.
		/// </summary>
		static Delegate GetGetCreditCardInfosHandler ()
		{
			if (cb_getCreditCardInfos == null)
				cb_getCreditCardInfos = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCreditCardInfos);
			return cb_getCreditCardInfos;
		}

		/// <summary>
		/// Entry point from Java: finds the managed wrapper for the Java receiver without taking
		/// ownership of that reference, reads the managed property so an override runs, and returns
		/// a new local reference to a Java list.
		/// </summary>
		static IntPtr n_GetCreditCardInfos (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Models.PaymentSources __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.PaymentSources> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Bradenex.Androidapi.Models.CreditCardInfo>.ToLocalJniHandle (__this.CreditCardInfos);
		}

		static Delegate GetSetCreditCardInfos_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setCreditCardInfos_Ljava_util_ArrayList_ == null)
				cb_setCreditCardInfos_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCreditCardInfos_Ljava_util_ArrayList_);
			return cb_setCreditCardInfos_Ljava_util_ArrayList_;
		}

		static void n_SetCreditCardInfos_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_creditCardInfos)
		{
			global::Com.Bradenex.Androidapi.Models.PaymentSources __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.PaymentSources> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming list without owning its reference, since that reference belongs
			// to the Java caller.
			global::System.Collections.Generic.IList<global::Com.Bradenex.Androidapi.Models.CreditCardInfo> creditCardInfos = global::Android.Runtime.JavaList<global::Com.Bradenex.Androidapi.Models.CreditCardInfo>.FromJniHandle (native_creditCardInfos, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CreditCardInfos = creditCardInfos;
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Bradenex.Androidapi.Models.CreditCardInfo> CreditCardInfos {
			[global::Android.Runtime.Register ("getCreditCardInfos", "()Ljava/util/List;", "GetGetCreditCardInfosHandler")]
			get {
				// The id joins the Java method name and its JNI signature with a dot;
				// "()Ljava/util/List;" means no arguments and a java.util.List result.
				const string __id = "getCreditCardInfos.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the list wrapper, which
				// becomes responsible for releasing it.
				return global::Android.Runtime.JavaList<global::Com.Bradenex.Androidapi.Models.CreditCardInfo>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// The Java setter's signature takes java.util.ArrayList, not the java.util.List type
			// the getter returns.
			[global::Android.Runtime.Register ("setCreditCardInfos", "(Ljava/util/ArrayList;)V", "GetSetCreditCardInfos_Ljava_util_ArrayList_Handler")]
			set {
				const string __id = "setCreditCardInfos.(Ljava/util/ArrayList;)V";

				// Gets a local JNI reference for the managed list; the finally block deletes it
				// once the Java method returns, so repeated calls do not fill the JNI local
				// reference table.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Bradenex.Androidapi.Models.CreditCardInfo>.ToLocalJniHandle (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='PaymentSources']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("fromJson", "(Lorg/json/JSONObject;)Lcom/bradenex/androidapi/models/PaymentSources;", "")]
		public new static unsafe global::Com.Bradenex.Androidapi.Models.PaymentSources FromJson (global::Org.Json.JSONObject previousPaymentSources)
		{
			// Calls Java's static fromJson, so no receiver is needed; the new modifier hides the
			// base class's FromJson so callers of this type get a PaymentSources back.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((previousPaymentSources == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) previousPaymentSources).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Lorg/json/JSONObject;)Lcom/bradenex/androidapi/models/PaymentSources;", __args);
				// GetObject takes ownership of the returned local reference; a null Java result
				// comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.PaymentSources> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (previousPaymentSources);
			}
		}

		/// <summary>
		/// Builds and caches the delegate the runtime registers when a managed subclass overrides
		/// ToJson.
		/// </summary>
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Lets Java reach a managed ToJson override and returns a new local reference to the
		/// resulting JSONObject.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Models.PaymentSources __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.PaymentSources> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ToJson ());
		}

		[global::Android.Runtime.Register ("toJson", "()Lorg/json/JSONObject;", "GetToJsonHandler")]
		public override unsafe global::Org.Json.JSONObject ToJson ()
		{
			const string __id = "toJson.()Lorg/json/JSONObject;";

			// Called as a Java virtual method, so a Java subclass's toJson runs; the result
			// reference is transferred to the managed JSONObject wrapper.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

	}
}
