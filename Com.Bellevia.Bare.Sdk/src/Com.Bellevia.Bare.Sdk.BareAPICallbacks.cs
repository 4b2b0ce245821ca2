/*
 * Wraps a Java object of the SDK's callbacks interface so managed code can use it as an
 * IBareAPICallbacks, and holds the entry points Java uses to reach managed implementations of that
 * interface. Calls go two ways: each public On... method sends a call to Java by looking up the
 * Java method ID once, packing arguments into a stack-allocated JValue array and calling
 * CallVoidMethod, while each static n_... function takes a call from Java, resolves the managed
 * peer for the receiver handle, converts the arguments and forwards them. Each Get...Handler
 * builds the delegate for one n_... function and caches it in a static field. The constructor must
 * run first: it checks the handle against the interface class and keeps a global reference to the
 * object's concrete class in class_ref, which every method ID lookup uses and which Dispose
 * releases.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Bellevia.Bare.Sdk {

	/// <summary>
	/// DoNotGenerateAcw=true keeps the Android build from emitting a Java class for this type, so
	/// it only maps onto the existing Java interface name and is used to wrap Java objects reached
	/// through a handle.
	/// </summary>
	[global::Android.Runtime.Register ("com/bellevia/bare/sdk/BareAPICallbacks", DoNotGenerateAcw=true)]
	internal class IBareAPICallbacksInvoker : global::Java.Lang.Object, IBareAPICallbacks {
		/// <summary>
		/// Binds the Java name "com/bellevia/bare/sdk/BareAPICallbacks" to this managed type. The
		/// class reference used by Validate is resolved through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bare/sdk/BareAPICallbacks", typeof (IBareAPICallbacksInvoker));

		/// <summary>
		/// Handle of the interface's own class, read from _members and shared by all instances;
		/// Validate tests incoming handles against it. It is not the same as class_ref, which is
		/// the concrete class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime the static _members, so every instance shares one peer-members object
		/// for the Java interface name.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class_ref rather than java_class_ref, so the base class sees
		/// the concrete runtime class of the wrapped object; after Dispose this is IntPtr.Zero.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, set once in the
		/// constructor. All GetMethodID calls below resolve against it, and Dispose deletes it and
		/// resets it to IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Maps a raw handle to a managed IBareAPICallbacks, reusing the peer the runtime already
		/// holds for that Java object when there is one; transfer says whether the caller's
		/// reference is handed over to the wrapper or stays with the caller.
		/// </summary>
		public static IBareAPICallbacks? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBareAPICallbacks> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object is not an instance
		/// of the interface class throws InvalidCastException, naming both class names, before the
		/// base class takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bellevia.bare.sdk.BareAPICallbacks"));
			return handle;
		}

		/// <summary>
		/// Releases class_ref before the base class drops the wrapped handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Deleting only when non-zero, then zeroing the field, keeps a second Dispose call
			// from freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Construction order matters: Validate first, then the base class takes the handle
		/// according to transfer, then the class reference is captured from that now-stored Handle.
		/// </summary>
		public IBareAPICallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI frame
			// and thread; promoting it to a global reference lets later calls on any thread use
			// class_ref. The local copy is deleted at once so it does not take a slot in the
			// frame's local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for calls from Java to onActivated. It is static, so one delegate serves
		/// all instances and is built only on the first request.
		/// </summary>
		static Delegate? cb_onActivated_Ljava_util_List_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the Android runtime binds to Java's onActivated when it registers
		/// native methods. JNINativeWrapper.CreateDelegate wraps n_OnActivated... so a managed
		/// exception goes to the runtime's handler instead of unwinding into Java. The delegate
		/// type in the cast must match the n_ parameter list: environment and receiver pointers,
		/// two object references, void return.
		/// </summary>
		static Delegate GetOnActivated_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_onActivated_Ljava_util_List_Ljava_util_List_ == null)
				cb_onActivated_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnActivated_Ljava_util_List_Ljava_util_List_);
			return cb_onActivated_Ljava_util_List_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point when Java calls onActivated: the receiver handle is resolved to its managed
		/// IBareAPICallbacks peer, both java.util.List arguments are wrapped as
		/// IList&lt;ConfigurationParameter&gt;, and the call is forwarded. Every handle uses
		/// DoNotTransfer because the references belong to the JNI call frame, which releases them
		/// when the call returns.
		/// </summary>
		static void n_OnActivated_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter>? p0 = global::Android.Runtime.JavaList<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter>? p1 = global::Android.Runtime.JavaList<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnActivated (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onActivated_Ljava_util_List_Ljava_util_List_;
		/// <summary>
		/// Sends onActivated to the wrapped Java object with two ConfigurationParameter lists.
		/// </summary>
		public unsafe void OnActivated (global::System.Collections.Generic.IList<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter>? p0, global::System.Collections.Generic.IList<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter>? p1)
		{
			// IntPtr.Zero marks a method ID that has not been looked up yet; GetMethodID then runs
			// once with the JNI signature (List, List) returning void, and later calls on this
			// instance reuse the stored ID.
			if (id_onActivated_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
				id_onActivated_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onActivated", "(Ljava/util/List;Ljava/util/List;)V");
			// ToLocalJniHandle gives a Java list for each managed list as a local reference owned
			// by this method, which is why both are deleted after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter>.ToLocalJniHandle (p1);
			// The stack array has exactly one JValue per Java parameter, in signature order: index
			// 0 for p0, index 1 for p1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onActivated_Ljava_util_List_Ljava_util_List_, __args);
			// Deletion must come after CallVoidMethod; freeing the lists earlier would pass Java
			// references that are no longer valid.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}


		/// <summary>
		/// Cached delegate for onBatteryLevelUpdated, built once and shared by all instances like
		/// the other cb_ fields.
		/// </summary>
		static Delegate? cb_onBatteryLevelUpdated_I;
#pragma warning disable 0169
		static Delegate GetOnBatteryLevelUpdated_IHandler ()
		{
			if (cb_onBatteryLevelUpdated_I == null)
				cb_onBatteryLevelUpdated_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnBatteryLevelUpdated_I);
			return cb_onBatteryLevelUpdated_I;
		}

		/// <summary>
		/// A Java int arrives as a plain C# int, so only the receiver needs resolving and nothing
		/// has to be converted or released.
		/// </summary>
		static void n_OnBatteryLevelUpdated_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBatteryLevelUpdated (p0);
		}
#pragma warning restore 0169

		IntPtr id_onBatteryLevelUpdated_I;
		/// <summary>
		/// Signature (I)V takes one Java int; the value goes straight into the JValue, so no local
		/// reference is made and none is deleted.
		/// </summary>
		public unsafe void OnBatteryLevelUpdated (int p0)
		{
			if (id_onBatteryLevelUpdated_I == IntPtr.Zero)
				id_onBatteryLevelUpdated_I = JNIEnv.GetMethodID (class_ref, "onBatteryLevelUpdated", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onBatteryLevelUpdated_I, __args);
		}

		/// <summary>
		/// onConfigured uses the same delegate type as onActivated, and its list handling in both
		/// directions matches onActivated step for step; the two differ only in the Java method
		/// name.
		/// </summary>
		static Delegate? cb_onConfigured_Ljava_util_List_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnConfigured_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_onConfigured_Ljava_util_List_Ljava_util_List_ == null)
				cb_onConfigured_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnConfigured_Ljava_util_List_Ljava_util_List_);
			return cb_onConfigured_Ljava_util_List_Ljava_util_List_;
		}

		/// <summary>
		/// Receiver and both lists are resolved with DoNotTransfer, leaving the frame's references
		/// to Java.
		/// </summary>
		static void n_OnConfigured_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter>? p0 = global::Android.Runtime.JavaList<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter>? p1 = global::Android.Runtime.JavaList<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConfigured (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onConfigured_Ljava_util_List_Ljava_util_List_;
		/// <summary>
		/// Its method ID lives in its own field, apart from onActivated's, since JNI resolves IDs
		/// by name and signature and the two names differ.
		/// </summary>
		public unsafe void OnConfigured (global::System.Collections.Generic.IList<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter>? p0, global::System.Collections.Generic.IList<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter>? p1)
		{
			if (id_onConfigured_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
				id_onConfigured_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onConfigured", "(Ljava/util/List;Ljava/util/List;)V");
			// Both lists become local references here and are freed after the call, as in
			// OnActivated.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onConfigured_Ljava_util_List_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}


		/// <summary>
		/// Cached delegate for onConnectedToDevice; the delegate type has one object reference
		/// after the environment and receiver pointers.
		/// </summary>
		static Delegate? cb_onConnectedToDevice_Lcom_bellevia_bare_sdk_operation_Device_;
#pragma warning disable 0169
		static Delegate GetOnConnectedToDevice_Lcom_bellevia_bare_sdk_operation_Device_Handler ()
		{
			if (cb_onConnectedToDevice_Lcom_bellevia_bare_sdk_operation_Device_ == null)
				cb_onConnectedToDevice_Lcom_bellevia_bare_sdk_operation_Device_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConnectedToDevice_Lcom_bellevia_bare_sdk_operation_Device_);
			return cb_onConnectedToDevice_Lcom_bellevia_bare_sdk_operation_Device_;
		}

		/// <summary>
		/// The Device argument is looked up or wrapped through GetObject with DoNotTransfer, so the
		/// managed wrapper does not take over the frame-owned reference.
		/// </summary>
		static void n_OnConnectedToDevice_Lcom_bellevia_bare_sdk_operation_Device_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Bellevia.Bare.Sdk.Operation.Device? p0 = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Operation.Device> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectedToDevice (p0);
		}
#pragma warning restore 0169

		IntPtr id_onConnectedToDevice_Lcom_bellevia_bare_sdk_operation_Device_;
		/// <summary>
		/// Sends onConnectedToDevice with a Device object reference.
		/// </summary>
		public unsafe void OnConnectedToDevice (global::Com.Bellevia.Bare.Sdk.Operation.Device? p0)
		{
			if (id_onConnectedToDevice_Lcom_bellevia_bare_sdk_operation_Device_ == IntPtr.Zero)
				id_onConnectedToDevice_Lcom_bellevia_bare_sdk_operation_Device_ = JNIEnv.GetMethodID (class_ref, "onConnectedToDevice", "(Lcom/bellevia/bare/sdk/operation/Device;)V");
			JValue* __args = stackalloc JValue [1];
			// A null p0 is sent as IntPtr.Zero, which Java receives as null; otherwise the
			// device's existing Handle is passed as it is, so no reference is created and none is
			// deleted afterwards.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onConnectedToDevice_Lcom_bellevia_bare_sdk_operation_Device_, __args);
		}


		static Delegate? cb_onDeactivated;
#pragma warning disable 0169
		/// <summary>
		/// Callbacks with no arguments use the two-pointer delegate type: only the environment and
		/// the receiver are passed.
		/// </summary>
		static Delegate GetOnDeactivatedHandler ()
		{
			if (cb_onDeactivated == null)
				cb_onDeactivated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDeactivated);
			return cb_onDeactivated;
		}

		static void n_OnDeactivated (IntPtr jnienv, IntPtr native__this)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDeactivated ();
		}
#pragma warning restore 0169

		IntPtr id_onDeactivated;
		/// <summary>
		/// With no arguments, the CallVoidMethod overload without a JValue array is used and
		/// nothing needs cleanup.
		/// </summary>
		public unsafe void OnDeactivated ()
		{
			if (id_onDeactivated == IntPtr.Zero)
				id_onDeactivated = JNIEnv.GetMethodID (class_ref, "onDeactivated", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDeactivated);
		}


		static Delegate? cb_onDebugCallback_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnDebugCallback_Ljava_lang_String_Handler ()
		{
			if (cb_onDebugCallback_Ljava_lang_String_ == null)
				cb_onDebugCallback_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDebugCallback_Ljava_lang_String_);
			return cb_onDebugCallback_Ljava_lang_String_;
		}

		/// <summary>
		/// GetString turns the Java string into a managed string; the Java reference stays owned by
		/// the call frame, as DoNotTransfer states.
		/// </summary>
		static void n_OnDebugCallback_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDebugCallback (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDebugCallback_Ljava_lang_String_;
		/// <summary>
		/// Sends a debug text to Java as a java.lang.String.
		/// </summary>
		public unsafe void OnDebugCallback (string? p0)
		{
			if (id_onDebugCallback_Ljava_lang_String_ == IntPtr.Zero)
				id_onDebugCallback_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDebugCallback", "(Ljava/lang/String;)V");
			// NewString creates a new Java string as a local reference, which this method owns and
			// deletes once the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDebugCallback_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}


		static Delegate? cb_onDeviceReady;
#pragma warning disable 0169
		static Delegate GetOnDeviceReadyHandler ()
		{
			if (cb_onDeviceReady == null)
				cb_onDeviceReady = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDeviceReady);
			return cb_onDeviceReady;
		}

		/// <summary>
		/// Only the receiver is resolved; onDeviceReady carries no data.
		/// </summary>
		static void n_OnDeviceReady (IntPtr jnienv, IntPtr native__this)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDeviceReady ();
		}
#pragma warning restore 0169

		IntPtr id_onDeviceReady;
		/// <summary>
		/// No arguments: the cached ID and the receiver Handle are all CallVoidMethod needs.
		/// </summary>
		public unsafe void OnDeviceReady ()
		{
			if (id_onDeviceReady == IntPtr.Zero)
				id_onDeviceReady = JNIEnv.GetMethodID (class_ref, "onDeviceReady", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDeviceReady);
		}


		static Delegate? cb_onDisconnectedFromDevice_Lcom_bellevia_bare_sdk_operation_Device_;
#pragma warning disable 0169
		static Delegate GetOnDisconnectedFromDevice_Lcom_bellevia_bare_sdk_operation_Device_Handler ()
		{
			if (cb_onDisconnectedFromDevice_Lcom_bellevia_bare_sdk_operation_Device_ == null)
				cb_onDisconnectedFromDevice_Lcom_bellevia_bare_sdk_operation_Device_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDisconnectedFromDevice_Lcom_bellevia_bare_sdk_operation_Device_);
			return cb_onDisconnectedFromDevice_Lcom_bellevia_bare_sdk_operation_Device_;
		}

		/// <summary>
		/// Device is resolved the same way as in the onConnectedToDevice entry point.
		/// </summary>
		static void n_OnDisconnectedFromDevice_Lcom_bellevia_bare_sdk_operation_Device_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Bellevia.Bare.Sdk.Operation.Device? p0 = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Operation.Device> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDisconnectedFromDevice (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDisconnectedFromDevice_Lcom_bellevia_bare_sdk_operation_Device_;
		/// <summary>
		/// Marshals the Device exactly as OnConnectedToDevice does; only the Java method name in
		/// the cached lookup differs.
		/// </summary>
		public unsafe void OnDisconnectedFromDevice (global::Com.Bellevia.Bare.Sdk.Operation.Device? p0)
		{
			if (id_onDisconnectedFromDevice_Lcom_bellevia_bare_sdk_operation_Device_ == IntPtr.Zero)
				id_onDisconnectedFromDevice_Lcom_bellevia_bare_sdk_operation_Device_ = JNIEnv.GetMethodID (class_ref, "onDisconnectedFromDevice", "(Lcom/bellevia/bare/sdk/operation/Device;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDisconnectedFromDevice_Lcom_bellevia_bare_sdk_operation_Device_, __args);
		}


		static Delegate? cb_onDiscoveredDevice_Lcom_bellevia_bare_sdk_operation_Device_;
#pragma warning disable 0169
		static Delegate GetOnDiscoveredDevice_Lcom_bellevia_bare_sdk_operation_Device_Handler ()
		{
			if (cb_onDiscoveredDevice_Lcom_bellevia_bare_sdk_operation_Device_ == null)
				cb_onDiscoveredDevice_Lcom_bellevia_bare_sdk_operation_Device_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDiscoveredDevice_Lcom_bellevia_bare_sdk_operation_Device_);
			return cb_onDiscoveredDevice_Lcom_bellevia_bare_sdk_operation_Device_;
		}

		/// <summary>
		/// Same conversion as the other Device callbacks: receiver and Device are both resolved
		/// without taking ownership.
		/// </summary>
		static void n_OnDiscoveredDevice_Lcom_bellevia_bare_sdk_operation_Device_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Bellevia.Bare.Sdk.Operation.Device? p0 = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Operation.Device> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDiscoveredDevice (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each instance looks up its own ID, because IDs come from class_ref; two wrappers around
		/// objects of different Java classes each resolve against their own class.
		/// </summary>
		IntPtr id_onDiscoveredDevice_Lcom_bellevia_bare_sdk_operation_Device_;
		public unsafe void OnDiscoveredDevice (global::Com.Bellevia.Bare.Sdk.Operation.Device? p0)
		{
			if (id_onDiscoveredDevice_Lcom_bellevia_bare_sdk_operation_Device_ == IntPtr.Zero)
				id_onDiscoveredDevice_Lcom_bellevia_bare_sdk_operation_Device_ = JNIEnv.GetMethodID (class_ref, "onDiscoveredDevice", "(Lcom/bellevia/bare/sdk/operation/Device;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDiscoveredDevice_Lcom_bellevia_bare_sdk_operation_Device_, __args);
		}


		static Delegate? cb_onEncounteredError_Lcom_bellevia_bare_sdk_model_BareError_;
#pragma warning disable 0169
		static Delegate GetOnEncounteredError_Lcom_bellevia_bare_sdk_model_BareError_Handler ()
		{
			if (cb_onEncounteredError_Lcom_bellevia_bare_sdk_model_BareError_ == null)
				cb_onEncounteredError_Lcom_bellevia_bare_sdk_model_BareError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEncounteredError_Lcom_bellevia_bare_sdk_model_BareError_);
			return cb_onEncounteredError_Lcom_bellevia_bare_sdk_model_BareError_;
		}

		static void n_OnEncounteredError_Lcom_bellevia_bare_sdk_model_BareError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! operator changes no value, so whatever GetObject returns for the BareError
			// handle, including null, reaches the handler.
			global::Com.Bellevia.Bare.Sdk.Model.BareError? p0 = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.BareError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnEncounteredError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onEncounteredError_Lcom_bellevia_bare_sdk_model_BareError_;
		/// <summary>
		/// Sends an error object to Java; a null p0 becomes IntPtr.Zero and Java receives null.
		/// </summary>
		public unsafe void OnEncounteredError (global::Com.Bellevia.Bare.Sdk.Model.BareError? p0)
		{
			if (id_onEncounteredError_Lcom_bellevia_bare_sdk_model_BareError_ == IntPtr.Zero)
				id_onEncounteredError_Lcom_bellevia_bare_sdk_model_BareError_ = JNIEnv.GetMethodID (class_ref, "onEncounteredError", "(Lcom/bellevia/bare/sdk/model/BareError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onEncounteredError_Lcom_bellevia_bare_sdk_model_BareError_, __args);
		}


		static Delegate? cb_onFirmwareUpdateCompleted_Z;
#pragma warning disable 0169
		static Delegate GetOnFirmwareUpdateCompleted_ZHandler ()
		{
			if (cb_onFirmwareUpdateCompleted_Z == null)
				cb_onFirmwareUpdateCompleted_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnFirmwareUpdateCompleted_Z);
			return cb_onFirmwareUpdateCompleted_Z;
		}

		/// <summary>
		/// The Java boolean, marked Z in the signature, arrives as a C# bool with no conversion
		/// step.
		/// </summary>
		static void n_OnFirmwareUpdateCompleted_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFirmwareUpdateCompleted (p0);
		}
#pragma warning restore 0169

		IntPtr id_onFirmwareUpdateCompleted_Z;
		/// <summary>
		/// JValue(bool) fills the boolean slot that the (Z)V signature expects; no reference is
		/// created.
		/// </summary>
		public unsafe void OnFirmwareUpdateCompleted (bool p0)
		{
			if (id_onFirmwareUpdateCompleted_Z == IntPtr.Zero)
				id_onFirmwareUpdateCompleted_Z = JNIEnv.GetMethodID (class_ref, "onFirmwareUpdateCompleted", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFirmwareUpdateCompleted_Z, __args);
		}


		static Delegate? cb_onFirmwareUpdateError_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnFirmwareUpdateError_IILjava_lang_String_Handler ()
		{
			if (cb_onFirmwareUpdateError_IILjava_lang_String_ == null)
				cb_onFirmwareUpdateError_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_OnFirmwareUpdateError_IILjava_lang_String_);
			return cb_onFirmwareUpdateError_IILjava_lang_String_;
		}

		/// <summary>
		/// Only the third argument needs conversion: p0 and p1 are Java ints passed straight
		/// through, and p2 is turned into a managed string by GetString.
		/// </summary>
		static void n_OnFirmwareUpdateError_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFirmwareUpdateError (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onFirmwareUpdateError_IILjava_lang_String_;
		/// <summary>
		/// Slot order in __args must follow (IILjava/lang/String;)V: p0 at 0, p1 at 1, the new
		/// string reference at 2. Swapping slots would give Java an int where it expects an object
		/// reference.
		/// </summary>
		public unsafe void OnFirmwareUpdateError (int p0, int p1, string? p2)
		{
			if (id_onFirmwareUpdateError_IILjava_lang_String_ == IntPtr.Zero)
				id_onFirmwareUpdateError_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onFirmwareUpdateError", "(IILjava/lang/String;)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFirmwareUpdateError_IILjava_lang_String_, __args);
			// Only native_p2 is deleted; the two int slots hold values, not references.
			JNIEnv.DeleteLocalRef (native_p2);
		}


		static Delegate? cb_onFirmwareUpdateProgressChanged_Ljava_lang_String_IFFII;
#pragma warning disable 0169
		static Delegate GetOnFirmwareUpdateProgressChanged_Ljava_lang_String_IFFIIHandler ()
		{
			if (cb_onFirmwareUpdateProgressChanged_Ljava_lang_String_IFFII == null)
				cb_onFirmwareUpdateProgressChanged_Ljava_lang_String_IFFII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIFFII_V) n_OnFirmwareUpdateProgressChanged_Ljava_lang_String_IFFII);
			return cb_onFirmwareUpdateProgressChanged_Ljava_lang_String_IFFII;
		}

		/// <summary>
		/// Six Java arguments arrive: a string, an int, two floats and two ints; only the string
		/// needs conversion, the numbers are forwarded as they are.
		/// </summary>
		static void n_OnFirmwareUpdateProgressChanged_Ljava_lang_String_IFFII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, float p2, float p3, int p4, int p5)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFirmwareUpdateProgressChanged (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		IntPtr id_onFirmwareUpdateProgressChanged_Ljava_lang_String_IFFII;
		/// <summary>
		/// Trace: NewString makes one local reference for p0 in __args[0]; p1 to p5 fill __args[1]
		/// to __args[5] as int, float, float, int, int, matching (Ljava/lang/String;IFFII)V. After
		/// the call only native_p0 is deleted, since the numeric slots hold values.
		/// </summary>
		public unsafe void OnFirmwareUpdateProgressChanged (string? p0, int p1, float p2, float p3, int p4, int p5)
		{
			if (id_onFirmwareUpdateProgressChanged_Ljava_lang_String_IFFII == IntPtr.Zero)
				id_onFirmwareUpdateProgressChanged_Ljava_lang_String_IFFII = JNIEnv.GetMethodID (class_ref, "onFirmwareUpdateProgressChanged", "(Ljava/lang/String;IFFII)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFirmwareUpdateProgressChanged_Ljava_lang_String_IFFII, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}


		static Delegate? cb_onFirmwareUpdateStatusChanged_Lcom_bellevia_bare_sdk_update_FirmwareUpdateStatus_;
#pragma warning disable 0169
		static Delegate GetOnFirmwareUpdateStatusChanged_Lcom_bellevia_bare_sdk_update_FirmwareUpdateStatus_Handler ()
		{
			if (cb_onFirmwareUpdateStatusChanged_Lcom_bellevia_bare_sdk_update_FirmwareUpdateStatus_ == null)
				cb_onFirmwareUpdateStatusChanged_Lcom_bellevia_bare_sdk_update_FirmwareUpdateStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFirmwareUpdateStatusChanged_Lcom_bellevia_bare_sdk_update_FirmwareUpdateStatus_);
			return cb_onFirmwareUpdateStatusChanged_Lcom_bellevia_bare_sdk_update_FirmwareUpdateStatus_;
		}

		/// <summary>
		/// The FirmwareUpdateStatus argument is resolved through GetObject without taking
		/// ownership, like the other object arguments.
		/// </summary>
		static void n_OnFirmwareUpdateStatusChanged_Lcom_bellevia_bare_sdk_update_FirmwareUpdateStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Bellevia.Bare.Sdk.Update.FirmwareUpdateStatus? p0 = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Update.FirmwareUpdateStatus> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFirmwareUpdateStatusChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onFirmwareUpdateStatusChanged_Lcom_bellevia_bare_sdk_update_FirmwareUpdateStatus_;
		/// <summary>
		/// Passes the status object's existing Handle, or IntPtr.Zero for null, so nothing is
		/// deleted afterwards.
		/// </summary>
		public unsafe void OnFirmwareUpdateStatusChanged (global::Com.Bellevia.Bare.Sdk.Update.FirmwareUpdateStatus? p0)
		{
			if (id_onFirmwareUpdateStatusChanged_Lcom_bellevia_bare_sdk_update_FirmwareUpdateStatus_ == IntPtr.Zero)
				id_onFirmwareUpdateStatusChanged_Lcom_bellevia_bare_sdk_update_FirmwareUpdateStatus_ = JNIEnv.GetMethodID (class_ref, "onFirmwareUpdateStatusChanged", "(Lcom/bellevia/bare/sdk/update/FirmwareUpdateStatus;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFirmwareUpdateStatusChanged_Lcom_bellevia_bare_sdk_update_FirmwareUpdateStatus_, __args);
		}


		static Delegate? cb_onLogReceived_Lcom_bellevia_bare_sdk_model_SmrLog_;
#pragma warning disable 0169
		static Delegate GetOnLogReceived_Lcom_bellevia_bare_sdk_model_SmrLog_Handler ()
		{
			if (cb_onLogReceived_Lcom_bellevia_bare_sdk_model_SmrLog_ == null)
				cb_onLogReceived_Lcom_bellevia_bare_sdk_model_SmrLog_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLogReceived_Lcom_bellevia_bare_sdk_model_SmrLog_);
			return cb_onLogReceived_Lcom_bellevia_bare_sdk_model_SmrLog_;
		}

		/// <summary>
		/// The SmrLog argument is resolved the same way; the receiver and the log both stay owned
		/// by the JNI frame.
		/// </summary>
		static void n_OnLogReceived_Lcom_bellevia_bare_sdk_model_SmrLog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Bellevia.Bare.Sdk.Model.SmrLog? p0 = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.SmrLog> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLogReceived (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLogReceived_Lcom_bellevia_bare_sdk_model_SmrLog_;
		/// <summary>
		/// Sends a SmrLog object to Java using its existing Handle, or IntPtr.Zero when p0 is null.
		/// </summary>
		public unsafe void OnLogReceived (global::Com.Bellevia.Bare.Sdk.Model.SmrLog? p0)
		{
			if (id_onLogReceived_Lcom_bellevia_bare_sdk_model_SmrLog_ == IntPtr.Zero)
				id_onLogReceived_Lcom_bellevia_bare_sdk_model_SmrLog_ = JNIEnv.GetMethodID (class_ref, "onLogReceived", "(Lcom/bellevia/bare/sdk/model/SmrLog;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLogReceived_Lcom_bellevia_bare_sdk_model_SmrLog_, __args);
		}


		static Delegate? cb_onReboot;
#pragma warning disable 0169
		static Delegate GetOnRebootHandler ()
		{
			if (cb_onReboot == null)
				cb_onReboot = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnReboot);
			return cb_onReboot;
		}

		/// <summary>
		/// onReboot carries no data; only the receiver is resolved.
		/// </summary>
		static void n_OnReboot (IntPtr jnienv, IntPtr native__this)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnReboot ();
		}
#pragma warning restore 0169

		IntPtr id_onReboot;
		/// <summary>
		/// Cached-ID call with no arguments, as for the other parameterless callbacks.
		/// </summary>
		public unsafe void OnReboot ()
		{
			if (id_onReboot == IntPtr.Zero)
				id_onReboot = JNIEnv.GetMethodID (class_ref, "onReboot", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReboot);
		}


		static Delegate? cb_onReset;
#pragma warning disable 0169
		static Delegate GetOnResetHandler ()
		{
			if (cb_onReset == null)
				cb_onReset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnReset);
			return cb_onReset;
		}

		/// <summary>
		/// onReset follows the same parameterless path: resolve the receiver, forward the call.
		/// </summary>
		static void n_OnReset (IntPtr jnienv, IntPtr native__this)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnReset ();
		}
#pragma warning restore 0169

		IntPtr id_onReset;
		public unsafe void OnReset ()
		{
			if (id_onReset == IntPtr.Zero)
				id_onReset = JNIEnv.GetMethodID (class_ref, "onReset", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReset);
		}


		static Delegate? cb_onScanning_Z;
#pragma warning disable 0169
		static Delegate GetOnScanning_ZHandler ()
		{
			if (cb_onScanning_Z == null)
				cb_onScanning_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnScanning_Z);
			return cb_onScanning_Z;
		}

		/// <summary>
		/// The scanning flag arrives as a C# bool from the Java boolean.
		/// </summary>
		static void n_OnScanning_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnScanning (p0);
		}
#pragma warning restore 0169

		IntPtr id_onScanning_Z;
		/// <summary>
		/// Sends the flag under signature (Z)V; no references are made or freed.
		/// </summary>
		public unsafe void OnScanning (bool p0)
		{
			if (id_onScanning_Z == IntPtr.Zero)
				id_onScanning_Z = JNIEnv.GetMethodID (class_ref, "onScanning", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onScanning_Z, __args);
		}


		static Delegate? cb_onTestCanceled;
#pragma warning disable 0169
		static Delegate GetOnTestCanceledHandler ()
		{
			if (cb_onTestCanceled == null)
				cb_onTestCanceled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnTestCanceled);
			return cb_onTestCanceled;
		}

		/// <summary>
		/// Only the receiver is resolved before forwarding onTestCanceled.
		/// </summary>
		static void n_OnTestCanceled (IntPtr jnienv, IntPtr native__this)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTestCanceled ();
		}
#pragma warning restore 0169

		IntPtr id_onTestCanceled;
		public unsafe void OnTestCanceled ()
		{
			if (id_onTestCanceled == IntPtr.Zero)
				id_onTestCanceled = JNIEnv.GetMethodID (class_ref, "onTestCanceled", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTestCanceled);
		}


		static Delegate? cb_onTestPreparing;
#pragma warning disable 0169
		static Delegate GetOnTestPreparingHandler ()
		{
			if (cb_onTestPreparing == null)
				cb_onTestPreparing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnTestPreparing);
			return cb_onTestPreparing;
		}

		/// <summary>
		/// Same parameterless entry path for onTestPreparing.
		/// </summary>
		static void n_OnTestPreparing (IntPtr jnienv, IntPtr native__this)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTestPreparing ();
		}
#pragma warning restore 0169

		IntPtr id_onTestPreparing;
		public unsafe void OnTestPreparing ()
		{
			if (id_onTestPreparing == IntPtr.Zero)
				id_onTestPreparing = JNIEnv.GetMethodID (class_ref, "onTestPreparing", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTestPreparing);
		}


		static Delegate? cb_onTestReady;
#pragma warning disable 0169
		static Delegate GetOnTestReadyHandler ()
		{
			if (cb_onTestReady == null)
				cb_onTestReady = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnTestReady);
			return cb_onTestReady;
		}

		/// <summary>
		/// Same parameterless entry path for onTestReady.
		/// </summary>
		static void n_OnTestReady (IntPtr jnienv, IntPtr native__this)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTestReady ();
		}
#pragma warning restore 0169

		IntPtr id_onTestReady;
		public unsafe void OnTestReady ()
		{
			if (id_onTestReady == IntPtr.Zero)
				id_onTestReady = JNIEnv.GetMethodID (class_ref, "onTestReady", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTestReady);
		}


		static Delegate? cb_onTestResultReady_Lcom_bellevia_bare_sdk_model_BrACTestResult_;
#pragma warning disable 0169
		static Delegate GetOnTestResultReady_Lcom_bellevia_bare_sdk_model_BrACTestResult_Handler ()
		{
			if (cb_onTestResultReady_Lcom_bellevia_bare_sdk_model_BrACTestResult_ == null)
				cb_onTestResultReady_Lcom_bellevia_bare_sdk_model_BrACTestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTestResultReady_Lcom_bellevia_bare_sdk_model_BrACTestResult_);
			return cb_onTestResultReady_Lcom_bellevia_bare_sdk_model_BrACTestResult_;
		}

		/// <summary>
		/// The BrACTestResult argument is resolved through GetObject with DoNotTransfer, so the JNI
		/// frame keeps ownership of the reference.
		/// </summary>
		static void n_OnTestResultReady_Lcom_bellevia_bare_sdk_model_BrACTestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Bellevia.Bare.Sdk.Model.BrACTestResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.BrACTestResult> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTestResultReady (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTestResultReady_Lcom_bellevia_bare_sdk_model_BrACTestResult_;
		/// <summary>
		/// Sends a BrACTestResult to Java using its existing Handle, or IntPtr.Zero for null; no
		/// local reference is created.
		/// </summary>
		public unsafe void OnTestResultReady (global::Com.Bellevia.Bare.Sdk.Model.BrACTestResult? p0)
		{
			if (id_onTestResultReady_Lcom_bellevia_bare_sdk_model_BrACTestResult_ == IntPtr.Zero)
				id_onTestResultReady_Lcom_bellevia_bare_sdk_model_BrACTestResult_ = JNIEnv.GetMethodID (class_ref, "onTestResultReady", "(Lcom/bellevia/bare/sdk/model/BrACTestResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTestResultReady_Lcom_bellevia_bare_sdk_model_BrACTestResult_, __args);
		}


		static Delegate? cb_onTestSampleCollected;
#pragma warning disable 0169
		static Delegate GetOnTestSampleCollectedHandler ()
		{
			if (cb_onTestSampleCollected == null)
				cb_onTestSampleCollected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnTestSampleCollected);
			return cb_onTestSampleCollected;
		}

		/// <summary>
		/// Same parameterless entry path for onTestSampleCollected.
		/// </summary>
		static void n_OnTestSampleCollected (IntPtr jnienv, IntPtr native__this)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTestSampleCollected ();
		}
#pragma warning restore 0169

		IntPtr id_onTestSampleCollected;
		public unsafe void OnTestSampleCollected ()
		{
			if (id_onTestSampleCollected == IntPtr.Zero)
				id_onTestSampleCollected = JNIEnv.GetMethodID (class_ref, "onTestSampleCollected", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTestSampleCollected);
		}


		static Delegate? cb_onTestSampleDetected;
#pragma warning disable 0169
		static Delegate GetOnTestSampleDetectedHandler ()
		{
			if (cb_onTestSampleDetected == null)
				cb_onTestSampleDetected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnTestSampleDetected);
			return cb_onTestSampleDetected;
		}

		/// <summary>
		/// Same parameterless entry path for onTestSampleDetected.
		/// </summary>
		static void n_OnTestSampleDetected (IntPtr jnienv, IntPtr native__this)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTestSampleDetected ();
		}
#pragma warning restore 0169

		IntPtr id_onTestSampleDetected;
		public unsafe void OnTestSampleDetected ()
		{
			if (id_onTestSampleDetected == IntPtr.Zero)
				id_onTestSampleDetected = JNIEnv.GetMethodID (class_ref, "onTestSampleDetected", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTestSampleDetected);
		}


		static Delegate? cb_onTransmitted;
#pragma warning disable 0169
		static Delegate GetOnTransmittedHandler ()
		{
			if (cb_onTransmitted == null)
				cb_onTransmitted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnTransmitted);
			return cb_onTransmitted;
		}

		/// <summary>
		/// Same parameterless entry path for onTransmitted.
		/// </summary>
		static void n_OnTransmitted (IntPtr jnienv, IntPtr native__this)
		{
			IBareAPICallbacks __this = global::Java.Lang.Object.GetObject<IBareAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTransmitted ();
		}
#pragma warning restore 0169

		IntPtr id_onTransmitted;
		/// <summary>
		/// Looks up onTransmitted with signature ()V on first use, then calls it on the wrapped
		/// Handle with no argument array.
		/// </summary>
		public unsafe void OnTransmitted ()
		{
			if (id_onTransmitted == IntPtr.Zero)
				id_onTransmitted = JNIEnv.GetMethodID (class_ref, "onTransmitted", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTransmitted);
		}

	}
}
