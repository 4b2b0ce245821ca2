/*
 * Exposes a Java class to C# through JNI, in both directions. Each public property and method
 * turns its managed arguments into JNI references, calls the Java method found under a
 * name-and-signature key in the shared _members cache, converts any result back, and then releases
 * or keeps alive what it passed. The opposite direction runs through the static n_ methods. Java
 * reaches them only when a managed subclass overrides a virtual member, and each is bound lazily
 * through the Get…Handler connector named in its Register attribute. Static members have no
 * connector, because Java statics cannot be overridden.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Services {

	/// <summary>
	/// DoNotGenerateAcw=true stops the build from emitting a Java callable wrapper for this type,
	/// because the Java class named here already exists. A managed subclass of BradeNexService
	/// still gets a wrapper of its own, and that wrapper is what lets its overrides be called from
	/// Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/bradenex/androidapi/services/BradeNexService", DoNotGenerateAcw=true)]
	public class BradeNexService : global::Java.Lang.Object {
		/// <summary>
		/// This is the one cache of JNI class and method IDs for
		/// com/bradenex/androidapi/services/BradeNexService. Every call below looks up its method
		/// here with a key of the form name.signature. A key that does not match the Java
		/// declaration exactly compiles fine but fails on first use at run time. Passing
		/// typeof(BradeNexService) lets the runtime tell calls on this exact type from calls on a
		/// managed subclass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/services/BradeNexService", typeof (BradeNexService));

		/// <summary>
		/// The new modifier hides the inherited class_ref. This one returns the JNI class reference
		/// of this Java class, read from the same _members cache, so code in this assembly that
		/// needs the raw jclass gets the right one and not the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding JniPeerMembers makes the base Java.Lang.Object use this class's cache when it
		/// works through peer members, instead of the cache of java.lang.Object. The two attributes
		/// only hide the property from the debugger and from editor completion; they do not change
		/// behavior.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and which managed
		/// type this level of the hierarchy stands for. Comparing an instance's real type against
		/// them is how the runtime decides between dispatching a call virtually and going straight
		/// to this class's Java code.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the type given to _members, which is always BradeNexService. It
			// is not the runtime type of a subclass instance, and that difference is exactly what
			// the threshold check relies on.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor. The runtime calls it to wrap a Java object that already exists,
		/// as in every GetObject&lt;BradeNexService&gt; below and in Instance; without it those
		/// lookups fail at run time. transfer says whether the new wrapper takes over the passed
		/// reference or leaves it with the caller.
		/// </summary>
		protected BradeNexService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/constructor[@name='BradeNexService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BradeNexService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// ()V is the JNI signature of the Java no-argument constructor, meaning no parameters
			// and a void result. StartCreateInstance and FinishCreateInstance both use it to pick
			// that constructor.
			const string __id = "()V";

			// A non-zero Handle means a Java peer already exists for this object, for example when
			// Java created the instance itself and the runtime is now running the managed
			// constructor on it. Returning here stops a second Java object from being created for
			// one managed object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type is passed on purpose. For a plain BradeNexService the Java
				// object is created directly. For a managed subclass, an instance of the
				// subclass's Java wrapper class is allocated instead, so that Java calls to
				// overridden methods reach the managed overrides.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// SetHandle takes over the returned local reference (TransferLocalRef) and
				// registers this managed object as the peer of the Java object. Because this
				// happens before FinishCreateInstance, any Java code run during construction can
				// already find the managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor when StartCreateInstance only
				// allocated the object, which is the subclass case. It must come after SetHandle,
				// because it calls the constructor on the handle SetHandle has just stored.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate that Java calls for getAppExecutors on a managed subclass. It is
		/// built on first request and kept in a static field, so it is created once and the
		/// collector cannot reclaim it while native code still holds a pointer to it.
		/// </summary>
		static Delegate cb_getAppExecutors;
#pragma warning disable 0169
		/// <summary>
		/// This connector is named by the string in the Register attribute of AppExecutors. The
		/// runtime looks it up by that name when it registers native methods for a subclass that
		/// overrides the property, so renaming the method breaks the binding at run time without
		/// any compile error.
		/// </summary>
		static Delegate GetGetAppExecutorsHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetAppExecutors so that a managed exception
			// thrown inside it is raised in Java as a Java exception, rather than unwinding
			// through native JNI frames. The Func shape is JNIEnv pointer, Java this, and a
			// returned object reference.
			if (cb_getAppExecutors == null)
				cb_getAppExecutors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppExecutors);
			return cb_getAppExecutors;
		}

		static IntPtr n_GetAppExecutors (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference to this belongs to the Java caller's
			// native frame. GetObject returns the managed object already registered for that Java
			// object, which is the subclass instance, so reading AppExecutors on it runs the
			// subclass override.
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the result's Java object, or
			// zero for null. Java releases it when the native call returns, so the managed side
			// must not delete it.
			return JNIEnv.ToLocalJniHandle (__this.AppExecutors);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='getAppExecutors' and count(parameter)=0]"
		[Register ("getAppExecutors", "()Lcom/bradenex/androidapi/http/AppExecutors;", "GetGetAppExecutorsHandler")]
		public virtual unsafe global::Com.Bradenex.Androidapi.Http.AppExecutors AppExecutors {
			get {
				// getAppExecutors.()Lcom/bradenex/androidapi/http/AppExecutors; reads as: method
				// getAppExecutors, no parameters, returning an object of class
				// com.bradenex.androidapi.http.AppExecutors. The L…; form is how JNI writes a
				// class type, with slashes in place of dots.
				const string __id = "getAppExecutors.()Lcom/bradenex/androidapi/http/AppExecutors;";
				try {
					// When this is a plain BradeNexService, InvokeVirtualObjectMethod uses Java
					// virtual dispatch. When this is a managed subclass, it calls this class's
					// Java implementation non-virtually. That way a subclass override that calls
					// base reaches the Java code instead of looping back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to GetObject, which
					// releases it once wrapped. A null Java result gives null. A Java object that
					// already has a registered managed peer gives back that same peer.
					return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Http.AppExecutors> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// This is the connector delegate cache for getBradeNexToken. It works like the
		/// AppExecutors one: created on first request and held statically for the rest of the
		/// process.
		/// </summary>
		static Delegate cb_getBradeNexToken;
#pragma warning disable 0169
		static Delegate GetGetBradeNexTokenHandler ()
		{
			if (cb_getBradeNexToken == null)
				cb_getBradeNexToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBradeNexToken);
			return cb_getBradeNexToken;
		}

		static IntPtr n_GetBradeNexToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The subclass override's BradenexToken is returned to Java as a new local reference;
			// a null override result becomes a null Java reference.
			return JNIEnv.ToLocalJniHandle (__this.BradeNexToken);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='getBradeNexToken' and count(parameter)=0]"
		[Register ("getBradeNexToken", "()Lcom/bradenex/androidapi/services/BradenexToken;", "GetGetBradeNexTokenHandler")]
		public virtual unsafe global::Com.Bradenex.Androidapi.Services.BradenexToken BradeNexToken {
			get {
				// The return type in this key, Lcom/bradenex/androidapi/services/BradenexToken;,
				// must match the Java declaration character for character. The lowercase n in
				// Bradenex differs from the managed property name BradeNexToken, and the key has
				// to keep the Java spelling.
				const string __id = "getBradeNexToken.()Lcom/bradenex/androidapi/services/BradenexToken;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The result is wrapped as BradenexToken. If Java returns a subclass of that
					// class, GetObject still gives a BradenexToken-typed wrapper, or the already
					// registered peer if one exists.
					return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradenexToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='getErrorDescription' and count(parameter)=0]"
		[Register ("getErrorDescription", "()Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject ErrorDescription {
			get {
				// A static Java method is looked up under the same name.signature scheme, but in
				// the static half of the cache. ()Lorg/json/JSONObject; means no parameters and an
				// org.json.JSONObject result.
				const string __id = "getErrorDescription.()Lorg/json/JSONObject;";
				try {
					// StaticMethods.InvokeObjectMethod passes no instance and never dispatches
					// virtually. That is why the Register attribute above names no connector, and
					// why there is no n_ method or cb_ field for this property.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// JSONObject is the Android platform's org.json class. The returned local
					// reference is released after wrapping, and a null Java result gives null.
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='getInstance' and count(parameter)=0]"
		[Register ("getInstance", "()Lcom/bradenex/androidapi/services/BradeNexService;", "")]
		public static unsafe global::Com.Bradenex.Androidapi.Services.BradeNexService Instance {
			get {
				const string __id = "getInstance.()Lcom/bradenex/androidapi/services/BradeNexService;";
				try {
					// Every read calls Java getInstance again; nothing is cached on the managed
					// side. The first wrap of the returned Java object runs the protected
					// activation constructor. Later reads that return the same Java object give
					// back the wrapper already registered for it, not a new one.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Because Java's getInstance result is wrapped and not constructed, a managed
					// subclass of BradeNexService is only returned here if Java returns an object
					// created for that subclass.
					return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='getPayPalToken' and count(parameter)=0]"
		[Register ("getPayPalToken", "()Ljava/lang/String;", "")]
		public static unsafe string PayPalToken {
			get {
				// ()Ljava/lang/String; means no parameters and a java.lang.String result, which
				// the binding turns into a C# string and not a wrapper object.
				const string __id = "getPayPalToken.()Ljava/lang/String;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// With TransferLocalRef, JNIEnv.GetString reads the Java string, deletes the
					// local reference it was given, and returns the managed string. A null Java
					// string comes back as null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// This connector cache is for getRatesArray, whose Java return type is java.util.ArrayList
		/// and whose managed type is IList&lt;Currency&gt;.
		/// </summary>
		static Delegate cb_getRatesArray;
#pragma warning disable 0169
		static Delegate GetGetRatesArrayHandler ()
		{
			if (cb_getRatesArray == null)
				cb_getRatesArray = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRatesArray);
			return cb_getRatesArray;
		}

		static IntPtr n_GetRatesArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A subclass override returns an IList<Currency>. JavaList<Currency>.ToLocalJniHandle
			// turns that list into a local reference to a Java list, so Java receives a list
			// object under its ArrayList-typed call.
			return global::Android.Runtime.JavaList<global::Com.Bradenex.Androidapi.Models.Currency>.ToLocalJniHandle (__this.RatesArray);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='getRatesArray' and count(parameter)=0]"
		[Register ("getRatesArray", "()Ljava/util/ArrayList;", "GetGetRatesArrayHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Bradenex.Androidapi.Models.Currency> RatesArray {
			get {
				// The key keeps the raw ()Ljava/util/ArrayList; signature even though the managed
				// property type is IList<Currency>. The method lookup goes by the Java
				// declaration, so this string must not follow changes to the managed type.
				const string __id = "getRatesArray.()Ljava/util/ArrayList;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle wraps the returned Java list as an IList<Currency> and takes
					// over its local reference. Elements are read as Currency wrappers when the
					// list is accessed.
					return global::Android.Runtime.JavaList<global::Com.Bradenex.Androidapi.Models.Currency>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// This connector cache is for the getter half of SdkRequest. The setter has a separate
		/// field and connector further down.
		/// </summary>
		static Delegate cb_getSdkRequest;
#pragma warning disable 0169
		static Delegate GetGetSdkRequestHandler ()
		{
			if (cb_getSdkRequest == null)
				cb_getSdkRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSdkRequest);
			return cb_getSdkRequest;
		}

		static IntPtr n_GetSdkRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's SdkRequestBase is sent back to Java as a new local reference; a null
			// value becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.SdkRequest);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the setter's own connector cache. Java sees getSdkRequest and setSdkRequest as
		/// two unrelated methods, so a subclass can override either accessor and each is bound on
		/// its own.
		/// </summary>
		static Delegate cb_setSdkRequest_Lcom_bradenex_androidapi_models_SdkRequestBase_;
#pragma warning disable 0169
		static Delegate GetSetSdkRequest_Lcom_bradenex_androidapi_models_SdkRequestBase_Handler ()
		{
			if (cb_setSdkRequest_Lcom_bradenex_androidapi_models_SdkRequestBase_ == null)
				cb_setSdkRequest_Lcom_bradenex_androidapi_models_SdkRequestBase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSdkRequest_Lcom_bradenex_androidapi_models_SdkRequestBase_);
			return cb_setSdkRequest_Lcom_bradenex_androidapi_models_SdkRequestBase_;
		}

		static void n_SetSdkRequest_Lcom_bradenex_androidapi_models_SdkRequestBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newSdkRequestBase)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the Java caller, hence DoNotTransfer. A null
			// argument becomes a null managed value and is passed on unchanged to the setter.
			global::Com.Bradenex.Androidapi.Models.SdkRequestBase newSdkRequestBase = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkRequestBase> (native_newSdkRequestBase, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property, instead of calling a helper, runs the subclass's
			// setter override, which is the point of this callback.
			__this.SdkRequest = newSdkRequestBase;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='getSdkRequest' and count(parameter)=0]"
		[Register ("getSdkRequest", "()Lcom/bradenex/androidapi/models/SdkRequestBase;", "GetGetSdkRequestHandler")]
		public virtual unsafe global::Com.Bradenex.Androidapi.Models.SdkRequestBase SdkRequest {
			get {
				const string __id = "getSdkRequest.()Lcom/bradenex/androidapi/models/SdkRequestBase;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The getter wraps the returned object as SdkRequestBase. A Java subclass of
					// SdkRequestBase is still handed back under that declared type unless a more
					// specific peer is already registered.
					return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkRequestBase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter carries its own Register attribute because Java knows it as setSdkRequest
			// with signature (Lcom/bradenex/androidapi/models/SdkRequestBase;)V: one object
			// parameter and a void result.
			[Register ("setSdkRequest", "(Lcom/bradenex/androidapi/models/SdkRequestBase;)V", "GetSetSdkRequest_Lcom_bradenex_androidapi_models_SdkRequestBase_Handler")]
			set {
				const string __id = "setSdkRequest.(Lcom/bradenex/androidapi/models/SdkRequestBase;)V";
				try {
					// stackalloc puts the single JNI argument on the stack, so no heap allocation
					// is made per call. It is why the member is marked unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent to Java as a null reference. Otherwise the wrapper's own Handle
					// is passed without creating a new reference, so there is nothing to delete
					// afterwards.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive keeps value reachable until the Java call has returned. Without
					// it, the collector could finalize the wrapper in the middle of the call and
					// release the handle Java is still reading.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This connector cache is for getSdkResult, the read-only counterpart of SdkRequest; it
		/// has no setter.
		/// </summary>
		static Delegate cb_getSdkResult;
#pragma warning disable 0169
		static Delegate GetGetSdkResultHandler ()
		{
			if (cb_getSdkResult == null)
				cb_getSdkResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSdkResult);
			return cb_getSdkResult;
		}

		static IntPtr n_GetSdkResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's SdkResult is returned to Java as a new local reference, or zero when
			// the override returns null.
			return JNIEnv.ToLocalJniHandle (__this.SdkResult);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='getSdkResult' and count(parameter)=0]"
		[Register ("getSdkResult", "()Lcom/bradenex/androidapi/models/SdkResult;", "GetGetSdkResultHandler")]
		public virtual unsafe global::Com.Bradenex.Androidapi.Models.SdkResult SdkResult {
			get {
				const string __id = "getSdkResult.()Lcom/bradenex/androidapi/models/SdkResult;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The result is wrapped as SdkResult, and its local reference is released by
					// GetObject after wrapping.
					return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SdkResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// This connector cache is for getShopperConfiguration. The delegate shape is the same as
		/// for the other getters with no arguments that return an object.
		/// </summary>
		static Delegate cb_getShopperConfiguration;
#pragma warning disable 0169
		static Delegate GetGetShopperConfigurationHandler ()
		{
			if (cb_getShopperConfiguration == null)
				cb_getShopperConfiguration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShopperConfiguration);
			return cb_getShopperConfiguration;
		}

		static IntPtr n_GetShopperConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's ShopperConfiguration is handed to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ShopperConfiguration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='getShopperConfiguration' and count(parameter)=0]"
		[Register ("getShopperConfiguration", "()Lcom/bradenex/androidapi/models/ShopperConfiguration;", "GetGetShopperConfigurationHandler")]
		public virtual unsafe global::Com.Bradenex.Androidapi.Models.ShopperConfiguration ShopperConfiguration {
			get {
				const string __id = "getShopperConfiguration.()Lcom/bradenex/androidapi/models/ShopperConfiguration;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The result is wrapped as ShopperConfiguration; null from Java gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.ShopperConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// This connector cache is for getSupportedRates, whose Java return type is the interface
		/// java.util.Set rather than a concrete class.
		/// </summary>
		static Delegate cb_getSupportedRates;
#pragma warning disable 0169
		static Delegate GetGetSupportedRatesHandler ()
		{
			if (cb_getSupportedRates == null)
				cb_getSupportedRates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportedRates);
			return cb_getSupportedRates;
		}

		static IntPtr n_GetSupportedRates (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaSet<string>.ToLocalJniHandle turns the override's ICollection<string> into a
			// local reference to a Java Set, which matches the ()Ljava/util/Set; return type Java
			// expects.
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.SupportedRates);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='getSupportedRates' and count(parameter)=0]"
		[Register ("getSupportedRates", "()Ljava/util/Set;", "GetGetSupportedRatesHandler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<string> SupportedRates {
			get {
				const string __id = "getSupportedRates.()Ljava/util/Set;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle wraps the returned Java Set as an ICollection<string> and
					// takes over its local reference. Elements are read as managed strings.
					return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// This connector cache is for getTokenProvider. The Java return type is an interface,
		/// which is bound on the managed side as ITokenProvider.
		/// </summary>
		static Delegate cb_getTokenProvider;
#pragma warning disable 0169
		static Delegate GetGetTokenProviderHandler ()
		{
			if (cb_getTokenProvider == null)
				cb_getTokenProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTokenProvider);
			return cb_getTokenProvider;
		}

		static IntPtr n_GetTokenProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle accepts the interface value and passes Java a new local reference
			// to the Java object behind it.
			return JNIEnv.ToLocalJniHandle (__this.TokenProvider);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='getTokenProvider' and count(parameter)=0]"
		[Register ("getTokenProvider", "()Lcom/bradenex/androidapi/services/TokenProvider;", "GetGetTokenProviderHandler")]
		public virtual unsafe global::Com.Bradenex.Androidapi.Services.ITokenProvider TokenProvider {
			get {
				// The signature names the Java type TokenProvider while the property type is
				// ITokenProvider. Java interfaces are bound to I-prefixed managed interfaces, and
				// the key must keep the Java name.
				const string __id = "getTokenProvider.()Lcom/bradenex/androidapi/services/TokenProvider;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject<ITokenProvider> returns the registered managed implementation if
					// there is one, and otherwise a wrapper that forwards interface calls to the
					// Java object.
					return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.ITokenProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// This connector cache is for getTransactionStatus, which returns a java.lang.String and
		/// not a wrapped object.
		/// </summary>
		static Delegate cb_getTransactionStatus;
#pragma warning disable 0169
		static Delegate GetGetTransactionStatusHandler ()
		{
			if (cb_getTransactionStatus == null)
				cb_getTransactionStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionStatus);
			return cb_getTransactionStatus;
		}

		static IntPtr n_GetTransactionStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Strings are not wrappers, so NewString builds a fresh java.lang.String local
			// reference from the override's result. A null result gives a null reference, and Java
			// owns the reference after the call returns.
			return JNIEnv.NewString (__this.TransactionStatus);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='getTransactionStatus' and count(parameter)=0]"
		[Register ("getTransactionStatus", "()Ljava/lang/String;", "GetGetTransactionStatusHandler")]
		public virtual unsafe string TransactionStatus {
			get {
				const string __id = "getTransactionStatus.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Java string is read into a managed string and its local reference is
					// deleted inside GetString because of TransferLocalRef.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// This connector cache is for checkCurrencyCompatibility, which takes one String and
		/// returns a primitive boolean.
		/// </summary>
		static Delegate cb_checkCurrencyCompatibility_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCheckCurrencyCompatibility_Ljava_lang_String_Handler ()
		{
			if (cb_checkCurrencyCompatibility_Ljava_lang_String_ == null)
				cb_checkCurrencyCompatibility_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CheckCurrencyCompatibility_Ljava_lang_String_);
			return cb_checkCurrencyCompatibility_Ljava_lang_String_;
		}

		static bool n_CheckCurrencyCompatibility_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currencyNameCode)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer reads the caller's Java string without deleting the
			// reference, which stays owned by the Java frame.
			string currencyNameCode = JNIEnv.GetString (native_currencyNameCode, JniHandleOwnership.DoNotTransfer);
			// The override's bool is returned directly; primitives need no reference handling in
			// either direction.
			bool __ret = __this.CheckCurrencyCompatibility (currencyNameCode);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='checkCurrencyCompatibility' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("checkCurrencyCompatibility", "(Ljava/lang/String;)Z", "GetCheckCurrencyCompatibility_Ljava_lang_String_Handler")]
		public virtual unsafe bool CheckCurrencyCompatibility (string currencyNameCode)
		{
			const string __id = "checkCurrencyCompatibility.(Ljava/lang/String;)Z";
			// The Java string is created before the try, so the finally only runs once there is a
			// reference to delete. A null currencyNameCode becomes a null Java reference, and Java
			// receives null.
			IntPtr native_currencyNameCode = JNIEnv.NewString (currencyNameCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_currencyNameCode);
				// InvokeVirtualBooleanMethod returns the JNI boolean as a C# bool, so the result
				// needs no wrapping or cleanup.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// The local reference made by NewString would otherwise stay alive until control
				// returns to Java. Deleting it right after the call keeps repeated calls from
				// filling the thread's fixed-size local reference table.
				JNIEnv.DeleteLocalRef (native_currencyNameCode);
			}
		}

		/// <summary>
		/// This connector cache is for clearPayPalToken, the simplest shape in this class: no
		/// arguments and no result.
		/// </summary>
		static Delegate cb_clearPayPalToken;
#pragma warning disable 0169
		static Delegate GetClearPayPalTokenHandler ()
		{
			if (cb_clearPayPalToken == null)
				cb_clearPayPalToken = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearPayPalToken);
			return cb_clearPayPalToken;
		}

		static void n_ClearPayPalToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearPayPalToken ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='clearPayPalToken' and count(parameter)=0]"
		[Register ("clearPayPalToken", "()V", "GetClearPayPalTokenHandler")]
		public virtual unsafe void ClearPayPalToken ()
		{
			const string __id = "clearPayPalToken.()V";
			try {
				// With no arguments, null is passed for the argument array, and there is nothing
				// to delete or keep alive afterwards.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// This connector cache is for convertPrice, which takes a PriceDetails object and a String
		/// and returns nothing.
		/// </summary>
		static Delegate cb_convertPrice_Lcom_bradenex_androidapi_models_PriceDetails_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetConvertPrice_Lcom_bradenex_androidapi_models_PriceDetails_Ljava_lang_String_Handler ()
		{
			if (cb_convertPrice_Lcom_bradenex_androidapi_models_PriceDetails_Ljava_lang_String_ == null)
				cb_convertPrice_Lcom_bradenex_androidapi_models_PriceDetails_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConvertPrice_Lcom_bradenex_androidapi_models_PriceDetails_Ljava_lang_String_);
			return cb_convertPrice_Lcom_bradenex_androidapi_models_PriceDetails_Ljava_lang_String_;
		}

		static void n_ConvertPrice_Lcom_bradenex_androidapi_models_PriceDetails_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_priceDetails, IntPtr native_newCurrencyCode)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are read with DoNotTransfer because they belong to the Java caller.
			// The PriceDetails wrapper is the registered peer if one exists for that object.
			global::Com.Bradenex.Androidapi.Models.PriceDetails priceDetails = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.PriceDetails> (native_priceDetails, JniHandleOwnership.DoNotTransfer);
			string newCurrencyCode = JNIEnv.GetString (native_newCurrencyCode, JniHandleOwnership.DoNotTransfer);
			// The override's work is done only through side effects, since convertPrice returns
			// void. Any change made to priceDetails is visible to Java through the same Java
			// object.
			__this.ConvertPrice (priceDetails, newCurrencyCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='convertPrice' and count(parameter)=2 and parameter[1][@type='com.bradenex.androidapi.models.PriceDetails'] and parameter[2][@type='java.lang.String']]"
		[Register ("convertPrice", "(Lcom/bradenex/androidapi/models/PriceDetails;Ljava/lang/String;)V", "GetConvertPrice_Lcom_bradenex_androidapi_models_PriceDetails_Ljava_lang_String_Handler")]
		public virtual unsafe void ConvertPrice (global::Com.Bradenex.Androidapi.Models.PriceDetails priceDetails, string newCurrencyCode)
		{
			const string __id = "convertPrice.(Lcom/bradenex/androidapi/models/PriceDetails;Ljava/lang/String;)V";
			// Only the string needs a new JNI reference. priceDetails already has a handle owned
			// by its wrapper.
			IntPtr native_newCurrencyCode = JNIEnv.NewString (newCurrencyCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Argument order must follow the signature: slot 0 is the PriceDetails and slot 1
				// is the String. Swapping the slots would hand Java an object of the wrong type.
				__args [0] = new JniArgumentValue (priceDetails == null ? IntPtr.Zero : ((global::Java.Lang.Object) priceDetails).Handle);
				__args [1] = new JniArgumentValue (native_newCurrencyCode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Cleanup differs by argument. The string reference was created here and is
				// deleted here. The priceDetails handle belongs to its wrapper, so it is only kept
				// alive until the call is over, never deleted.
				JNIEnv.DeleteLocalRef (native_newCurrencyCode);
				global::System.GC.KeepAlive (priceDetails);
			}
		}

		/// <summary>
		/// This connector cache is for convertUSD, which takes two Strings and returns a String.
		/// </summary>
		static Delegate cb_convertUSD_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetConvertUSD_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_convertUSD_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_convertUSD_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ConvertUSD_Ljava_lang_String_Ljava_lang_String_);
			return cb_convertUSD_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_ConvertUSD_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_usdPrice, IntPtr native_convertTo)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string usdPrice = JNIEnv.GetString (native_usdPrice, JniHandleOwnership.DoNotTransfer);
			string convertTo = JNIEnv.GetString (native_convertTo, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.ConvertUSD (usdPrice, convertTo);
			// The override's managed string result is turned into a new Java string reference for
			// Java to own; null maps to a null reference.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='convertUSD' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("convertUSD", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetConvertUSD_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string ConvertUSD (string usdPrice, string convertTo)
		{
			const string __id = "convertUSD.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			// Both argument strings are created before the try. If the second NewString threw, the
			// first reference would stay until the current JNI frame ends.
			IntPtr native_usdPrice = JNIEnv.NewString (usdPrice);
			IntPtr native_convertTo = JNIEnv.NewString (convertTo);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_usdPrice);
				__args [1] = new JniArgumentValue (native_convertTo);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result string is read before the finally runs, so both argument references
				// stay valid for the whole Java call. The returned reference is released inside
				// GetString.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_usdPrice);
				// Each NewString in this method has exactly one DeleteLocalRef here, and the two
				// are independent of each other.
				JNIEnv.DeleteLocalRef (native_convertTo);
			}
		}

		/// <summary>
		/// This connector cache is for createPayPalToken, which takes a boxed Double, a String and
		/// a callback interface, and returns nothing.
		/// </summary>
		static Delegate cb_createPayPalToken_Ljava_lang_Double_Ljava_lang_String_Lcom_bradenex_androidapi_services_BradenexServiceCallback_;
#pragma warning disable 0169
		static Delegate GetCreatePayPalToken_Ljava_lang_Double_Ljava_lang_String_Lcom_bradenex_androidapi_services_BradenexServiceCallback_Handler ()
		{
			if (cb_createPayPalToken_Ljava_lang_Double_Ljava_lang_String_Lcom_bradenex_androidapi_services_BradenexServiceCallback_ == null)
				cb_createPayPalToken_Ljava_lang_Double_Ljava_lang_String_Lcom_bradenex_androidapi_services_BradenexServiceCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreatePayPalToken_Ljava_lang_Double_Ljava_lang_String_Lcom_bradenex_androidapi_services_BradenexServiceCallback_);
			return cb_createPayPalToken_Ljava_lang_Double_Ljava_lang_String_Lcom_bradenex_androidapi_services_BradenexServiceCallback_;
		}

		static void n_CreatePayPalToken_Ljava_lang_Double_Ljava_lang_String_Lcom_bradenex_androidapi_services_BradenexServiceCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_amount, IntPtr native_currency, IntPtr native__callback)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// amount is a java.lang.Double object (Ljava/lang/Double;) and not a primitive double
			// (D), so Java may pass null and the override then receives null.
			global::Java.Lang.Double amount = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_amount, JniHandleOwnership.DoNotTransfer);
			string currency = JNIEnv.GetString (native_currency, JniHandleOwnership.DoNotTransfer);
			// The callback parameter is typed as the interface IBradenexServiceCallback. GetObject
			// returns the managed implementation if one is registered, and otherwise a wrapper
			// that forwards to the Java object.
			global::Com.Bradenex.Androidapi.Services.IBradenexServiceCallback callback = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.IBradenexServiceCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.CreatePayPalToken (amount, currency, callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='createPayPalToken' and count(parameter)=3 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.bradenex.androidapi.services.BradenexServiceCallback']]"
		[Register ("createPayPalToken", "(Ljava/lang/Double;Ljava/lang/String;Lcom/bradenex/androidapi/services/BradenexServiceCallback;)V", "GetCreatePayPalToken_Ljava_lang_Double_Ljava_lang_String_Lcom_bradenex_androidapi_services_BradenexServiceCallback_Handler")]
		public virtual unsafe void CreatePayPalToken (global::Java.Lang.Double amount, string currency, global::Com.Bradenex.Androidapi.Services.IBradenexServiceCallback callback)
		{
			const string __id = "createPayPalToken.(Ljava/lang/Double;Ljava/lang/String;Lcom/bradenex/androidapi/services/BradenexServiceCallback;)V";
			// Only currency needs a new reference. amount and callback are Java peers that already
			// carry their own handles.
			IntPtr native_currency = JNIEnv.NewString (currency);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null amount becomes a null Java reference. Because the Java parameter is the
				// boxed type, Java code receives null and not zero.
				__args [0] = new JniArgumentValue (amount == null ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle);
				__args [1] = new JniArgumentValue (native_currency);
				// The callback has to be a Java peer; the cast to Java.Lang.Object throws
				// InvalidCastException for any implementation that does not derive from it. A null
				// callback is passed as a null reference.
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_currency);
				// KeepAlive covers only the span of this call. If Java keeps the callback for
				// later, what keeps it alive after this point is whatever references exist
				// elsewhere.
				global::System.GC.KeepAlive (amount);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// This connector cache is for doesCountryhaveZip, which takes an Android Context and
		/// returns a primitive boolean.
		/// </summary>
		static Delegate cb_doesCountryhaveZip_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetDoesCountryhaveZip_Landroid_content_Context_Handler ()
		{
			if (cb_doesCountryhaveZip_Landroid_content_Context_ == null)
				cb_doesCountryhaveZip_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_DoesCountryhaveZip_Landroid_content_Context_);
			return cb_doesCountryhaveZip_Landroid_content_Context_;
		}

		static bool n_DoesCountryhaveZip_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Context is the Android platform's android.content.Context. GetObject returns the
			// managed wrapper for the Java object the caller passed, without taking over its
			// reference.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DoesCountryhaveZip (context);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='doesCountryhaveZip' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("doesCountryhaveZip", "(Landroid/content/Context;)Z", "GetDoesCountryhaveZip_Landroid_content_Context_Handler")]
		public virtual unsafe bool DoesCountryhaveZip (global::Android.Content.Context context)
		{
			const string __id = "doesCountryhaveZip.(Landroid/content/Context;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference; what Java does with it is
				// up to the Java method.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The boolean comes back as a C# bool with no reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// This connector cache is for getConvertedPriceDetails, which takes a PriceDetails and a
		/// String and returns a PriceDetails.
		/// </summary>
		static Delegate cb_getConvertedPriceDetails_Lcom_bradenex_androidapi_models_PriceDetails_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetConvertedPriceDetails_Lcom_bradenex_androidapi_models_PriceDetails_Ljava_lang_String_Handler ()
		{
			if (cb_getConvertedPriceDetails_Lcom_bradenex_androidapi_models_PriceDetails_Ljava_lang_String_ == null)
				cb_getConvertedPriceDetails_Lcom_bradenex_androidapi_models_PriceDetails_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConvertedPriceDetails_Lcom_bradenex_androidapi_models_PriceDetails_Ljava_lang_String_);
			return cb_getConvertedPriceDetails_Lcom_bradenex_androidapi_models_PriceDetails_Ljava_lang_String_;
		}

		static IntPtr n_GetConvertedPriceDetails_Lcom_bradenex_androidapi_models_PriceDetails_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_receivedPriceDetails, IntPtr native_newCurrencyCode)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bradenex.Androidapi.Models.PriceDetails receivedPriceDetails = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.PriceDetails> (native_receivedPriceDetails, JniHandleOwnership.DoNotTransfer);
			string newCurrencyCode = JNIEnv.GetString (native_newCurrencyCode, JniHandleOwnership.DoNotTransfer);
			global::Com.Bradenex.Androidapi.Models.PriceDetails __ret = __this.GetConvertedPriceDetails (receivedPriceDetails, newCurrencyCode);
			// The override's result goes back as a new local reference. It may be the same Java
			// object as receivedPriceDetails or a different one, depending on the override.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='getConvertedPriceDetails' and count(parameter)=2 and parameter[1][@type='com.bradenex.androidapi.models.PriceDetails'] and parameter[2][@type='java.lang.String']]"
		[Register ("getConvertedPriceDetails", "(Lcom/bradenex/androidapi/models/PriceDetails;Ljava/lang/String;)Lcom/bradenex/androidapi/models/PriceDetails;", "GetGetConvertedPriceDetails_Lcom_bradenex_androidapi_models_PriceDetails_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Bradenex.Androidapi.Models.PriceDetails GetConvertedPriceDetails (global::Com.Bradenex.Androidapi.Models.PriceDetails receivedPriceDetails, string newCurrencyCode)
		{
			const string __id = "getConvertedPriceDetails.(Lcom/bradenex/androidapi/models/PriceDetails;Ljava/lang/String;)Lcom/bradenex/androidapi/models/PriceDetails;";
			// Only newCurrencyCode needs a new reference; receivedPriceDetails is passed through
			// its existing handle.
			IntPtr native_newCurrencyCode = JNIEnv.NewString (newCurrencyCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (receivedPriceDetails == null ? IntPtr.Zero : ((global::Java.Lang.Object) receivedPriceDetails).Handle);
				__args [1] = new JniArgumentValue (native_newCurrencyCode);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned PriceDetails is wrapped with TransferLocalRef. If Java returns the
				// object that was passed in, GetObject gives back the caller's existing wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.PriceDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_newCurrencyCode);
				// The string reference is deleted and the input wrapper is kept alive, in that
				// order. The return value has already been wrapped before the finally runs.
				global::System.GC.KeepAlive (receivedPriceDetails);
			}
		}

		/// <summary>
		/// This connector cache is for getUserCountry, which takes a Context and returns a String.
		/// </summary>
		static Delegate cb_getUserCountry_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetUserCountry_Landroid_content_Context_Handler ()
		{
			if (cb_getUserCountry_Landroid_content_Context_ == null)
				cb_getUserCountry_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUserCountry_Landroid_content_Context_);
			return cb_getUserCountry_Landroid_content_Context_;
		}

		static IntPtr n_GetUserCountry_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GetUserCountry (context);
			// The override's string is turned into a new Java string reference; null becomes a
			// null reference.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='getUserCountry' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getUserCountry", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetUserCountry_Landroid_content_Context_Handler")]
		public virtual unsafe string GetUserCountry (global::Android.Content.Context context)
		{
			const string __id = "getUserCountry.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a null Java reference; only the result string needs
				// conversion afterwards.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java string result is converted to a managed string and its reference is
				// released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// This connector cache is for getsDKConfiguration. Unlike the other getters in this class,
		/// the Java method is bound as a C# method, GetsDKConfiguration(), and not as a property.
		/// </summary>
		static Delegate cb_getsDKConfiguration;
#pragma warning disable 0169
		static Delegate GetGetsDKConfigurationHandler ()
		{
			if (cb_getsDKConfiguration == null)
				cb_getsDKConfiguration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetsDKConfiguration);
			return cb_getsDKConfiguration;
		}

		static IntPtr n_GetsDKConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override is invoked as a method call, and its SDKConfiguration result is
			// returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetsDKConfiguration ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='getsDKConfiguration' and count(parameter)=0]"
		[Register ("getsDKConfiguration", "()Lcom/bradenex/androidapi/models/SDKConfiguration;", "GetGetsDKConfigurationHandler")]
		public virtual unsafe global::Com.Bradenex.Androidapi.Models.SDKConfiguration GetsDKConfiguration ()
		{
			// The key keeps the Java spelling getsDKConfiguration, and
			// ()Lcom/bradenex/androidapi/models/SDKConfiguration; means no parameters and an
			// object result of that class.
			const string __id = "getsDKConfiguration.()Lcom/bradenex/androidapi/models/SDKConfiguration;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped as SDKConfiguration; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SDKConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This connector cache is for isexpressCheckoutActive, a method with no arguments and a
		/// boolean result.
		/// </summary>
		static Delegate cb_isexpressCheckoutActive;
#pragma warning disable 0169
		static Delegate GetIsexpressCheckoutActiveHandler ()
		{
			if (cb_isexpressCheckoutActive == null)
				cb_isexpressCheckoutActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsexpressCheckoutActive);
			return cb_isexpressCheckoutActive;
		}

		static bool n_IsexpressCheckoutActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsexpressCheckoutActive ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='isexpressCheckoutActive' and count(parameter)=0]"
		[Register ("isexpressCheckoutActive", "()Z", "GetIsexpressCheckoutActiveHandler")]
		public virtual unsafe bool IsexpressCheckoutActive ()
		{
			const string __id = "isexpressCheckoutActive.()Z";
			try {
				// With no arguments, null is passed for the argument array; the boolean comes back
				// directly.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// This connector cache is for onCurrencyChange, which takes a String then a Context and
		/// returns nothing.
		/// </summary>
		static Delegate cb_onCurrencyChange_Ljava_lang_String_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetOnCurrencyChange_Ljava_lang_String_Landroid_content_Context_Handler ()
		{
			if (cb_onCurrencyChange_Ljava_lang_String_Landroid_content_Context_ == null)
				cb_onCurrencyChange_Ljava_lang_String_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCurrencyChange_Ljava_lang_String_Landroid_content_Context_);
			return cb_onCurrencyChange_Ljava_lang_String_Landroid_content_Context_;
		}

		static void n_OnCurrencyChange_Ljava_lang_String_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newCurrencyNameCode, IntPtr native_context)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string newCurrencyNameCode = JNIEnv.GetString (native_newCurrencyNameCode, JniHandleOwnership.DoNotTransfer);
			// Both arguments are read without taking over the caller's references: the string as a
			// managed copy of its characters, and the Context as its managed wrapper.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.OnCurrencyChange (newCurrencyNameCode, context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='onCurrencyChange' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context']]"
		[Register ("onCurrencyChange", "(Ljava/lang/String;Landroid/content/Context;)V", "GetOnCurrencyChange_Ljava_lang_String_Landroid_content_Context_Handler")]
		public virtual unsafe void OnCurrencyChange (string newCurrencyNameCode, global::Android.Content.Context context)
		{
			const string __id = "onCurrencyChange.(Ljava/lang/String;Landroid/content/Context;)V";
			// Only the currency code needs a new JNI reference; the Context is passed through its
			// own handle.
			IntPtr native_newCurrencyNameCode = JNIEnv.NewString (newCurrencyNameCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 holds the String and slot 1 the Context, the same order as
				// (Ljava/lang/String;Landroid/content/Context;)V.
				__args [0] = new JniArgumentValue (native_newCurrencyNameCode);
				__args [1] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The created string reference is deleted, and the Context wrapper is kept
				// reachable until the Java call has returned.
				JNIEnv.DeleteLocalRef (native_newCurrencyNameCode);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// This connector cache is for retrieveTransactionStatus, which takes only a callback and
		/// returns nothing.
		/// </summary>
		static Delegate cb_retrieveTransactionStatus_Lcom_bradenex_androidapi_services_BradenexServiceCallback_;
#pragma warning disable 0169
		static Delegate GetRetrieveTransactionStatus_Lcom_bradenex_androidapi_services_BradenexServiceCallback_Handler ()
		{
			if (cb_retrieveTransactionStatus_Lcom_bradenex_androidapi_services_BradenexServiceCallback_ == null)
				cb_retrieveTransactionStatus_Lcom_bradenex_androidapi_services_BradenexServiceCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RetrieveTransactionStatus_Lcom_bradenex_androidapi_services_BradenexServiceCallback_);
			return cb_retrieveTransactionStatus_Lcom_bradenex_androidapi_services_BradenexServiceCallback_;
		}

		static void n_RetrieveTransactionStatus_Lcom_bradenex_androidapi_services_BradenexServiceCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback is read as IBradenexServiceCallback without taking over the Java
			// caller's reference.
			global::Com.Bradenex.Androidapi.Services.IBradenexServiceCallback callback = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.IBradenexServiceCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveTransactionStatus (callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='retrieveTransactionStatus' and count(parameter)=1 and parameter[1][@type='com.bradenex.androidapi.services.BradenexServiceCallback']]"
		[Register ("retrieveTransactionStatus", "(Lcom/bradenex/androidapi/services/BradenexServiceCallback;)V", "GetRetrieveTransactionStatus_Lcom_bradenex_androidapi_services_BradenexServiceCallback_Handler")]
		public virtual unsafe void RetrieveTransactionStatus (global::Com.Bradenex.Androidapi.Services.IBradenexServiceCallback callback)
		{
			const string __id = "retrieveTransactionStatus.(Lcom/bradenex/androidapi/services/BradenexServiceCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast requires a callback that derives from Java.Lang.Object, or it throws
				// InvalidCastException. A null callback is passed as a null reference.
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// No JNI reference was created in this method, so the only cleanup is keeping the
				// callback wrapper alive until the Java call returns.
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// This connector cache is for setNewToken, which takes one String and returns nothing.
		/// </summary>
		static Delegate cb_setNewToken_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNewToken_Ljava_lang_String_Handler ()
		{
			if (cb_setNewToken_Ljava_lang_String_ == null)
				cb_setNewToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNewToken_Ljava_lang_String_);
			return cb_setNewToken_Ljava_lang_String_;
		}

		static void n_SetNewToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newToken)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new token is read from the caller's Java string without deleting the reference,
			// then passed to the override.
			string newToken = JNIEnv.GetString (native_newToken, JniHandleOwnership.DoNotTransfer);
			__this.SetNewToken (newToken);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='setNewToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setNewToken", "(Ljava/lang/String;)V", "GetSetNewToken_Ljava_lang_String_Handler")]
		public virtual unsafe void SetNewToken (string newToken)
		{
			const string __id = "setNewToken.(Ljava/lang/String;)V";
			// NewString gives a null Java reference for a null newToken, so Java receives null.
			IntPtr native_newToken = JNIEnv.NewString (newToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_newToken);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The single reference this method created is deleted here, whether the call
				// succeeds or throws.
				JNIEnv.DeleteLocalRef (native_newToken);
			}
		}

		/// <summary>
		/// setup has two Java overloads. Each gets its own field, connector and n_ method, named
		/// after its full parameter list, because the JNI signature is the only thing that tells
		/// the two apart at binding time.
		/// </summary>
		static Delegate cb_setup_Ljava_lang_String_Lcom_bradenex_androidapi_services_TokenProvider_Landroid_content_Context_Lcom_bradenex_androidapi_services_BradenexServiceCallback_;
#pragma warning disable 0169
		static Delegate GetSetup_Ljava_lang_String_Lcom_bradenex_androidapi_services_TokenProvider_Landroid_content_Context_Lcom_bradenex_androidapi_services_BradenexServiceCallback_Handler ()
		{
			if (cb_setup_Ljava_lang_String_Lcom_bradenex_androidapi_services_TokenProvider_Landroid_content_Context_Lcom_bradenex_androidapi_services_BradenexServiceCallback_ == null)
				cb_setup_Ljava_lang_String_Lcom_bradenex_androidapi_services_TokenProvider_Landroid_content_Context_Lcom_bradenex_androidapi_services_BradenexServiceCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Setup_Ljava_lang_String_Lcom_bradenex_androidapi_services_TokenProvider_Landroid_content_Context_Lcom_bradenex_androidapi_services_BradenexServiceCallback_);
			return cb_setup_Ljava_lang_String_Lcom_bradenex_androidapi_services_TokenProvider_Landroid_content_Context_Lcom_bradenex_androidapi_services_BradenexServiceCallback_;
		}

		/// <summary>
		/// Action with six pointers: JNIEnv pointer, Java this, and the four setup arguments in
		/// signature order, which are merchantToken, tokenProvider, context and callback.
		/// </summary>
		static void n_Setup_Ljava_lang_String_Lcom_bradenex_androidapi_services_TokenProvider_Landroid_content_Context_Lcom_bradenex_androidapi_services_BradenexServiceCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_merchantToken, IntPtr native_tokenProvider, IntPtr native_context, IntPtr native__callback)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string merchantToken = JNIEnv.GetString (native_merchantToken, JniHandleOwnership.DoNotTransfer);
			// Each object argument is wrapped with DoNotTransfer, since the Java caller keeps
			// ownership. The interfaces resolve to registered managed implementations where they
			// exist.
			global::Com.Bradenex.Androidapi.Services.ITokenProvider tokenProvider = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.ITokenProvider> (native_tokenProvider, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Bradenex.Androidapi.Services.IBradenexServiceCallback callback = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.IBradenexServiceCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Setup (merchantToken, tokenProvider, context, callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='setup' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.bradenex.androidapi.services.TokenProvider'] and parameter[3][@type='android.content.Context'] and parameter[4][@type='com.bradenex.androidapi.services.BradenexServiceCallback']]"
		[Register ("setup", "(Ljava/lang/String;Lcom/bradenex/androidapi/services/TokenProvider;Landroid/content/Context;Lcom/bradenex/androidapi/services/BradenexServiceCallback;)V", "GetSetup_Ljava_lang_String_Lcom_bradenex_androidapi_services_TokenProvider_Landroid_content_Context_Lcom_bradenex_androidapi_services_BradenexServiceCallback_Handler")]
		public virtual unsafe void Setup (string merchantToken, global::Com.Bradenex.Androidapi.Services.ITokenProvider tokenProvider, global::Android.Content.Context context, global::Com.Bradenex.Androidapi.Services.IBradenexServiceCallback callback)
		{
			const string __id = "setup.(Ljava/lang/String;Lcom/bradenex/androidapi/services/TokenProvider;Landroid/content/Context;Lcom/bradenex/androidapi/services/BradenexServiceCallback;)V";
			// merchantToken is the only argument that needs a new reference; the other three are
			// peers with their own handles.
			IntPtr native_merchantToken = JNIEnv.NewString (merchantToken);
			try {
				// The four slots must follow the signature order String, TokenProvider, Context,
				// BradenexServiceCallback. Java reads them by position, not by type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_merchantToken);
				// tokenProvider and callback are interfaces, so each cast requires a
				// Java.Lang.Object-derived implementation; a null for either is passed as a null
				// reference.
				__args [1] = new JniArgumentValue (tokenProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) tokenProvider).Handle);
				__args [2] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [3] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// One reference is deleted and three wrappers are kept alive. Each object
				// argument's handle must stay valid until the Java setup call has returned.
				JNIEnv.DeleteLocalRef (native_merchantToken);
				global::System.GC.KeepAlive (tokenProvider);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// This field caches the connector for the five-argument setup overload, which adds
		/// merchantStoreCurrency to the four-argument form.
		/// </summary>
		static Delegate cb_setup_Ljava_lang_String_Lcom_bradenex_androidapi_services_TokenProvider_Ljava_lang_String_Landroid_content_Context_Lcom_bradenex_androidapi_services_BradenexServiceCallback_;
#pragma warning disable 0169
		static Delegate GetSetup_Ljava_lang_String_Lcom_bradenex_androidapi_services_TokenProvider_Ljava_lang_String_Landroid_content_Context_Lcom_bradenex_androidapi_services_BradenexServiceCallback_Handler ()
		{
			if (cb_setup_Ljava_lang_String_Lcom_bradenex_androidapi_services_TokenProvider_Ljava_lang_String_Landroid_content_Context_Lcom_bradenex_androidapi_services_BradenexServiceCallback_ == null)
				cb_setup_Ljava_lang_String_Lcom_bradenex_androidapi_services_TokenProvider_Ljava_lang_String_Landroid_content_Context_Lcom_bradenex_androidapi_services_BradenexServiceCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Setup_Ljava_lang_String_Lcom_bradenex_androidapi_services_TokenProvider_Ljava_lang_String_Landroid_content_Context_Lcom_bradenex_androidapi_services_BradenexServiceCallback_);
			return cb_setup_Ljava_lang_String_Lcom_bradenex_androidapi_services_TokenProvider_Ljava_lang_String_Landroid_content_Context_Lcom_bradenex_androidapi_services_BradenexServiceCallback_;
		}

		static void n_Setup_Ljava_lang_String_Lcom_bradenex_androidapi_services_TokenProvider_Ljava_lang_String_Landroid_content_Context_Lcom_bradenex_androidapi_services_BradenexServiceCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_merchantToken, IntPtr native_tokenProvider, IntPtr native_merchantStoreCurrency, IntPtr native_context, IntPtr native__callback)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string merchantToken = JNIEnv.GetString (native_merchantToken, JniHandleOwnership.DoNotTransfer);
			global::Com.Bradenex.Androidapi.Services.ITokenProvider tokenProvider = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.ITokenProvider> (native_tokenProvider, JniHandleOwnership.DoNotTransfer);
			// merchantStoreCurrency is read from the third Java argument, between tokenProvider
			// and context, mirroring its position in the signature.
			string merchantStoreCurrency = JNIEnv.GetString (native_merchantStoreCurrency, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Bradenex.Androidapi.Services.IBradenexServiceCallback callback = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.IBradenexServiceCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// The call resolves to the five-parameter Setup overload by its argument list, so a
			// subclass has to override this overload specifically for its code to run here.
			__this.Setup (merchantToken, tokenProvider, merchantStoreCurrency, context, callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='setup' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.bradenex.androidapi.services.TokenProvider'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='android.content.Context'] and parameter[5][@type='com.bradenex.androidapi.services.BradenexServiceCallback']]"
		[Register ("setup", "(Ljava/lang/String;Lcom/bradenex/androidapi/services/TokenProvider;Ljava/lang/String;Landroid/content/Context;Lcom/bradenex/androidapi/services/BradenexServiceCallback;)V", "GetSetup_Ljava_lang_String_Lcom_bradenex_androidapi_services_TokenProvider_Ljava_lang_String_Landroid_content_Context_Lcom_bradenex_androidapi_services_BradenexServiceCallback_Handler")]
		public virtual unsafe void Setup (string merchantToken, global::Com.Bradenex.Androidapi.Services.ITokenProvider tokenProvider, string merchantStoreCurrency, global::Android.Content.Context context, global::Com.Bradenex.Androidapi.Services.IBradenexServiceCallback callback)
		{
			const string __id = "setup.(Ljava/lang/String;Lcom/bradenex/androidapi/services/TokenProvider;Ljava/lang/String;Landroid/content/Context;Lcom/bradenex/androidapi/services/BradenexServiceCallback;)V";
			// Both strings get new references before the try, and each is deleted in the finally.
			IntPtr native_merchantToken = JNIEnv.NewString (merchantToken);
			IntPtr native_merchantStoreCurrency = JNIEnv.NewString (merchantStoreCurrency);
			try {
				// Five slots in signature order. merchantStoreCurrency goes in slot 2, which is
				// what separates this call from the four-argument overload.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_merchantToken);
				__args [1] = new JniArgumentValue (tokenProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) tokenProvider).Handle);
				__args [2] = new JniArgumentValue (native_merchantStoreCurrency);
				__args [3] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [4] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Two string references are deleted and three object wrappers are kept alive,
				// matching which arguments were created here and which were only borrowed.
				JNIEnv.DeleteLocalRef (native_merchantToken);
				JNIEnv.DeleteLocalRef (native_merchantStoreCurrency);
				global::System.GC.KeepAlive (tokenProvider);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// This connector cache is for submitCreditCardDetailsForShopperConfiguration, which takes
		/// a CreditCard and returns a BradeNexHTTPResponse.
		/// </summary>
		static Delegate cb_submitCreditCardDetailsForShopperConfiguration_Lcom_bradenex_androidapi_models_CreditCard_;
#pragma warning disable 0169
		static Delegate GetSubmitCreditCardDetailsForShopperConfiguration_Lcom_bradenex_androidapi_models_CreditCard_Handler ()
		{
			if (cb_submitCreditCardDetailsForShopperConfiguration_Lcom_bradenex_androidapi_models_CreditCard_ == null)
				cb_submitCreditCardDetailsForShopperConfiguration_Lcom_bradenex_androidapi_models_CreditCard_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SubmitCreditCardDetailsForShopperConfiguration_Lcom_bradenex_androidapi_models_CreditCard_);
			return cb_submitCreditCardDetailsForShopperConfiguration_Lcom_bradenex_androidapi_models_CreditCard_;
		}

		static IntPtr n_SubmitCreditCardDetailsForShopperConfiguration_Lcom_bradenex_androidapi_models_CreditCard_ (IntPtr jnienv, IntPtr native__this, IntPtr native_creditCard)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The CreditCard argument is wrapped without taking over the Java caller's reference.
			global::Com.Bradenex.Androidapi.Models.CreditCard creditCard = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.CreditCard> (native_creditCard, JniHandleOwnership.DoNotTransfer);
			global::Com.Bradenex.Androidapi.Http.BradeNexHTTPResponse __ret = __this.SubmitCreditCardDetailsForShopperConfiguration (creditCard);
			// The override's BradeNexHTTPResponse goes back to Java as a new local reference, or a
			// null reference when the override returns null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='submitCreditCardDetailsForShopperConfiguration' and count(parameter)=1 and parameter[1][@type='com.bradenex.androidapi.models.CreditCard']]"
		[Register ("submitCreditCardDetailsForShopperConfiguration", "(Lcom/bradenex/androidapi/models/CreditCard;)Lcom/bradenex/androidapi/http/BradeNexHTTPResponse;", "GetSubmitCreditCardDetailsForShopperConfiguration_Lcom_bradenex_androidapi_models_CreditCard_Handler")]
		public virtual unsafe global::Com.Bradenex.Androidapi.Http.BradeNexHTTPResponse SubmitCreditCardDetailsForShopperConfiguration (global::Com.Bradenex.Androidapi.Models.CreditCard creditCard)
		{
			const string __id = "submitCreditCardDetailsForShopperConfiguration.(Lcom/bradenex/androidapi/models/CreditCard;)Lcom/bradenex/androidapi/http/BradeNexHTTPResponse;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// creditCard is passed through its wrapper's handle, so no reference is created
				// and none is deleted.
				__args [0] = new JniArgumentValue (creditCard == null ? IntPtr.Zero : ((global::Java.Lang.Object) creditCard).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java call returns synchronously with a BradeNexHTTPResponse object, which is
				// wrapped here. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Http.BradeNexHTTPResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (creditCard);
			}
		}

		/// <summary>
		/// This connector cache is for submitTokenenizedPayment. The key and Register name keep
		/// that exact Java spelling, which the method lookup requires.
		/// </summary>
		static Delegate cb_submitTokenenizedPayment_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSubmitTokenenizedPayment_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_submitTokenenizedPayment_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_submitTokenenizedPayment_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SubmitTokenenizedPayment_Ljava_lang_String_Ljava_lang_String_);
			return cb_submitTokenenizedPayment_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_SubmitTokenenizedPayment_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentToken, IntPtr native_paymentMethod)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string paymentToken = JNIEnv.GetString (native_paymentToken, JniHandleOwnership.DoNotTransfer);
			string paymentMethod = JNIEnv.GetString (native_paymentMethod, JniHandleOwnership.DoNotTransfer);
			// Both strings are read from the caller's references, and the override's response
			// object is returned as a new local reference.
			global::Com.Bradenex.Androidapi.Http.BradeNexHTTPResponse __ret = __this.SubmitTokenenizedPayment (paymentToken, paymentMethod);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='submitTokenenizedPayment' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("submitTokenenizedPayment", "(Ljava/lang/String;Ljava/lang/String;)Lcom/bradenex/androidapi/http/BradeNexHTTPResponse;", "GetSubmitTokenenizedPayment_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Bradenex.Androidapi.Http.BradeNexHTTPResponse SubmitTokenenizedPayment (string paymentToken, string paymentMethod)
		{
			const string __id = "submitTokenenizedPayment.(Ljava/lang/String;Ljava/lang/String;)Lcom/bradenex/androidapi/http/BradeNexHTTPResponse;";
			// Two argument strings are created before the try, and both are released in the
			// finally.
			IntPtr native_paymentToken = JNIEnv.NewString (paymentToken);
			IntPtr native_paymentMethod = JNIEnv.NewString (paymentMethod);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_paymentToken);
				__args [1] = new JniArgumentValue (native_paymentMethod);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The response is wrapped before the finally deletes the argument references, so
				// the arguments stay valid for the whole Java call.
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Http.BradeNexHTTPResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_paymentToken);
				JNIEnv.DeleteLocalRef (native_paymentMethod);
			}
		}

		/// <summary>
		/// This connector cache is for submitTokenizedCCNumber, which takes one String and returns
		/// a BradeNexHTTPResponse.
		/// </summary>
		static Delegate cb_submitTokenizedCCNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSubmitTokenizedCCNumber_Ljava_lang_String_Handler ()
		{
			if (cb_submitTokenizedCCNumber_Ljava_lang_String_ == null)
				cb_submitTokenizedCCNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SubmitTokenizedCCNumber_Ljava_lang_String_);
			return cb_submitTokenizedCCNumber_Ljava_lang_String_;
		}

		static IntPtr n_SubmitTokenizedCCNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_creditCardNumber)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string creditCardNumber = JNIEnv.GetString (native_creditCardNumber, JniHandleOwnership.DoNotTransfer);
			global::Com.Bradenex.Androidapi.Http.BradeNexHTTPResponse __ret = __this.SubmitTokenizedCCNumber (creditCardNumber);
			// The override's response is handed to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='submitTokenizedCCNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("submitTokenizedCCNumber", "(Ljava/lang/String;)Lcom/bradenex/androidapi/http/BradeNexHTTPResponse;", "GetSubmitTokenizedCCNumber_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Bradenex.Androidapi.Http.BradeNexHTTPResponse SubmitTokenizedCCNumber (string creditCardNumber)
		{
			const string __id = "submitTokenizedCCNumber.(Ljava/lang/String;)Lcom/bradenex/androidapi/http/BradeNexHTTPResponse;";
			// creditCardNumber becomes a Java string reference; null becomes a null reference.
			IntPtr native_creditCardNumber = JNIEnv.NewString (creditCardNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_creditCardNumber);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The response is wrapped and its local reference released, and only then is the
				// argument string deleted below.
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Http.BradeNexHTTPResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_creditCardNumber);
			}
		}

		/// <summary>
		/// This connector cache is for submitTokenizedDetails, which takes a PurchaseDetails and
		/// returns a BradeNexHTTPResponse.
		/// </summary>
		static Delegate cb_submitTokenizedDetails_Lcom_bradenex_androidapi_models_PurchaseDetails_;
#pragma warning disable 0169
		static Delegate GetSubmitTokenizedDetails_Lcom_bradenex_androidapi_models_PurchaseDetails_Handler ()
		{
			if (cb_submitTokenizedDetails_Lcom_bradenex_androidapi_models_PurchaseDetails_ == null)
				cb_submitTokenizedDetails_Lcom_bradenex_androidapi_models_PurchaseDetails_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SubmitTokenizedDetails_Lcom_bradenex_androidapi_models_PurchaseDetails_);
			return cb_submitTokenizedDetails_Lcom_bradenex_androidapi_models_PurchaseDetails_;
		}

		static IntPtr n_SubmitTokenizedDetails_Lcom_bradenex_androidapi_models_PurchaseDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_purchaseDetails)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bradenex.Androidapi.Models.PurchaseDetails purchaseDetails = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.PurchaseDetails> (native_purchaseDetails, JniHandleOwnership.DoNotTransfer);
			global::Com.Bradenex.Androidapi.Http.BradeNexHTTPResponse __ret = __this.SubmitTokenizedDetails (purchaseDetails);
			// The response goes back to Java as a new local reference, as in the other submit
			// callbacks.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='submitTokenizedDetails' and count(parameter)=1 and parameter[1][@type='com.bradenex.androidapi.models.PurchaseDetails']]"
		[Register ("submitTokenizedDetails", "(Lcom/bradenex/androidapi/models/PurchaseDetails;)Lcom/bradenex/androidapi/http/BradeNexHTTPResponse;", "GetSubmitTokenizedDetails_Lcom_bradenex_androidapi_models_PurchaseDetails_Handler")]
		public virtual unsafe global::Com.Bradenex.Androidapi.Http.BradeNexHTTPResponse SubmitTokenizedDetails (global::Com.Bradenex.Androidapi.Models.PurchaseDetails purchaseDetails)
		{
			const string __id = "submitTokenizedDetails.(Lcom/bradenex/androidapi/models/PurchaseDetails;)Lcom/bradenex/androidapi/http/BradeNexHTTPResponse;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// purchaseDetails is passed through its existing handle, so no reference has to be
				// deleted afterwards.
				__args [0] = new JniArgumentValue (purchaseDetails == null ? IntPtr.Zero : ((global::Java.Lang.Object) purchaseDetails).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Http.BradeNexHTTPResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only KeepAlive is needed here, because no JNI reference was created in this
				// method.
				global::System.GC.KeepAlive (purchaseDetails);
			}
		}

		/// <summary>
		/// This connector cache is for submitUpdatedShopperDetails, which takes a Shopper and a
		/// callback and returns nothing.
		/// </summary>
		static Delegate cb_submitUpdatedShopperDetails_Lcom_bradenex_androidapi_models_Shopper_Lcom_bradenex_androidapi_services_BradenexServiceCallback_;
#pragma warning disable 0169
		static Delegate GetSubmitUpdatedShopperDetails_Lcom_bradenex_androidapi_models_Shopper_Lcom_bradenex_androidapi_services_BradenexServiceCallback_Handler ()
		{
			if (cb_submitUpdatedShopperDetails_Lcom_bradenex_androidapi_models_Shopper_Lcom_bradenex_androidapi_services_BradenexServiceCallback_ == null)
				cb_submitUpdatedShopperDetails_Lcom_bradenex_androidapi_models_Shopper_Lcom_bradenex_androidapi_services_BradenexServiceCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SubmitUpdatedShopperDetails_Lcom_bradenex_androidapi_models_Shopper_Lcom_bradenex_androidapi_services_BradenexServiceCallback_);
			return cb_submitUpdatedShopperDetails_Lcom_bradenex_androidapi_models_Shopper_Lcom_bradenex_androidapi_services_BradenexServiceCallback_;
		}

		static void n_SubmitUpdatedShopperDetails_Lcom_bradenex_androidapi_models_Shopper_Lcom_bradenex_androidapi_services_BradenexServiceCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shopper, IntPtr native__callback)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Shopper and the callback are both wrapped from the caller's references without
			// taking them over.
			global::Com.Bradenex.Androidapi.Models.Shopper shopper = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.Shopper> (native_shopper, JniHandleOwnership.DoNotTransfer);
			global::Com.Bradenex.Androidapi.Services.IBradenexServiceCallback callback = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.IBradenexServiceCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.SubmitUpdatedShopperDetails (shopper, callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='submitUpdatedShopperDetails' and count(parameter)=2 and parameter[1][@type='com.bradenex.androidapi.models.Shopper'] and parameter[2][@type='com.bradenex.androidapi.services.BradenexServiceCallback']]"
		[Register ("submitUpdatedShopperDetails", "(Lcom/bradenex/androidapi/models/Shopper;Lcom/bradenex/androidapi/services/BradenexServiceCallback;)V", "GetSubmitUpdatedShopperDetails_Lcom_bradenex_androidapi_models_Shopper_Lcom_bradenex_androidapi_services_BradenexServiceCallback_Handler")]
		public virtual unsafe void SubmitUpdatedShopperDetails (global::Com.Bradenex.Androidapi.Models.Shopper shopper, global::Com.Bradenex.Androidapi.Services.IBradenexServiceCallback callback)
		{
			const string __id = "submitUpdatedShopperDetails.(Lcom/bradenex/androidapi/models/Shopper;Lcom/bradenex/androidapi/services/BradenexServiceCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null shopper is passed as a null reference. A non-null one is passed through
				// its wrapper's own handle.
				__args [0] = new JniArgumentValue (shopper == null ? IntPtr.Zero : ((global::Java.Lang.Object) shopper).Handle);
				// The callback must derive from Java.Lang.Object, or the cast throws
				// InvalidCastException; null passes through as a null reference.
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers are kept alive until the Java call has returned. No references
				// were created here, so none are deleted.
				global::System.GC.KeepAlive (shopper);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// This connector cache is for updateTax, which takes two Strings and a Context and returns
		/// nothing.
		/// </summary>
		static Delegate cb_updateTax_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetUpdateTax_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Handler ()
		{
			if (cb_updateTax_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_ == null)
				cb_updateTax_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateTax_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_);
			return cb_updateTax_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_;
		}

		static void n_UpdateTax_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shippingCountry, IntPtr native_shippingState, IntPtr native_context)
		{
			global::Com.Bradenex.Androidapi.Services.BradeNexService __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string shippingCountry = JNIEnv.GetString (native_shippingCountry, JniHandleOwnership.DoNotTransfer);
			string shippingState = JNIEnv.GetString (native_shippingState, JniHandleOwnership.DoNotTransfer);
			// The two strings and the Context are read in signature order and passed to the
			// override unchanged.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTax (shippingCountry, shippingState, context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexService']/method[@name='updateTax' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.content.Context']]"
		[Register ("updateTax", "(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V", "GetUpdateTax_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Handler")]
		public virtual unsafe void UpdateTax (string shippingCountry, string shippingState, global::Android.Content.Context context)
		{
			const string __id = "updateTax.(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V";
			// shippingCountry and shippingState each become a Java string reference before the
			// try; either may be null, and Java then receives null for it.
			IntPtr native_shippingCountry = JNIEnv.NewString (shippingCountry);
			IntPtr native_shippingState = JNIEnv.NewString (shippingState);
			try {
				// Three slots in signature order: country string, state string, Context. Java
				// reads them by position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_shippingCountry);
				__args [1] = new JniArgumentValue (native_shippingState);
				__args [2] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both created string references are deleted, and the Context wrapper is kept
				// alive until the void Java call has returned.
				JNIEnv.DeleteLocalRef (native_shippingCountry);
				JNIEnv.DeleteLocalRef (native_shippingState);
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
