/*
 * Exposes a Java RemoteData object to managed code and lets Java call back into managed overrides.
 * Each managed member packs its arguments into JNI values and calls the Java method of the same
 * name through the shared _members table. Any returned reference is wrapped as a managed object
 * that owns it. The reverse path runs through the static n_ methods. Java reaches them via the
 * handler named in each Register attribute; they find the managed peer of the Java object and
 * dispatch to the virtual member, so a managed subclass override runs. Members cover the
 * foreground refresh interval, metadata checks, payload observables by type and refreshing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.RemoteData
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.remotedata']/class[@name='RemoteData']"
	[global::Android.Runtime.Register ("com/urbanairship/remotedata/RemoteData", DoNotGenerateAcw=true)]
	public class RemoteData : global::UrbanAirship.AirshipComponent {
		/// <summary>
		/// JNI class handle read from _members; the new modifier hides the base component's
		/// class_ref so this wrapper type reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes instance calls made through the base wrapper machinery to this class's member
		/// table rather than the base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Paired with ThresholdType, identifies the Java class these wrappers were made for, which
		/// the runtime uses when an instance's actual type is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the given reference.
		/// </summary>
		protected RemoteData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.urbanairship.remotedata']/class[@name='RemoteData']/constructor[@name='RemoteData' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.urbanairship.PreferenceDataStore'] and parameter[3][@type='com.urbanairship.AirshipConfigOptions'] and parameter[4][@type='com.urbanairship.app.ActivityMonitor']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/urbanairship/PreferenceDataStore;Lcom/urbanairship/AirshipConfigOptions;Lcom/urbanairship/app/ActivityMonitor;)V", "")]
		public unsafe RemoteData (global::Android.Content.Context context, global::UrbanAirship.PreferenceDataStore preferenceDataStore, global::UrbanAirship.AirshipConfigOptions configOptions, global::UrbanAirship.App.IActivityMonitor activityMonitor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Base is called with IntPtr.Zero, so a non-zero handle here means the peer was
			// already bound while being activated from the Java side; returning early avoids
			// creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI signature of the four-argument Java constructor; it must match the Register
			// attribute so the runtime resolves the right overload.
			const string __id = "(Landroid/content/Context;Lcom/urbanairship/PreferenceDataStore;Lcom/urbanairship/AirshipConfigOptions;Lcom/urbanairship/app/ActivityMonitor;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null managed argument is passed as a zero handle, which Java receives as null;
				// the same holds for the other three arguments.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((preferenceDataStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preferenceDataStore).Handle);
				__args [2] = new JniArgumentValue ((configOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configOptions).Handle);
				__args [3] = new JniArgumentValue ((activityMonitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityMonitor).Handle);
				// Passing the runtime type rather than typeof(RemoteData) lets the object be
				// created for a managed subclass's registered Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new Java reference to this wrapper, which then owns the local
				// reference; this sits between the Start and Finish calls that create and complete
				// the Java object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the constructor returns, so their
				// handles in __args are not released by a collection mid-call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (preferenceDataStore);
				global::System.GC.KeepAlive (configOptions);
				global::System.GC.KeepAlive (activityMonitor);
			}
		}

		/// <summary>
		/// Cached delegate for the handler below; built on first request and reused afterwards.
		/// </summary>
		static Delegate cb_getForegroundRefreshInterval;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; it supplies the delegate that lets Java's
		/// getForegroundRefreshInterval call n_GetForegroundRefreshInterval for a managed subclass.
		/// </summary>
		static Delegate GetGetForegroundRefreshIntervalHandler ()
		{
			if (cb_getForegroundRefreshInterval == null)
				cb_getForegroundRefreshInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetForegroundRefreshInterval);
			return cb_getForegroundRefreshInterval;
		}

		/// <summary>
		/// Entry point for Java: finds the managed peer without taking ownership of the borrowed
		/// reference and reads the virtual property, so a subclass override supplies the value.
		/// </summary>
		static long n_GetForegroundRefreshInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::UrbanAirship.RemoteData.RemoteData __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.RemoteData.RemoteData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ForegroundRefreshInterval;
		}
#pragma warning restore 0169

		static Delegate cb_setForegroundRefreshInterval_J;
#pragma warning disable 0169
		static Delegate GetSetForegroundRefreshInterval_JHandler ()
		{
			if (cb_setForegroundRefreshInterval_J == null)
				cb_setForegroundRefreshInterval_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetForegroundRefreshInterval_J);
			return cb_setForegroundRefreshInterval_J;
		}

		/// <summary>
		/// Setter counterpart; the value arrives in milliseconds and is assigned through the
		/// virtual property.
		/// </summary>
		static void n_SetForegroundRefreshInterval_J (IntPtr jnienv, IntPtr native__this, long milliseconds)
		{
			global::UrbanAirship.RemoteData.RemoteData __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.RemoteData.RemoteData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ForegroundRefreshInterval = milliseconds;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.remotedata']/class[@name='RemoteData']/method[@name='getForegroundRefreshInterval' and count(parameter)=0]"
		public virtual unsafe long ForegroundRefreshInterval {
			// Reads the interval from the Java object with a virtual call, so a Java-side override
			// of the getter is honoured.
			[Register ("getForegroundRefreshInterval", "()J", "GetGetForegroundRefreshIntervalHandler")]
			get {
				const string __id = "getForegroundRefreshInterval.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[Register ("setForegroundRefreshInterval", "(J)V", "GetSetForegroundRefreshInterval_JHandler")]
			set {
				const string __id = "setForegroundRefreshInterval.(J)V";
				// The single long argument is packed on the stack for the duration of the JNI
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_isLastMetadataCurrent;
#pragma warning disable 0169
		static Delegate GetIsLastMetadataCurrentHandler ()
		{
			if (cb_isLastMetadataCurrent == null)
				cb_isLastMetadataCurrent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLastMetadataCurrent);
			return cb_isLastMetadataCurrent;
		}

		/// <summary>
		/// Same dispatch pattern as the interval callback; the bool from the managed property goes
		/// back to Java unchanged.
		/// </summary>
		static bool n_IsLastMetadataCurrent (IntPtr jnienv, IntPtr native__this)
		{
			global::UrbanAirship.RemoteData.RemoteData __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.RemoteData.RemoteData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLastMetadataCurrent;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.remotedata']/class[@name='RemoteData']/method[@name='isLastMetadataCurrent' and count(parameter)=0]"
		public virtual unsafe bool IsLastMetadataCurrent {
			[Register ("isLastMetadataCurrent", "()Z", "GetIsLastMetadataCurrentHandler")]
			get {
				const string __id = "isLastMetadataCurrent.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_getLastMetadata;
#pragma warning disable 0169
		static Delegate GetGetLastMetadataHandler ()
		{
			if (cb_getLastMetadata == null)
				cb_getLastMetadata = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastMetadata);
			return cb_getLastMetadata;
		}

		static IntPtr n_GetLastMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::UrbanAirship.RemoteData.RemoteData __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.RemoteData.RemoteData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a fresh local reference to the map's Java object, or
			// zero when the property returns null.
			return JNIEnv.ToLocalJniHandle (__this.LastMetadata);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.remotedata']/class[@name='RemoteData']/method[@name='getLastMetadata' and count(parameter)=0]"
		public virtual unsafe global::UrbanAirship.Json.JsonMap LastMetadata {
			[Register ("getLastMetadata", "()Lcom/urbanairship/json/JsonMap;", "GetGetLastMetadataHandler")]
			get {
				const string __id = "getLastMetadata.()Lcom/urbanairship/json/JsonMap;";
				// TransferLocalRef makes the returned wrapper own and later release the local
				// reference the call produced; a zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonMap> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isMetadataCurrent_Lcom_urbanairship_json_JsonMap_;
#pragma warning disable 0169
		static Delegate GetIsMetadataCurrent_Lcom_urbanairship_json_JsonMap_Handler ()
		{
			if (cb_isMetadataCurrent_Lcom_urbanairship_json_JsonMap_ == null)
				cb_isMetadataCurrent_Lcom_urbanairship_json_JsonMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsMetadataCurrent_Lcom_urbanairship_json_JsonMap_);
			return cb_isMetadataCurrent_Lcom_urbanairship_json_JsonMap_;
		}

		static bool n_IsMetadataCurrent_Lcom_urbanairship_json_JsonMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonMap)
		{
			global::UrbanAirship.RemoteData.RemoteData __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.RemoteData.RemoteData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The map argument is borrowed from Java, so it is wrapped with DoNotTransfer and Java
			// keeps ownership of its reference.
			global::UrbanAirship.Json.JsonMap jsonMap = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonMap> (native_jsonMap, JniHandleOwnership.DoNotTransfer);
			return __this.IsMetadataCurrent (jsonMap);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.remotedata']/class[@name='RemoteData']/method[@name='isMetadataCurrent' and count(parameter)=1 and parameter[1][@type='com.urbanairship.json.JsonMap']]"
		[Register ("isMetadataCurrent", "(Lcom/urbanairship/json/JsonMap;)Z", "GetIsMetadataCurrent_Lcom_urbanairship_json_JsonMap_Handler")]
		public virtual unsafe bool IsMetadataCurrent (global::UrbanAirship.Json.JsonMap jsonMap)
		{
			const string __id = "isMetadataCurrent.(Lcom/urbanairship/json/JsonMap;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null map is passed to Java as null.
				__args [0] = new JniArgumentValue ((jsonMap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonMap).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps jsonMap alive until the Java call has finished using its handle.
				global::System.GC.KeepAlive (jsonMap);
			}
		}

		static Delegate cb_payloadsForType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPayloadsForType_Ljava_lang_String_Handler ()
		{
			if (cb_payloadsForType_Ljava_lang_String_ == null)
				cb_payloadsForType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PayloadsForType_Ljava_lang_String_);
			return cb_payloadsForType_Ljava_lang_String_;
		}

		static IntPtr n_PayloadsForType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::UrbanAirship.RemoteData.RemoteData __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.RemoteData.RemoteData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; the Java reference stays owned by the
			// caller.
			string type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PayloadsForType (type));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.remotedata']/class[@name='RemoteData']/method[@name='payloadsForType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("payloadsForType", "(Ljava/lang/String;)Lcom/urbanairship/reactive/Observable;", "GetPayloadsForType_Ljava_lang_String_Handler")]
		public virtual unsafe global::UrbanAirship.Reactive.Observable PayloadsForType (string type)
		{
			const string __id = "payloadsForType.(Ljava/lang/String;)Lcom/urbanairship/reactive/Observable;";
			// A new Java string is made on each call and deleted in finally, so the local
			// reference is freed even when the call throws.
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_type);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Observable wrapper becomes the owner of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.Reactive.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		static Delegate cb_payloadsForTypes_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPayloadsForTypes_arrayLjava_lang_String_Handler ()
		{
			if (cb_payloadsForTypes_arrayLjava_lang_String_ == null)
				cb_payloadsForTypes_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PayloadsForTypes_arrayLjava_lang_String_);
			return cb_payloadsForTypes_arrayLjava_lang_String_;
		}

		static IntPtr n_PayloadsForTypes_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_types)
		{
			global::UrbanAirship.RemoteData.RemoteData __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.RemoteData.RemoteData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a new managed array before the override runs.
			string[] types = (string[]) JNIEnv.GetArray (native_types, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PayloadsForTypes (types));
			// After the override runs, its changes to the managed array are copied back into
			// Java's array so the Java caller sees them; a null array skips this.
			if (types != null)
				JNIEnv.CopyArray (types, native_types);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.remotedata']/class[@name='RemoteData']/method[@name='payloadsForTypes' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
		[Register ("payloadsForTypes", "([Ljava/lang/String;)Lcom/urbanairship/reactive/Observable;", "GetPayloadsForTypes_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::UrbanAirship.Reactive.Observable PayloadsForTypes (params string[] types)
		{
			const string __id = "payloadsForTypes.([Ljava/lang/String;)Lcom/urbanairship/reactive/Observable;";
			// params lets callers list types directly; the managed strings are copied into a new
			// Java String array for the call.
			IntPtr native_types = JNIEnv.NewArray (types);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_types);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.Reactive.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies Java's array back into the managed one so any change made on the Java
				// side reaches the caller, then frees the local array; when types is null neither
				// step runs.
				if (types != null) {
					JNIEnv.CopyArray (native_types, types);
					JNIEnv.DeleteLocalRef (native_types);
				}
				global::System.GC.KeepAlive (types);
			}
		}
		/// <summary>
		/// Separate cache for the Collection overload; it shares the Java name payloadsForTypes but
		/// has a different JNI signature, so it needs its own handler.
		/// </summary>
		static Delegate cb_payloadsForTypes_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetPayloadsForTypes_Ljava_util_Collection_Handler ()
		{
			if (cb_payloadsForTypes_Ljava_util_Collection_ == null)
				cb_payloadsForTypes_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PayloadsForTypes_Ljava_util_Collection_);
			return cb_payloadsForTypes_Ljava_util_Collection_;
		}

		static IntPtr n_PayloadsForTypes_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_types)
		{
			global::UrbanAirship.RemoteData.RemoteData __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.RemoteData.RemoteData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java collection without taking ownership of its reference before
			// dispatching to the override.
			global::System.Collections.Generic.ICollection<string> types = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_types, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PayloadsForTypes (types));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.remotedata']/class[@name='RemoteData']/method[@name='payloadsForTypes' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
		[Register ("payloadsForTypes", "(Ljava/util/Collection;)Lcom/urbanairship/reactive/Observable;", "GetPayloadsForTypes_Ljava_util_Collection_Handler")]
		public virtual unsafe global::UrbanAirship.Reactive.Observable PayloadsForTypes (global::System.Collections.Generic.ICollection<string> types)
		{
			const string __id = "payloadsForTypes.(Ljava/util/Collection;)Lcom/urbanairship/reactive/Observable;";
			// Converts the managed collection into a Java collection local reference, released in
			// finally after the call.
			IntPtr native_types = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (types);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_types);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.Reactive.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed collection reachable until the Java call has returned.
				global::System.GC.KeepAlive (types);
				JNIEnv.DeleteLocalRef (native_types);
			}
		}

		static Delegate cb_refresh;
#pragma warning disable 0169
		static Delegate GetRefreshHandler ()
		{
			if (cb_refresh == null)
				cb_refresh = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Refresh);
			return cb_refresh;
		}

		static void n_Refresh (IntPtr jnienv, IntPtr native__this)
		{
			global::UrbanAirship.RemoteData.RemoteData __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.RemoteData.RemoteData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method, so a managed subclass's Refresh runs when
			// Java calls refresh.
			__this.Refresh ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.remotedata']/class[@name='RemoteData']/method[@name='refresh' and count(parameter)=0]"
		[Register ("refresh", "()V", "GetRefreshHandler")]
		public virtual unsafe void Refresh ()
		{
			// Refresh passes no arguments, so the finally block has nothing to release.
			const string __id = "refresh.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_shouldRefresh;
#pragma warning disable 0169
		static Delegate GetShouldRefreshHandler ()
		{
			if (cb_shouldRefresh == null)
				cb_shouldRefresh = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldRefresh);
			return cb_shouldRefresh;
		}

		static bool n_ShouldRefresh (IntPtr jnienv, IntPtr native__this)
		{
			global::UrbanAirship.RemoteData.RemoteData __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.RemoteData.RemoteData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed override's answer to the Java caller.
			return __this.ShouldRefresh ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.remotedata']/class[@name='RemoteData']/method[@name='shouldRefresh' and count(parameter)=0]"
		[Register ("shouldRefresh", "()Z", "GetShouldRefreshHandler")]
		public virtual unsafe bool ShouldRefresh ()
		{
			const string __id = "shouldRefresh.()Z";
			try {
				// Returns the Java result as is; the managed side adds no refresh condition of its
				// own.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// One member table for the class, keyed by JNI class name and managed type; every call
		/// above resolves its Java method through it by the __id string of name and signature, and
		/// the properties at the top read their class handle and type from it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/remotedata/RemoteData", typeof (RemoteData));
	}
}
