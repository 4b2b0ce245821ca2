/*
 * Exposes a Java analytics component, with its nested builder, listener and annotation types, to
 * managed code over JNI. Managed getters, setters and methods look up the Java member by a
 * name-plus-signature key in a shared JniPeerMembers table. They turn arguments into JNI
 * references, call Java, and wrap the returned reference as a managed object or string. The static
 * n_ methods run the other way: Java calls them for managed subclasses, and they find the managed
 * peer and forward to the virtual member. Listener registrations back C# events through
 * implementor objects that are created on first subscribe and held by weak reference.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace UrbanAirship.Analytics
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']"
	[global::Android.Runtime.Register("com/urbanairship/analytics/Analytics", DoNotGenerateAcw = true)]
	public class AnalyticsClass : global::UrbanAirship.AirshipComponent
	{
		/// <summary>
		/// Caches the Java class handle and the method and field IDs, keyed by the __id strings
		/// used below. The managed type given here is the exact peer type, which the Invoke calls
		/// compare against an instance's runtime type when choosing virtual or non-virtual
		/// dispatch.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/analytics/Analytics", typeof (global::UrbanAirship.Analytics.AnalyticsClass));

		/// <summary>
		/// Declared new so that code reaching class_ref through this type gets this Java class
		/// rather than the one inherited from the base component.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the one static table means every instance shares the same cached method IDs
		/// instead of resolving them per object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper is
		/// bound to exactly; the Java.Lang.Object base uses them when handling instances of managed
		/// subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object rather than create one. transfer
		/// says whether this wrapper takes over the passed reference, for example a local reference
		/// it must later release, or leaves it with the caller.
		/// </summary>
		protected AnalyticsClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for the Java-to-managed getAssociatedIdentifiers entry point. It is kept in a
		/// static field so it stays reachable for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getAssociatedIdentifiers;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AssociatedIdentifiers, and requested when a managed
		/// subclass overriding the property is registered with Java. The delegate is built once and
		/// reused; CreateDelegate wraps n_GetAssociatedIdentifiers with exception handling for the
		/// JNI boundary.
		/// </summary>
		static Delegate GetGetAssociatedIdentifiersHandler ()
		{
			if (cb_getAssociatedIdentifiers == null)
				cb_getAssociatedIdentifiers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAssociatedIdentifiers);
			return cb_getAssociatedIdentifiers;
		}

		/// <summary>
		/// Runs when Java calls getAssociatedIdentifiers on an object whose peer is a managed
		/// subclass. DoNotTransfer leaves the incoming this reference owned by Java. The property
		/// is read virtually, so an override runs, and its result goes back as a new local
		/// reference that Java then owns.
		/// </summary>
		static IntPtr n_GetAssociatedIdentifiers (IntPtr jnienv, IntPtr native__this)
		{
			global::UrbanAirship.Analytics.AnalyticsClass __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AssociatedIdentifiers);
		}

#pragma warning restore 0169

		public virtual unsafe global::UrbanAirship.Analytics.AssociatedIdentifiers AssociatedIdentifiers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/method[@name='getAssociatedIdentifiers' and count(parameter)=0]"
			[Register ("getAssociatedIdentifiers", "()Lcom/urbanairship/analytics/AssociatedIdentifiers;", "GetGetAssociatedIdentifiersHandler")]
			get {
				const string __id = "getAssociatedIdentifiers.()Lcom/urbanairship/analytics/AssociatedIdentifiers;";
				// The method ID is resolved from __id on first use and cached. When this
				// instance's type is exactly AnalyticsClass, the call is virtual, so Java-side
				// overrides run. For a managed subclass it is non-virtual, so an override calling
				// base reaches the Java implementation instead of looping back through
				// n_GetAssociatedIdentifiers.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to GetObject. GetObject
				// reuses the managed peer already registered for that Java object or creates a
				// wrapper, then releases the local reference. A zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AssociatedIdentifiers> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getConversionMetadata;
#pragma warning disable 0169
		static Delegate GetGetConversionMetadataHandler ()
		{
			if (cb_getConversionMetadata == null)
				cb_getConversionMetadata = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConversionMetadata);
			return cb_getConversionMetadata;
		}

		/// <summary>
		/// Gives a managed override's value back to Java as a new java.lang.String local reference,
		/// which the Java caller then owns.
		/// </summary>
		static IntPtr n_GetConversionMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::UrbanAirship.Analytics.AnalyticsClass __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ConversionMetadata);
		}

		static Delegate cb_setConversionMetadata_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetConversionMetadata_Ljava_lang_String_Handler ()
		{
			if (cb_setConversionMetadata_Ljava_lang_String_ == null)
				cb_setConversionMetadata_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConversionMetadata_Ljava_lang_String_);
			return cb_setConversionMetadata_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side setConversionMetadata for a managed subclass.
		/// </summary>
		static void n_SetConversionMetadata_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_metadata)
		{
			global::UrbanAirship.Analytics.AnalyticsClass __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the argument reference belongs to the Java caller and must not
			// be deleted here. The decoded string then goes through the virtual setter, so an
			// override sees it.
			string metadata = JNIEnv.GetString (native_metadata, JniHandleOwnership.DoNotTransfer);
			__this.ConversionMetadata = metadata;
		}

#pragma warning restore 0169

		/// <summary>
		/// Neither accessor keeps a managed copy. Each read and each write is a separate Java call,
		/// so what the getter returns depends only on the Java object.
		/// </summary>
		public virtual unsafe string ConversionMetadata {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/method[@name='getConversionMetadata' and count(parameter)=0]"
			[Register ("getConversionMetadata", "()Ljava/lang/String;", "GetGetConversionMetadataHandler")]
			get {
				const string __id = "getConversionMetadata.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString reads the Java string into a managed string and deletes the local
				// reference, so repeated reads do not pile up local references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/method[@name='setConversionMetadata' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setConversionMetadata", "(Ljava/lang/String;)V", "GetSetConversionMetadata_Ljava_lang_String_Handler")]
			set {
				const string __id = "setConversionMetadata.(Ljava/lang/String;)V";
				// NewString creates a local reference to a new Java string holding value. It has
				// to be deleted after the call because a native frame has a limited
				// local-reference table.
				IntPtr native_metadata = JNIEnv.NewString (value);
				try {
					// stackalloc puts the one-slot argument array on the stack, so no heap
					// allocation happens per call; this is why the accessor is marked unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_metadata);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// In finally, so the local reference is released even when the Java method
					// throws and the exception surfaces in managed code.
					JNIEnv.DeleteLocalRef (native_metadata);
				}
			}
		}

		static Delegate cb_getConversionSendId;
#pragma warning disable 0169
		static Delegate GetGetConversionSendIdHandler ()
		{
			if (cb_getConversionSendId == null)
				cb_getConversionSendId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConversionSendId);
			return cb_getConversionSendId;
		}

		/// <summary>
		/// Same string round trip as the metadata getter callback: the managed value is turned into
		/// a new Java string that Java owns.
		/// </summary>
		static IntPtr n_GetConversionSendId (IntPtr jnienv, IntPtr native__this)
		{
			global::UrbanAirship.Analytics.AnalyticsClass __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ConversionSendId);
		}

		static Delegate cb_setConversionSendId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetConversionSendId_Ljava_lang_String_Handler ()
		{
			if (cb_setConversionSendId_Ljava_lang_String_ == null)
				cb_setConversionSendId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConversionSendId_Ljava_lang_String_);
			return cb_setConversionSendId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side setConversionSendId for a managed subclass. It decodes the caller-owned string
		/// without taking ownership and passes it to the virtual setter.
		/// </summary>
		static void n_SetConversionSendId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sendId)
		{
			global::UrbanAirship.Analytics.AnalyticsClass __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string sendId = JNIEnv.GetString (native_sendId, JniHandleOwnership.DoNotTransfer);
			__this.ConversionSendId = sendId;
		}

#pragma warning restore 0169

		/// <summary>
		/// Same pattern as ConversionMetadata. Each get creates and frees one local reference for
		/// the result, and each set creates one for the argument and frees it in finally.
		/// </summary>
		public virtual unsafe string ConversionSendId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/method[@name='getConversionSendId' and count(parameter)=0]"
			[Register ("getConversionSendId", "()Ljava/lang/String;", "GetGetConversionSendIdHandler")]
			get {
				const string __id = "getConversionSendId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/method[@name='setConversionSendId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setConversionSendId", "(Ljava/lang/String;)V", "GetSetConversionSendId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setConversionSendId.(Ljava/lang/String;)V";
				IntPtr native_sendId = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_sendId);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_sendId);
				}
			}
		}

		static Delegate cb_isEnabled;
#pragma warning disable 0169
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
			return cb_isEnabled;
		}

		/// <summary>
		/// Booleans cross JNI as plain values, so unlike the string callbacks there is no reference
		/// to create or release.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::UrbanAirship.Analytics.AnalyticsClass __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Enabled;
		}

		static Delegate cb_setEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnabled_Z);
			return cb_setEnabled_Z;
		}

		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::UrbanAirship.Analytics.AnalyticsClass __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Enabled = enabled;
		}

#pragma warning restore 0169

		public virtual unsafe bool Enabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				const string __id = "isEnabled.()Z";
				// InvokeVirtualBooleanMethod returns the jboolean already as a bool, so the result
				// needs no wrapping or cleanup.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
			set {
				const string __id = "setEnabled.(Z)V";
				// Only a value is passed, so no local reference exists and no try/finally is
				// needed, unlike the string setters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getExtensions;
#pragma warning disable 0169
		static Delegate GetGetExtensionsHandler ()
		{
			if (cb_getExtensions == null)
				cb_getExtensions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtensions);
			return cb_getExtensions;
		}

		static IntPtr n_GetExtensions (IntPtr jnienv, IntPtr native__this)
		{
			global::UrbanAirship.Analytics.AnalyticsClass __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An override may return any IDictionary<string, string>; ToLocalJniHandle produces a
			// Java Map local reference from it for the Java caller.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Extensions);
		}

#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> Extensions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/method[@name='getExtensions' and count(parameter)=0]"
			[Register ("getExtensions", "()Ljava/util/Map;", "GetGetExtensionsHandler")]
			get {
				const string __id = "getExtensions.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle takes ownership of the returned local reference and presents the
				// Java Map as an IDictionary<string, string>.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isAppInForeground;
#pragma warning disable 0169
		static Delegate GetIsAppInForegroundHandler ()
		{
			if (cb_isAppInForeground == null)
				cb_isAppInForeground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAppInForeground);
			return cb_isAppInForeground;
		}

		static bool n_IsAppInForeground (IntPtr jnienv, IntPtr native__this)
		{
			global::UrbanAirship.Analytics.AnalyticsClass __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAppInForeground;
		}

#pragma warning restore 0169

		/// <summary>
		/// Read-only: only the getter is registered, so a managed subclass can change the value
		/// Java sees through n_IsAppInForeground but cannot be assigned to.
		/// </summary>
		public virtual unsafe bool IsAppInForeground {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/method[@name='isAppInForeground' and count(parameter)=0]"
			[Register ("isAppInForeground", "()Z", "GetIsAppInForegroundHandler")]
			get {
				const string __id = "isAppInForeground.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getSessionId;
#pragma warning disable 0169
		static Delegate GetGetSessionIdHandler ()
		{
			if (cb_getSessionId == null)
				cb_getSessionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionId);
			return cb_getSessionId;
		}

		static IntPtr n_GetSessionId (IntPtr jnienv, IntPtr native__this)
		{
			global::UrbanAirship.Analytics.AnalyticsClass __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SessionId);
		}

#pragma warning restore 0169

		/// <summary>
		/// A new managed string is read from Java on every access; no session value is stored on
		/// this side.
		/// </summary>
		public virtual unsafe string SessionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/method[@name='getSessionId' and count(parameter)=0]"
			[Register ("getSessionId", "()Ljava/lang/String;", "GetGetSessionIdHandler")]
			get {
				const string __id = "getSessionId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addAnalyticsListener_Lcom_urbanairship_analytics_AnalyticsListener_;
#pragma warning disable 0169
		static Delegate GetAddAnalyticsListener_Lcom_urbanairship_analytics_AnalyticsListener_Handler ()
		{
			if (cb_addAnalyticsListener_Lcom_urbanairship_analytics_AnalyticsListener_ == null)
				cb_addAnalyticsListener_Lcom_urbanairship_analytics_AnalyticsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddAnalyticsListener_Lcom_urbanairship_analytics_AnalyticsListener_);
			return cb_addAnalyticsListener_Lcom_urbanairship_analytics_AnalyticsListener_;
		}

		static void n_AddAnalyticsListener_Lcom_urbanairship_analytics_AnalyticsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_analyticsListener)
		{
			global::UrbanAirship.Analytics.AnalyticsClass __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the registered managed peer if Java passed a managed
			// implementation, otherwise a wrapper around the Java object. DoNotTransfer leaves the
			// reference with the caller.
			global::UrbanAirship.Analytics.IAnalyticsListener analyticsListener = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.IAnalyticsListener> (native_analyticsListener, JniHandleOwnership.DoNotTransfer);
			__this.AddAnalyticsListener (analyticsListener);
		}

#pragma warning restore 0169

		/// <summary>
		/// Weakly holds the one IAnalyticsListenerImplementor shared by CustomEventAdded,
		/// RegionEventAdded and ScreenTracked. The first subscription to any of them registers it,
		/// and later ones reuse it while it is alive. This field adds no strong reference.
		/// </summary>
		private WeakReference weak_implementor_AddAnalyticsListener;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/method[@name='addAnalyticsListener' and count(parameter)=1 and parameter[1][@type='com.urbanairship.analytics.AnalyticsListener']]"
		[Register ("addAnalyticsListener", "(Lcom/urbanairship/analytics/AnalyticsListener;)V", "GetAddAnalyticsListener_Lcom_urbanairship_analytics_AnalyticsListener_Handler")]
		public virtual unsafe void AddAnalyticsListener (global::UrbanAirship.Analytics.IAnalyticsListener analyticsListener)
		{
			const string __id = "addAnalyticsListener.(Lcom/urbanairship/analytics/AnalyticsListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is sent as a zero handle. A non-null one must derive from
			// Java.Lang.Object, because the cast used to read its handle throws
			// InvalidCastException for a purely managed implementation.
			__args [0] = new JniArgumentValue (analyticsListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) analyticsListener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// KeepAlive stops the collector from finalizing the listener wrapper, and so releasing
			// its Java reference, before the JNI call has finished using the handle read above.
			GC.KeepAlive (analyticsListener);
		}

		static Delegate cb_addEvent_Lcom_urbanairship_analytics_Event_;
#pragma warning disable 0169
		static Delegate GetAddEvent_Lcom_urbanairship_analytics_Event_Handler ()
		{
			if (cb_addEvent_Lcom_urbanairship_analytics_Event_ == null)
				cb_addEvent_Lcom_urbanairship_analytics_Event_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddEvent_Lcom_urbanairship_analytics_Event_);
			return cb_addEvent_Lcom_urbanairship_analytics_Event_;
		}

		static void n_AddEvent_Lcom_urbanairship_analytics_Event_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::UrbanAirship.Analytics.AnalyticsClass __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event arrives as a caller-owned reference, so it is wrapped with DoNotTransfer
			// before reaching the virtual AddEvent.
			global::UrbanAirship.Analytics.Event e = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.Event> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.AddEvent (e);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/method[@name='addEvent' and count(parameter)=1 and parameter[1][@type='com.urbanairship.analytics.Event']]"
		[Register ("addEvent", "(Lcom/urbanairship/analytics/Event;)V", "GetAddEvent_Lcom_urbanairship_analytics_Event_Handler")]
		public virtual unsafe void AddEvent (global::UrbanAirship.Analytics.Event e)
		{
			const string __id = "addEvent.(Lcom/urbanairship/analytics/Event;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The event is passed as a peer object rather than an explicit handle read, so
			// JniArgumentValue takes its peer reference itself. KeepAlive below still pins the
			// wrapper through the call.
			__args [0] = new JniArgumentValue (e);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (e);
		}

		static Delegate cb_addEventListener_Lcom_urbanairship_analytics_Analytics_EventListener_;
#pragma warning disable 0169
		static Delegate GetAddEventListener_Lcom_urbanairship_analytics_Analytics_EventListener_Handler ()
		{
			if (cb_addEventListener_Lcom_urbanairship_analytics_Analytics_EventListener_ == null)
				cb_addEventListener_Lcom_urbanairship_analytics_Analytics_EventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddEventListener_Lcom_urbanairship_analytics_Analytics_EventListener_);
			return cb_addEventListener_Lcom_urbanairship_analytics_Analytics_EventListener_;
		}

		static void n_AddEventListener_Lcom_urbanairship_analytics_Analytics_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventListener)
		{
			global::UrbanAirship.Analytics.AnalyticsClass __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the Java listener to its managed peer, or to an IEventListenerInvoker when
			// it was not created from managed code.
			global::UrbanAirship.Analytics.AnalyticsClass.IEventListener eventListener = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass.IEventListener> (native_eventListener, JniHandleOwnership.DoNotTransfer);
			__this.AddEventListener (eventListener);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/method[@name='addEventListener' and count(parameter)=1 and parameter[1][@type='com.urbanairship.analytics.Analytics.EventListener']]"
		[Register ("addEventListener", "(Lcom/urbanairship/analytics/Analytics$EventListener;)V", "GetAddEventListener_Lcom_urbanairship_analytics_Analytics_EventListener_Handler")]
		public virtual unsafe void AddEventListener (global::UrbanAirship.Analytics.AnalyticsClass.IEventListener eventListener)
		{
			const string __id = "addEventListener.(Lcom/urbanairship/analytics/Analytics$EventListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same handle rule as AddAnalyticsListener: the listener must derive from
			// Java.Lang.Object, and null becomes a zero handle. The Event accessor calls this with
			// its implementor.
			__args [0] = new JniArgumentValue (eventListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventListener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (eventListener);
		}

		static Delegate cb_editAssociatedIdentifiers;
#pragma warning disable 0169
		static Delegate GetEditAssociatedIdentifiersHandler ()
		{
			if (cb_editAssociatedIdentifiers == null)
				cb_editAssociatedIdentifiers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EditAssociatedIdentifiers);
			return cb_editAssociatedIdentifiers;
		}

		static IntPtr n_EditAssociatedIdentifiers (IntPtr jnienv, IntPtr native__this)
		{
			global::UrbanAirship.Analytics.AnalyticsClass __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The editor from the virtual method, possibly from a managed override, goes back to
			// Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.EditAssociatedIdentifiers ());
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/method[@name='editAssociatedIdentifiers' and count(parameter)=0]"
		[Register ("editAssociatedIdentifiers", "()Lcom/urbanairship/analytics/AssociatedIdentifiers$Editor;", "GetEditAssociatedIdentifiersHandler")]
		public virtual unsafe global::UrbanAirship.Analytics.AssociatedIdentifiers.Editor EditAssociatedIdentifiers ()
		{
			const string __id = "editAssociatedIdentifiers.()Lcom/urbanairship/analytics/AssociatedIdentifiers$Editor;";
			// Each call asks Java for an editor and wraps it. A managed wrapper is reused only
			// when Java returns an object that already has a registered peer.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AssociatedIdentifiers.Editor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("newBuilder", "(Landroid/content/Context;)Lcom/urbanairship/analytics/Analytics$Builder;", "")]
		public static unsafe global::UrbanAirship.Analytics.AnalyticsClass.Builder NewBuilder (global::Android.Content.Context context)
		{
			const string __id = "newBuilder.(Landroid/content/Context;)Lcom/urbanairship/analytics/Analytics$Builder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Static call on the Java class with no instance and no virtual dispatch, which is why
			// the Register attribute names no handler for Java to call back.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			global::UrbanAirship.Analytics.AnalyticsClass.Builder __result = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// context is kept alive until the call and the wrapping of its result are done, since
			// its handle was read before the Java call.
			GC.KeepAlive (context);
			return __result;
		}

		static Delegate cb_recordLocation_Landroid_location_Location_;
#pragma warning disable 0169
		static Delegate GetRecordLocation_Landroid_location_Location_Handler ()
		{
			if (cb_recordLocation_Landroid_location_Location_ == null)
				cb_recordLocation_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RecordLocation_Landroid_location_Location_);
			return cb_recordLocation_Landroid_location_Location_;
		}

		static void n_RecordLocation_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_location)
		{
			global::UrbanAirship.Analytics.AnalyticsClass __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The location belongs to the Java caller and is wrapped without taking ownership
			// before the virtual RecordLocation runs.
			global::Android.Locations.Location location = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_location, JniHandleOwnership.DoNotTransfer);
			__this.RecordLocation (location);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/method[@name='recordLocation' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("recordLocation", "(Landroid/location/Location;)V", "GetRecordLocation_Landroid_location_Location_Handler")]
		public virtual unsafe void RecordLocation (global::Android.Locations.Location location)
		{
			const string __id = "recordLocation.(Landroid/location/Location;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null location is sent as a zero handle; a non-null one is passed by its existing
			// handle, so no reference is created or released here.
			__args [0] = new JniArgumentValue (location == null ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (location);
		}

		static Delegate cb_recordLocation_Landroid_location_Location_Lcom_urbanairship_location_LocationRequestOptions_I;
#pragma warning disable 0169
		static Delegate GetRecordLocation_Landroid_location_Location_Lcom_urbanairship_location_LocationRequestOptions_IHandler ()
		{
			if (cb_recordLocation_Landroid_location_Location_Lcom_urbanairship_location_LocationRequestOptions_I == null)
				cb_recordLocation_Landroid_location_Location_Lcom_urbanairship_location_LocationRequestOptions_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_RecordLocation_Landroid_location_Location_Lcom_urbanairship_location_LocationRequestOptions_I);
			return cb_recordLocation_Landroid_location_Location_Lcom_urbanairship_location_LocationRequestOptions_I;
		}

		static void n_RecordLocation_Landroid_location_Location_Lcom_urbanairship_location_LocationRequestOptions_I (IntPtr jnienv, IntPtr native__this, IntPtr native_location, IntPtr native_options, int updateType)
		{
			global::UrbanAirship.Analytics.AnalyticsClass __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.Location location = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_location, JniHandleOwnership.DoNotTransfer);
			global::UrbanAirship.Location.LocationRequestOptions options = global::Java.Lang.Object.GetObject<global::UrbanAirship.Location.LocationRequestOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			// Two object references resolved with DoNotTransfer, plus updateType, which arrives as
			// a plain int and is passed through unchanged to the three-argument overload.
			__this.RecordLocation (location, options, updateType);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/method[@name='recordLocation' and count(parameter)=3 and parameter[1][@type='android.location.Location'] and parameter[2][@type='com.urbanairship.location.LocationRequestOptions'] and parameter[3][@type='int']]"
		[Register ("recordLocation", "(Landroid/location/Location;Lcom/urbanairship/location/LocationRequestOptions;I)V", "GetRecordLocation_Landroid_location_Location_Lcom_urbanairship_location_LocationRequestOptions_IHandler")]
		public virtual unsafe void RecordLocation (global::Android.Locations.Location location, global::UrbanAirship.Location.LocationRequestOptions options, int updateType)
		{
			const string __id = "recordLocation.(Landroid/location/Location;Lcom/urbanairship/location/LocationRequestOptions;I)V";
			// Three slots: location and options as handles, where null becomes zero, and
			// updateType as an int value. Both objects are kept alive below until the call
			// returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (location == null ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
			__args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			__args [2] = new JniArgumentValue (updateType);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (location);
			GC.KeepAlive (options);
		}

		static Delegate cb_registerSDKExtension_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRegisterSDKExtension_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_registerSDKExtension_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_registerSDKExtension_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterSDKExtension_Ljava_lang_String_Ljava_lang_String_);
			return cb_registerSDKExtension_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_RegisterSDKExtension_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extension, IntPtr native_version)
		{
			global::UrbanAirship.Analytics.AnalyticsClass __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both string arguments belong to the Java caller, so they are read without taking
			// ownership before reaching the virtual method.
			string extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
			string version = JNIEnv.GetString (native_version, JniHandleOwnership.DoNotTransfer);
			__this.RegisterSDKExtension (extension, version);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/method[@name='registerSDKExtension' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("registerSDKExtension", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRegisterSDKExtension_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void RegisterSDKExtension (string @extension, string version)
		{
			const string __id = "registerSDKExtension.(Ljava/lang/String;Ljava/lang/String;)V";
			// Each string gets its own local reference before the try; the finally block deletes
			// both once the Java call completes or throws.
			IntPtr native_extension = JNIEnv.NewString (@extension);
			IntPtr native_version = JNIEnv.NewString (version);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_extension);
				__args [1] = new JniArgumentValue (native_version);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_extension);
				JNIEnv.DeleteLocalRef (native_version);
			}
		}

		static Delegate cb_removeAnalyticsListener_Lcom_urbanairship_analytics_AnalyticsListener_;
#pragma warning disable 0169
		static Delegate GetRemoveAnalyticsListener_Lcom_urbanairship_analytics_AnalyticsListener_Handler ()
		{
			if (cb_removeAnalyticsListener_Lcom_urbanairship_analytics_AnalyticsListener_ == null)
				cb_removeAnalyticsListener_Lcom_urbanairship_analytics_AnalyticsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveAnalyticsListener_Lcom_urbanairship_analytics_AnalyticsListener_);
			return cb_removeAnalyticsListener_Lcom_urbanairship_analytics_AnalyticsListener_;
		}

		static void n_RemoveAnalyticsListener_Lcom_urbanairship_analytics_AnalyticsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_analyticsListener)
		{
			global::UrbanAirship.Analytics.AnalyticsClass __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::UrbanAirship.Analytics.IAnalyticsListener analyticsListener = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.IAnalyticsListener> (native_analyticsListener, JniHandleOwnership.DoNotTransfer);
			// Java-side removeAnalyticsListener for managed subclasses: the listener is resolved
			// to its managed peer or a wrapper and forwarded.
			__this.RemoveAnalyticsListener (analyticsListener);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/method[@name='removeAnalyticsListener' and count(parameter)=1 and parameter[1][@type='com.urbanairship.analytics.AnalyticsListener']]"
		[Register ("removeAnalyticsListener", "(Lcom/urbanairship/analytics/AnalyticsListener;)V", "GetRemoveAnalyticsListener_Lcom_urbanairship_analytics_AnalyticsListener_Handler")]
		public virtual unsafe void RemoveAnalyticsListener (global::UrbanAirship.Analytics.IAnalyticsListener analyticsListener)
		{
			const string __id = "removeAnalyticsListener.(Lcom/urbanairship/analytics/AnalyticsListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The three analytics events' remove accessors reach this through RemoveEventHandler,
			// passing the shared implementor once its empty check passes.
			__args [0] = new JniArgumentValue (analyticsListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) analyticsListener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (analyticsListener);
		}

		static Delegate cb_removeEventListener_Lcom_urbanairship_analytics_Analytics_EventListener_;
#pragma warning disable 0169
		static Delegate GetRemoveEventListener_Lcom_urbanairship_analytics_Analytics_EventListener_Handler ()
		{
			if (cb_removeEventListener_Lcom_urbanairship_analytics_Analytics_EventListener_ == null)
				cb_removeEventListener_Lcom_urbanairship_analytics_Analytics_EventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveEventListener_Lcom_urbanairship_analytics_Analytics_EventListener_);
			return cb_removeEventListener_Lcom_urbanairship_analytics_Analytics_EventListener_;
		}

		static void n_RemoveEventListener_Lcom_urbanairship_analytics_Analytics_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventListener)
		{
			global::UrbanAirship.Analytics.AnalyticsClass __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::UrbanAirship.Analytics.AnalyticsClass.IEventListener eventListener = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass.IEventListener> (native_eventListener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveEventListener (eventListener);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/method[@name='removeEventListener' and count(parameter)=1 and parameter[1][@type='com.urbanairship.analytics.Analytics.EventListener']]"
		[Register ("removeEventListener", "(Lcom/urbanairship/analytics/Analytics$EventListener;)V", "GetRemoveEventListener_Lcom_urbanairship_analytics_Analytics_EventListener_Handler")]
		public virtual unsafe void RemoveEventListener (global::UrbanAirship.Analytics.AnalyticsClass.IEventListener eventListener)
		{
			const string __id = "removeEventListener.(Lcom/urbanairship/analytics/Analytics$EventListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Reached from the Event remove accessor once IEventListenerImplementor.__IsEmpty
			// reports that no handler is left.
			__args [0] = new JniArgumentValue (eventListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventListener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (eventListener);
		}

		static Delegate cb_trackScreen_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetTrackScreen_Ljava_lang_String_Handler ()
		{
			if (cb_trackScreen_Ljava_lang_String_ == null)
				cb_trackScreen_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrackScreen_Ljava_lang_String_);
			return cb_trackScreen_Ljava_lang_String_;
		}

		static void n_TrackScreen_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_screen)
		{
			global::UrbanAirship.Analytics.AnalyticsClass __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The screen name is read from a caller-owned reference and passed to the virtual
			// TrackScreen, so an override sees the call Java makes.
			string screen = JNIEnv.GetString (native_screen, JniHandleOwnership.DoNotTransfer);
			__this.TrackScreen (screen);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/method[@name='trackScreen' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("trackScreen", "(Ljava/lang/String;)V", "GetTrackScreen_Ljava_lang_String_Handler")]
		public virtual unsafe void TrackScreen (string screen)
		{
			const string __id = "trackScreen.(Ljava/lang/String;)V";
			// One local reference for the screen name, deleted in finally whatever the Java call
			// does.
			IntPtr native_screen = JNIEnv.NewString (screen);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_screen);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_screen);
			}
		}

		static Delegate cb_uploadEvents;
#pragma warning disable 0169
		static Delegate GetUploadEventsHandler ()
		{
			if (cb_uploadEvents == null)
				cb_uploadEvents = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UploadEvents);
			return cb_uploadEvents;
		}

		static void n_UploadEvents (IntPtr jnienv, IntPtr native__this)
		{
			global::UrbanAirship.Analytics.AnalyticsClass __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java-side uploadEvents for a managed subclass; it forwards with no arguments and
			// returns nothing.
			__this.UploadEvents ();
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/method[@name='uploadEvents' and count(parameter)=0]"
		[Register ("uploadEvents", "()V", "GetUploadEventsHandler")]
		public virtual unsafe void UploadEvents ()
		{
			const string __id = "uploadEvents.()V";
			// No arguments, so null stands in for the argument array, and there is nothing to keep
			// alive or release.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics.Builder']"
		[global::Android.Runtime.Register ("com/urbanairship/analytics/Analytics$Builder", DoNotGenerateAcw = true)]
		public class Builder : global::Java.Lang.Object
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics.Builder']/field[@name='airshipChannel']"
			[Register ("airshipChannel")]
			public global::UrbanAirship.Channel.AirshipChannel AirshipChannel {
				// Reads and writes the Java builder's airshipChannel field directly through JNI
				// rather than calling a method, so no Java code runs when it is set. The getter
				// wraps whatever object the field holds at that moment.
				get {
					const string __id = "airshipChannel.Lcom/urbanairship/channel/AirshipChannel;";
					// GetObjectValue returns a local reference to the field's current object;
					// TransferLocalRef lets GetObject release it after wrapping.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::UrbanAirship.Channel.AirshipChannel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "airshipChannel.Lcom/urbanairship/channel/AirshipChannel;";
					// A local reference to the value's Java object is stored into the field by
					// SetValue. The field then holds its own reference, so the local one is
					// deleted in finally.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// A separate member table for the nested Java builder class. Builder methods resolve
			/// their IDs through this table, not the outer class's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/analytics/Analytics$Builder", typeof (global::UrbanAirship.Analytics.AnalyticsClass.Builder));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder handle; it creates no Java object.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::UrbanAirship.Analytics.AnalyticsClass.Builder __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the AnalyticsClass built by the virtual Build, possibly a managed
				// override, to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}

#pragma warning restore 0169

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics.Builder']/constructor[@name='Analytics.Builder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe Builder (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means this object was already bound to a Java instance while
				// being constructed; creating another here would leave two Java objects for one
				// wrapper.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Landroid/content/Context;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Given GetType(), so for a managed subclass this allocates an instance of that
				// subclass's Java counterpart instead of the plain builder class. The Java
				// constructor has not run yet.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Binding the handle before FinishCreateInstance lets any call back from the
				// running Java constructor find this managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor taking a Context on the object allocated above, with
				// the same argument array.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				GC.KeepAlive (context);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/urbanairship/analytics/Analytics;", "GetBuildHandler")]
			public virtual unsafe global::UrbanAirship.Analytics.AnalyticsClass Build ()
			{
				const string __id = "build.()Lcom/urbanairship/analytics/Analytics;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java result is wrapped as AnalyticsClass, reusing an existing managed peer
				// if one is registered for that Java object.
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_setActivityMonitor_Lcom_urbanairship_app_ActivityMonitor_;
#pragma warning disable 0169
			static Delegate GetSetActivityMonitor_Lcom_urbanairship_app_ActivityMonitor_Handler ()
			{
				if (cb_setActivityMonitor_Lcom_urbanairship_app_ActivityMonitor_ == null)
					cb_setActivityMonitor_Lcom_urbanairship_app_ActivityMonitor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetActivityMonitor_Lcom_urbanairship_app_ActivityMonitor_);
				return cb_setActivityMonitor_Lcom_urbanairship_app_ActivityMonitor_;
			}

			static IntPtr n_SetActivityMonitor_Lcom_urbanairship_app_ActivityMonitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activityMonitor)
			{
				global::UrbanAirship.Analytics.AnalyticsClass.Builder __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::UrbanAirship.App.IActivityMonitor activityMonitor = global::Java.Lang.Object.GetObject<global::UrbanAirship.App.IActivityMonitor> (native_activityMonitor, JniHandleOwnership.DoNotTransfer);
				// The setter returns a builder, so its managed result is converted to a new local
				// reference for the Java caller.
				return JNIEnv.ToLocalJniHandle (__this.SetActivityMonitor (activityMonitor));
			}

#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics.Builder']/method[@name='setActivityMonitor' and count(parameter)=1 and parameter[1][@type='com.urbanairship.app.ActivityMonitor']]"
			[Register ("setActivityMonitor", "(Lcom/urbanairship/app/ActivityMonitor;)Lcom/urbanairship/analytics/Analytics$Builder;", "GetSetActivityMonitor_Lcom_urbanairship_app_ActivityMonitor_Handler")]
			public virtual unsafe global::UrbanAirship.Analytics.AnalyticsClass.Builder SetActivityMonitor (global::UrbanAirship.App.IActivityMonitor activityMonitor)
			{
				const string __id = "setActivityMonitor.(Lcom/urbanairship/app/ActivityMonitor;)Lcom/urbanairship/analytics/Analytics$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (activityMonitor == null ? IntPtr.Zero : ((global::Java.Lang.Object) activityMonitor).Handle);
				// Builder setters return a builder so calls can chain, as in new
				// Builder(ctx).SetExecutor(e).Build(). The returned handle goes through the same
				// peer lookup, so chaining continues on a wrapper for whatever object Java
				// returned.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				global::UrbanAirship.Analytics.AnalyticsClass.Builder __result = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (activityMonitor);
				return __result;
			}

			static Delegate cb_setAirshipChannel_Lcom_urbanairship_channel_AirshipChannel_;
#pragma warning disable 0169
			static Delegate GetSetAirshipChannel_Lcom_urbanairship_channel_AirshipChannel_Handler ()
			{
				if (cb_setAirshipChannel_Lcom_urbanairship_channel_AirshipChannel_ == null)
					cb_setAirshipChannel_Lcom_urbanairship_channel_AirshipChannel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAirshipChannel_Lcom_urbanairship_channel_AirshipChannel_);
				return cb_setAirshipChannel_Lcom_urbanairship_channel_AirshipChannel_;
			}

			static IntPtr n_SetAirshipChannel_Lcom_urbanairship_channel_AirshipChannel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_airshipChannel)
			{
				global::UrbanAirship.Analytics.AnalyticsClass.Builder __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::UrbanAirship.Channel.AirshipChannel airshipChannel = global::Java.Lang.Object.GetObject<global::UrbanAirship.Channel.AirshipChannel> (native_airshipChannel, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetAirshipChannel (airshipChannel));
			}

#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics.Builder']/method[@name='setAirshipChannel' and count(parameter)=1 and parameter[1][@type='com.urbanairship.channel.AirshipChannel']]"
			[Register ("setAirshipChannel", "(Lcom/urbanairship/channel/AirshipChannel;)Lcom/urbanairship/analytics/Analytics$Builder;", "GetSetAirshipChannel_Lcom_urbanairship_channel_AirshipChannel_Handler")]
			public virtual unsafe global::UrbanAirship.Analytics.AnalyticsClass.Builder SetAirshipChannel (global::UrbanAirship.Channel.AirshipChannel airshipChannel)
			{
				const string __id = "setAirshipChannel.(Lcom/urbanairship/channel/AirshipChannel;)Lcom/urbanairship/analytics/Analytics$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Unlike assigning the AirshipChannel field property above, this path calls the
				// Java setAirshipChannel method.
				__args [0] = new JniArgumentValue (airshipChannel == null ? IntPtr.Zero : ((global::Java.Lang.Object) airshipChannel).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				global::UrbanAirship.Analytics.AnalyticsClass.Builder __result = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (airshipChannel);
				return __result;
			}

			static Delegate cb_setConfigOptions_Lcom_urbanairship_AirshipConfigOptions_;
#pragma warning disable 0169
			static Delegate GetSetConfigOptions_Lcom_urbanairship_AirshipConfigOptions_Handler ()
			{
				if (cb_setConfigOptions_Lcom_urbanairship_AirshipConfigOptions_ == null)
					cb_setConfigOptions_Lcom_urbanairship_AirshipConfigOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfigOptions_Lcom_urbanairship_AirshipConfigOptions_);
				return cb_setConfigOptions_Lcom_urbanairship_AirshipConfigOptions_;
			}

			static IntPtr n_SetConfigOptions_Lcom_urbanairship_AirshipConfigOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configOptions)
			{
				global::UrbanAirship.Analytics.AnalyticsClass.Builder __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::UrbanAirship.AirshipConfigOptions configOptions = global::Java.Lang.Object.GetObject<global::UrbanAirship.AirshipConfigOptions> (native_configOptions, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetConfigOptions (configOptions));
			}

#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics.Builder']/method[@name='setConfigOptions' and count(parameter)=1 and parameter[1][@type='com.urbanairship.AirshipConfigOptions']]"
			[Register ("setConfigOptions", "(Lcom/urbanairship/AirshipConfigOptions;)Lcom/urbanairship/analytics/Analytics$Builder;", "GetSetConfigOptions_Lcom_urbanairship_AirshipConfigOptions_Handler")]
			public virtual unsafe global::UrbanAirship.Analytics.AnalyticsClass.Builder SetConfigOptions (global::UrbanAirship.AirshipConfigOptions configOptions)
			{
				const string __id = "setConfigOptions.(Lcom/urbanairship/AirshipConfigOptions;)Lcom/urbanairship/analytics/Analytics$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null configOptions is sent as a zero handle; a non-null one is passed by its
				// handle and pinned by KeepAlive until the call is done.
				__args [0] = new JniArgumentValue (configOptions == null ? IntPtr.Zero : ((global::Java.Lang.Object) configOptions).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				global::UrbanAirship.Analytics.AnalyticsClass.Builder __result = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (configOptions);
				return __result;
			}

			static Delegate cb_setExecutor_Ljava_util_concurrent_Executor_;
#pragma warning disable 0169
			static Delegate GetSetExecutor_Ljava_util_concurrent_Executor_Handler ()
			{
				if (cb_setExecutor_Ljava_util_concurrent_Executor_ == null)
					cb_setExecutor_Ljava_util_concurrent_Executor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetExecutor_Ljava_util_concurrent_Executor_);
				return cb_setExecutor_Ljava_util_concurrent_Executor_;
			}

			static IntPtr n_SetExecutor_Ljava_util_concurrent_Executor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor)
			{
				global::UrbanAirship.Analytics.AnalyticsClass.Builder __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.Concurrent.IExecutor executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetExecutor (executor));
			}

#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics.Builder']/method[@name='setExecutor' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.Executor']]"
			[Register ("setExecutor", "(Ljava/util/concurrent/Executor;)Lcom/urbanairship/analytics/Analytics$Builder;", "GetSetExecutor_Ljava_util_concurrent_Executor_Handler")]
			public virtual unsafe global::UrbanAirship.Analytics.AnalyticsClass.Builder SetExecutor (global::Java.Util.Concurrent.IExecutor executor)
			{
				const string __id = "setExecutor.(Ljava/util/concurrent/Executor;)Lcom/urbanairship/analytics/Analytics$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// executor must be an IExecutor that derives from Java.Lang.Object, since the cast
				// to read its handle throws InvalidCastException for any other implementation.
				__args [0] = new JniArgumentValue (executor == null ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				global::UrbanAirship.Analytics.AnalyticsClass.Builder __result = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (executor);
				return __result;
			}

			static Delegate cb_setPreferenceDataStore_Lcom_urbanairship_PreferenceDataStore_;
#pragma warning disable 0169
			static Delegate GetSetPreferenceDataStore_Lcom_urbanairship_PreferenceDataStore_Handler ()
			{
				if (cb_setPreferenceDataStore_Lcom_urbanairship_PreferenceDataStore_ == null)
					cb_setPreferenceDataStore_Lcom_urbanairship_PreferenceDataStore_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPreferenceDataStore_Lcom_urbanairship_PreferenceDataStore_);
				return cb_setPreferenceDataStore_Lcom_urbanairship_PreferenceDataStore_;
			}

			static IntPtr n_SetPreferenceDataStore_Lcom_urbanairship_PreferenceDataStore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_preferenceDataStore)
			{
				global::UrbanAirship.Analytics.AnalyticsClass.Builder __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::UrbanAirship.PreferenceDataStore preferenceDataStore = global::Java.Lang.Object.GetObject<global::UrbanAirship.PreferenceDataStore> (native_preferenceDataStore, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetPreferenceDataStore (preferenceDataStore));
			}

#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics.Builder']/method[@name='setPreferenceDataStore' and count(parameter)=1 and parameter[1][@type='com.urbanairship.PreferenceDataStore']]"
			[Register ("setPreferenceDataStore", "(Lcom/urbanairship/PreferenceDataStore;)Lcom/urbanairship/analytics/Analytics$Builder;", "GetSetPreferenceDataStore_Lcom_urbanairship_PreferenceDataStore_Handler")]
			public virtual unsafe global::UrbanAirship.Analytics.AnalyticsClass.Builder SetPreferenceDataStore (global::UrbanAirship.PreferenceDataStore preferenceDataStore)
			{
				const string __id = "setPreferenceDataStore.(Lcom/urbanairship/PreferenceDataStore;)Lcom/urbanairship/analytics/Analytics$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same handle and KeepAlive pattern as the other builder setters, applied to the
				// preference store.
				__args [0] = new JniArgumentValue (preferenceDataStore == null ? IntPtr.Zero : ((global::Java.Lang.Object) preferenceDataStore).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				global::UrbanAirship.Analytics.AnalyticsClass.Builder __result = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (preferenceDataStore);
				return __result;
			}

		}

		/// <summary>
		/// Carries onEventAdded's two arguments to Event subscribers unchanged, under the
		/// positional names P0 and P1.
		/// </summary>
		public class EventEventArgs : global::System.EventArgs
		{

			public EventEventArgs (global::UrbanAirship.Analytics.Event p0, string p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::UrbanAirship.Analytics.Event p0;
			public global::UrbanAirship.Analytics.Event P0 {
				get { return p0; }
			}

			string p1;
			public string P1 {
				get { return p1; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.analytics']/interface[@name='Analytics.EventListener']"
		[Register ("com/urbanairship/analytics/Analytics$EventListener", "", "UrbanAirship.Analytics.AnalyticsClass/IEventListenerInvoker")]
		public interface IEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/interface[@name='Analytics.EventListener']/method[@name='onEventAdded' and count(parameter)=2 and parameter[1][@type='com.urbanairship.analytics.Event'] and parameter[2][@type='java.lang.String']]"
			[Register ("onEventAdded", "(Lcom/urbanairship/analytics/Event;Ljava/lang/String;)V", "GetOnEventAdded_Lcom_urbanairship_analytics_Event_Ljava_lang_String_Handler:UrbanAirship.Analytics.AnalyticsClass/IEventListenerInvoker, PelroFen.Android.Core")]
			void OnEventAdded (global::UrbanAirship.Analytics.Event p0, string p1);
		}

		/// <summary>
		/// Wraps a Java object that implements the Java EventListener interface but has no managed
		/// peer. The interface's Register attribute points the runtime here when such an object
		/// must be used as IEventListener. DoNotGenerateAcw means no Java-side wrapper class is
		/// created for this type.
		/// </summary>
		[global::Android.Runtime.Register ("com/urbanairship/analytics/Analytics$EventListener", DoNotGenerateAcw = true)]
		internal class IEventListenerInvoker : global::Java.Lang.Object, IEventListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/analytics/Analytics$EventListener", typeof (IEventListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// Returns the concrete Java class of the wrapped object, captured in the
				// constructor, rather than the interface's class.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class. It must outlive the constructor's
			/// JNI frame, and it is released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// new hides the base GetObject with an interface-typed version that returns the
			/// registered peer for handle or wraps it.
			/// </summary>
			public static new global::UrbanAirship.Analytics.AnalyticsClass.IEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass.IEventListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. An object that is not an
			/// EventListener throws InvalidCastException naming its Java class, and no wrapper is
			/// built around it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.urbanairship.analytics.Analytics.EventListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the class global reference and zeroes the field, so a second Dispose
				// finds zero and deletes nothing. Base disposal then releases the object handle.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one for the
				// field and then deleted, so the constructor leaves no local reference behind.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onEventAdded_Lcom_urbanairship_analytics_Event_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnEventAdded_Lcom_urbanairship_analytics_Event_Ljava_lang_String_Handler ()
			{
				if (cb_onEventAdded_Lcom_urbanairship_analytics_Event_Ljava_lang_String_ == null)
					cb_onEventAdded_Lcom_urbanairship_analytics_Event_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnEventAdded_Lcom_urbanairship_analytics_Event_Ljava_lang_String_);
				return cb_onEventAdded_Lcom_urbanairship_analytics_Event_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point for Java calls on an IEventListener implemented in C#. The event and
			/// string are read from caller-owned references and passed to the managed OnEventAdded.
			/// </summary>
			static void n_OnEventAdded_Lcom_urbanairship_analytics_Event_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::UrbanAirship.Analytics.AnalyticsClass.IEventListener __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::UrbanAirship.Analytics.Event p0 = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.Event> (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnEventAdded (p0, p1);
			}

#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance and looked up lazily from this object's own class on
			/// the first OnEventAdded.
			/// </summary>
			IntPtr id_onEventAdded_Lcom_urbanairship_analytics_Event_Ljava_lang_String_;
			public unsafe void OnEventAdded (global::UrbanAirship.Analytics.Event p0, string p1)
			{
				if (id_onEventAdded_Lcom_urbanairship_analytics_Event_Ljava_lang_String_ == IntPtr.Zero)
					id_onEventAdded_Lcom_urbanairship_analytics_Event_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onEventAdded", "(Lcom/urbanairship/analytics/Event;Ljava/lang/String;)V");
				// Only the string needs a new local reference, deleted after the call; p0 is
				// passed by its existing handle.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// CallVoidMethod dispatches virtually on the Java object, so the wrapped object's
				// own onEventAdded runs.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onEventAdded_Lcom_urbanairship_analytics_Event_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

		}

		/// <summary>
		/// Java-visible listener behind the Event C# event. The Register name gives it a Java class
		/// of its own, so passing it to AddEventListener registers it with Java, and Java's
		/// onEventAdded calls land in OnEventAdded here.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/urbanairship/analytics/Analytics_EventListenerImplementor")]
		internal sealed class IEventListenerImplementor : global::Java.Lang.Object, IEventListener {

			/// <summary>
			/// The AnalyticsClass that created this implementor, used as the sender of every event
			/// it raises.
			/// </summary>
			object sender;

			/// <summary>
			/// The base call allocates the Java object for the no-argument constructor signature
			/// before the body runs; FinishCreateInstance then runs that constructor against this
			/// peer's handle.
			/// </summary>
			public IEventListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/urbanairship/analytics/Analytics_EventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Multicast delegate combining every Event subscription; the Event accessors add to it
			/// and remove from it with += and -=.
			/// </summary>
			public EventHandler<global::UrbanAirship.Analytics.AnalyticsClass.EventEventArgs> Handler;
#pragma warning restore 0649

			public void OnEventAdded (global::UrbanAirship.Analytics.Event p0, string p1)
			{
				// Copying Handler to a local first means an unsubscribe between the null test and
				// the call cannot null it out. Each Java call raises one EventEventArgs holding
				// the event and the string Java passed.
				EventHandler<global::UrbanAirship.Analytics.AnalyticsClass.EventEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new global::UrbanAirship.Analytics.AnalyticsClass.EventEventArgs (p0, p1));
			}

			/// <summary>
			/// True once the last delegate has been removed, because removing it leaves Handler
			/// null. The Event remove accessor then unregisters the listener from Java.
			/// </summary>
			internal static bool __IsEmpty (global::UrbanAirship.Analytics.AnalyticsClass.IEventListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.analytics']/interface[@name='Analytics.ExtensionName']"
		[Register ("com/urbanairship/analytics/Analytics$ExtensionName", DoNotGenerateAcw=true)]
		internal class IExtensionNameInvoker : global::Java.Lang.Object, IExtensionName {
			/// <summary>
			/// Same wrapper pattern as IEventListenerInvoker, for the Java ExtensionName annotation
			/// interface. Its members are the java.lang.annotation.Annotation methods, each called
			/// through a method ID looked up from the object's class on first use.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/analytics/Analytics$ExtensionName", typeof (IExtensionNameInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static new global::UrbanAirship.Analytics.AnalyticsClass.IExtensionName GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass.IExtensionName> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects handles whose object is not an ExtensionName before any wrapper state is
				// set, throwing with the actual Java class name.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.urbanairship.analytics.Analytics.ExtensionName"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Frees the class global reference once; zeroing the field makes repeated disposal
				// harmless before base disposal releases the object.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IExtensionNameInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_annotationType;
#pragma warning disable 0169
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
				return cb_annotationType;
			}

			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				global::UrbanAirship.Analytics.AnalyticsClass.IExtensionName __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass.IExtensionName> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
			}
#pragma warning restore 0169

			IntPtr id_annotationType;
			public unsafe global::Java.Lang.Class AnnotationType ()
			{
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				// The local reference from CallObjectMethod goes to GetObject, which wraps it as a
				// Java.Lang.Class and releases it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				global::UrbanAirship.Analytics.AnalyticsClass.IExtensionName __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass.IExtensionName> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				// Java-side equals for a managed implementation: the other object is wrapped
				// without taking ownership and compared through the managed Equals.
				return __this.Equals (obj);
			}
#pragma warning restore 0169

			IntPtr id_equals_Ljava_lang_Object_;
			public unsafe bool Equals (global::Java.Lang.Object obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
				JValue* __args = stackalloc JValue [1];
				// obj is passed by its handle, so equality is decided by the Java equals of the
				// annotation object, not by managed reference identity.
				__args [0] = new JValue (obj);
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_equals_Ljava_lang_Object_, __args);
			}

			static Delegate cb_hashCode;
#pragma warning disable 0169
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHashCode);
				return cb_hashCode;
			}

			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				global::UrbanAirship.Analytics.AnalyticsClass.IExtensionName __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass.IExtensionName> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetHashCode ();
			}
#pragma warning restore 0169

			IntPtr id_hashCode;
			public unsafe int GetHashCode ()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				// Returns the Java hashCode of the annotation object, using a method ID cached on
				// first call.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_hashCode);
			}

			static Delegate cb_toString;
#pragma warning disable 0169
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
				return cb_toString;
			}

			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				global::UrbanAirship.Analytics.AnalyticsClass.IExtensionName __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Analytics.AnalyticsClass.IExtensionName> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.ToString ());
			}
#pragma warning restore 0169

			IntPtr id_toString;
			public unsafe string ToString ()
			{
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				// The Java toString result is converted to a managed string, and its local
				// reference is released.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}

		}

		public event EventHandler<global::UrbanAirship.Analytics.CustomEventAddedEventArgs> CustomEventAdded {
			// AddEventHandler reads weak_implementor_AddAnalyticsListener. If it holds no live
			// implementor, it builds one with __CreateIAnalyticsListenerImplementor, registers it
			// through AddAnalyticsListener and stores it weakly. It then attaches value to the
			// custom-event handler, so subscribing to all three analytics events registers one
			// Java listener, not three.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::UrbanAirship.Analytics.IAnalyticsListener, global::UrbanAirship.Analytics.IAnalyticsListenerImplementor>(
						ref weak_implementor_AddAnalyticsListener,
						__CreateIAnalyticsListenerImplementor,
						AddAnalyticsListener,
						__h => __h.OnCustomEventAddedHandler += value);
			}
			// RemoveEventHandler detaches value first, then asks
			// IAnalyticsListenerImplementor.__IsEmpty. Only when that reports true is
			// RemoveAnalyticsListener called and the weak reference cleared.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::UrbanAirship.Analytics.IAnalyticsListener, global::UrbanAirship.Analytics.IAnalyticsListenerImplementor>(
						ref weak_implementor_AddAnalyticsListener,
						global::UrbanAirship.Analytics.IAnalyticsListenerImplementor.__IsEmpty,
						__v => RemoveAnalyticsListener (__v),
						__h => __h.OnCustomEventAddedHandler -= value);
			}
		}

		public event EventHandler<global::UrbanAirship.Analytics.RegionEventAddedEventArgs> RegionEventAdded {
			// Shares the implementor and registration with CustomEventAdded and ScreenTracked;
			// only the handler it attaches to differs.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::UrbanAirship.Analytics.IAnalyticsListener, global::UrbanAirship.Analytics.IAnalyticsListenerImplementor>(
						ref weak_implementor_AddAnalyticsListener,
						__CreateIAnalyticsListenerImplementor,
						AddAnalyticsListener,
						__h => __h.OnRegionEventAddedHandler += value);
			}
			// Detaches from the region handler; the shared listener is unregistered only if the
			// empty check then passes.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::UrbanAirship.Analytics.IAnalyticsListener, global::UrbanAirship.Analytics.IAnalyticsListenerImplementor>(
						ref weak_implementor_AddAnalyticsListener,
						global::UrbanAirship.Analytics.IAnalyticsListenerImplementor.__IsEmpty,
						__v => RemoveAnalyticsListener (__v),
						__h => __h.OnRegionEventAddedHandler -= value);
			}
		}

		public event EventHandler<global::UrbanAirship.Analytics.ScreenTrackedEventArgs> ScreenTracked {
			// Third user of the shared analytics implementor; a first subscription here also
			// registers it if none is alive.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::UrbanAirship.Analytics.IAnalyticsListener, global::UrbanAirship.Analytics.IAnalyticsListenerImplementor>(
						ref weak_implementor_AddAnalyticsListener,
						__CreateIAnalyticsListenerImplementor,
						AddAnalyticsListener,
						__h => __h.OnScreenTrackedHandler += value);
			}
			// Removing a ScreenTracked handler unregisters the shared listener only when the empty
			// check finds the implementor empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::UrbanAirship.Analytics.IAnalyticsListener, global::UrbanAirship.Analytics.IAnalyticsListenerImplementor>(
						ref weak_implementor_AddAnalyticsListener,
						global::UrbanAirship.Analytics.IAnalyticsListenerImplementor.__IsEmpty,
						__v => RemoveAnalyticsListener (__v),
						__h => __h.OnScreenTrackedHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to AddEventHandler; it passes this into each new implementor.
		/// </summary>
		private global::UrbanAirship.Analytics.IAnalyticsListenerImplementor __CreateIAnalyticsListenerImplementor ()
		{
			return new global::UrbanAirship.Analytics.IAnalyticsListenerImplementor (this);
		}

		/// <summary>
		/// Weak slot for the IEventListenerImplementor behind Event. It is kept separate from the
		/// analytics-listener slot because that implementor registers through AddEventListener.
		/// </summary>
		private WeakReference weak_implementor_AddEventListener;

		public event EventHandler<global::UrbanAirship.Analytics.AnalyticsClass.EventEventArgs> Event {
			// The first subscription creates an IEventListenerImplementor, registers it through
			// AddEventListener and records it weakly; later subscriptions only add to its Handler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::UrbanAirship.Analytics.AnalyticsClass.IEventListener, global::UrbanAirship.Analytics.AnalyticsClass.IEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						__CreateIEventListenerImplementor,
						AddEventListener,
						__h => __h.Handler += value);
			}
			// Removes value from Handler, then unregisters through RemoveEventListener and clears
			// the slot once __IsEmpty finds Handler null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::UrbanAirship.Analytics.AnalyticsClass.IEventListener, global::UrbanAirship.Analytics.AnalyticsClass.IEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						global::UrbanAirship.Analytics.AnalyticsClass.IEventListenerImplementor.__IsEmpty,
						__v => RemoveEventListener (__v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the Event implementor; this becomes the sender passed to every Event
		/// subscriber.
		/// </summary>
		private global::UrbanAirship.Analytics.AnalyticsClass.IEventListenerImplementor __CreateIEventListenerImplementor ()
		{
			return new global::UrbanAirship.Analytics.AnalyticsClass.IEventListenerImplementor (this);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.analytics']/interface[@name='Analytics.ExtensionName']"
		[Register ("com/urbanairship/analytics/Analytics$ExtensionName", "", "UrbanAirship.Analytics.AnalyticsClass/IExtensionNameInvoker")]
		public interface IExtensionName : global::Java.Lang.Annotation.IAnnotation
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/field[@name='ACTION_SEND']"
		[Register ("ACTION_SEND")]
		public const string ActionSend = (string) "ACTION_SEND";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/field[@name='EXTENSION_CORDOVA']"
		[Register ("EXTENSION_CORDOVA")]
		public const string ExtensionCordova = (string) "cordova";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/field[@name='EXTENSION_FLUTTER']"
		[Register ("EXTENSION_FLUTTER")]
		public const string ExtensionFlutter = (string) "flutter";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/field[@name='EXTENSION_REACT_NATIVE']"
		[Register ("EXTENSION_REACT_NATIVE")]
		public const string ExtensionReactNative = (string) "react-native";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/field[@name='EXTENSION_UNITY']"
		[Register ("EXTENSION_UNITY")]
		public const string ExtensionUnity = (string) "unity";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/field[@name='EXTENSION_XAMARIN']"
		[Register ("EXTENSION_XAMARIN")]
		public const string ExtensionXamarin = (string) "xamarin";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Analytics']/field[@name='SCHEDULE_SEND_DELAY_SECONDS']"
		[Register ("SCHEDULE_SEND_DELAY_SECONDS")]
		public const long ScheduleSendDelaySeconds = (long) 10L;
	}
}
