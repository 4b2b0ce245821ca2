/*
 * Lets managed code call a Java object that implements the SDK's callbacks interface, and lets
 * Java call a managed implementation of that same interface. Each interface member comes in two
 * parts. The first is a static delegate, built lazily by a Get…Handler method around a static n_
 * method; n_ finds the managed peer for the incoming JNI handle, converts the arguments and
 * forwards the call. The second is an instance method that looks up and caches a JNI method ID on
 * class_ref, packs its arguments into a JValue buffer, calls into Java and then frees any local
 * references it made. The constructor must run first, because it checks the handle and stores the
 * global class reference that every method-ID lookup needs; Dispose releases that reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Bluetoothmodule.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/interface[@name='BluetoothModuleAPICallbacks']"
	[Register ("com/bellevia/bluetoothmodule/sdk/BluetoothModuleAPICallbacks", DoNotGenerateAcw=true)]
	internal class IBluetoothModuleAPICallbacksInvoker : Java.Lang.Object, global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks {
		/// <summary>
		/// Shared by all instances; ties the Java interface name to this managed type, and supplies
		/// java_class_ref, JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bluetoothmodule/sdk/BluetoothModuleAPICallbacks", typeof (IBluetoothModuleAPICallbacksInvoker));

		/// <summary>
		/// The interface's own class handle, used only by Validate for its instance-of check. It is
		/// not class_ref, which holds the concrete runtime class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden from the debugger and editor; it just hands the shared _members table to the base
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker type, as recorded in _members, as the managed threshold type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A JNI global reference owned by this instance. It is created in the constructor and
		/// deleted and zeroed in Dispose. Every method-ID lookup below passes it to GetMethodID, so
		/// those lookups depend on construction having finished and Dispose not having run yet.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a Java handle through Java.Lang.Object.GetObject, typed
		/// as the interface. The transfer argument decides whether the wrapper takes over the
		/// caller's reference; "new" hides the base class's static GetObject.
		/// </summary>
		public static new IBluetoothModuleAPICallbacks GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IBluetoothModuleAPICallbacks> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the interface throws InvalidCastException before any wrapper state exists. The
		/// message names the object's actual Java class and the interface's Java name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bellevia.bluetoothmodule.sdk.BluetoothModuleAPICallbacks"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and then zeroes the field, so a second Dispose finds
		/// zero and deletes nothing. It then lets the base class release the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already accepted the handle by the time this body runs, and Handle is set
		/// by the base constructor.
		/// </summary>
		public IBluetoothModuleAPICallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which stays valid only in the current JNI
			// frame. It is promoted to a global reference so later calls on any frame can use it,
			// and the local copy is deleted so it does not take up a slot in the local reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate serves every instance for the life of the process; it stays null
		/// until the handler is first requested.
		/// </summary>
		static Delegate cb_isNetworkUp;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_IsNetworkUp in a delegate through JNINativeWrapper.CreateDelegate on the first
		/// request and returns the cached delegate on every later request.
		/// </summary>
		static Delegate GetIsNetworkUpHandler ()
		{
			if (cb_isNetworkUp == null)
				cb_isNetworkUp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNetworkUp);
			return cb_isNetworkUp;
		}

		/// <summary>
		/// Called when Java invokes isNetworkUp on an object backed by managed code. DoNotTransfer
		/// leaves ownership of native__this with the Java caller, and the managed property's value
		/// is returned directly as the JNI boolean.
		/// </summary>
		static bool n_IsNetworkUp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNetworkUp;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID; zero means it has not been looked up yet. The
		/// other id_ fields below follow the same rule.
		/// </summary>
		IntPtr id_isNetworkUp;
		public unsafe bool IsNetworkUp {
			get {
				// The "()Z" signature selects a method that takes no arguments and returns a
				// boolean. The lookup runs once per instance and reuses the ID after that.
				if (id_isNetworkUp == IntPtr.Zero)
					id_isNetworkUp = JNIEnv.GetMethodID (class_ref, "isNetworkUp", "()Z");
				// Calls the Java method on this instance's handle and returns its boolean result
				// as a C# bool.
				return JNIEnv.CallBooleanMethod (Handle, id_isNetworkUp);
			}
		}

		/// <summary>
		/// Holds the delegate for connectToGateway; it is created once and shared by all instances.
		/// </summary>
		static Delegate cb_connectToGateway_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same lazy pattern as the other handlers: the delegate is built on the first
		/// request and then reused.
		/// </summary>
		static Delegate GetConnectToGateway_Ljava_lang_String_IHandler ()
		{
			if (cb_connectToGateway_Ljava_lang_String_I == null)
				cb_connectToGateway_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_ConnectToGateway_Ljava_lang_String_I);
			return cb_connectToGateway_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the Java string to a managed string without taking ownership of native_p0, then
		/// forwards the string and the int unchanged.
		/// </summary>
		static void n_ConnectToGateway_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConnectToGateway (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_connectToGateway_Ljava_lang_String_I;
		/// <summary>
		/// The arguments go into the buffer in the order the signature "(Ljava/lang/String;I)V"
		/// declares. For example, ConnectToGateway("gw", 5) stores the new Java string's handle in
		/// slot 0 and 5 in slot 1.
		/// </summary>
		public unsafe void ConnectToGateway (string p0, int p1)
		{
			if (id_connectToGateway_Ljava_lang_String_I == IntPtr.Zero)
				id_connectToGateway_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "connectToGateway", "(Ljava/lang/String;I)V");
			// Creates a new Java string as a local reference. This method owns it and must delete
			// it once the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The two-slot buffer lives on the stack and is freed when the method returns, so it
			// needs no pinning or manual release.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_connectToGateway_Ljava_lang_String_I, __args);
			// The Java call has finished, so the local string reference is no longer needed. If
			// the Java side kept the string, it holds its own reference to it.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_disconnectFromGateway;
#pragma warning disable 0169
		static Delegate GetDisconnectFromGatewayHandler ()
		{
			if (cb_disconnectFromGateway == null)
				cb_disconnectFromGateway = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisconnectFromGateway);
			return cb_disconnectFromGateway;
		}

		/// <summary>
		/// Forwards a call with no arguments to the managed implementation's DisconnectFromGateway.
		/// </summary>
		static void n_DisconnectFromGateway (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisconnectFromGateway ();
		}
#pragma warning restore 0169

		IntPtr id_disconnectFromGateway;
		/// <summary>
		/// Takes no arguments, so it builds no JValue buffer and has nothing to free; it uses the
		/// "()V" signature.
		/// </summary>
		public unsafe void DisconnectFromGateway ()
		{
			if (id_disconnectFromGateway == IntPtr.Zero)
				id_disconnectFromGateway = JNIEnv.GetMethodID (class_ref, "disconnectFromGateway", "()V");
			JNIEnv.CallVoidMethod (Handle, id_disconnectFromGateway);
		}

		static Delegate cb_logDebug_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the logDebug delegate once; the logError and logInfo handlers below follow the
		/// same shape.
		/// </summary>
		static Delegate GetLogDebug_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_logDebug_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_logDebug_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_LogDebug_Ljava_lang_String_Ljava_lang_String_);
			return cb_logDebug_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings to managed strings, keeping their order, and leaves ownership
		/// of both references with the caller.
		/// </summary>
		static void n_LogDebug_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LogDebug (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_logDebug_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Creates both Java strings before the call and deletes both afterwards. The buffer order
		/// must match "(Ljava/lang/String;Ljava/lang/String;)V": p0 is the first string and p1 the
		/// second.
		/// </summary>
		public unsafe void LogDebug (string p0, string p1)
		{
			if (id_logDebug_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_logDebug_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "logDebug", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_logDebug_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_logError_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogError_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_logError_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_logError_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_LogError_Ljava_lang_String_Ljava_lang_String_);
			return cb_logError_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles logError exactly as the logDebug handler does, forwarding two converted strings
		/// to LogError.
		/// </summary>
		static void n_LogError_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LogError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_logError_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Follows the same marshalling steps as LogDebug but calls the Java method named
		/// "logError".
		/// </summary>
		public unsafe void LogError (string p0, string p1)
		{
			if (id_logError_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_logError_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "logError", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_logError_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_logInfo_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogInfo_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_logInfo_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_logInfo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_LogInfo_Ljava_lang_String_Ljava_lang_String_);
			return cb_logInfo_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles logInfo exactly as the other two logging handlers do, forwarding two converted
		/// strings to LogInfo.
		/// </summary>
		static void n_LogInfo_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LogInfo (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_logInfo_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Follows the same marshalling steps as LogDebug but calls the Java method named
		/// "logInfo".
		/// </summary>
		public unsafe void LogInfo (string p0, string p1)
		{
			if (id_logInfo_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_logInfo_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "logInfo", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_logInfo_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onDeviceConnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_;
#pragma warning disable 0169
		static Delegate GetOnDeviceConnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_Handler ()
		{
			if (cb_onDeviceConnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_ == null)
				cb_onDeviceConnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDeviceConnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_);
			return cb_onDeviceConnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_;
		}

		/// <summary>
		/// Wraps the incoming Java Device handle as a managed Device through GetObject, without
		/// taking ownership, and passes it to OnDeviceConnected.
		/// </summary>
		static void n_OnDeviceConnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device p0 = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDeviceConnected (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDeviceConnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_;
		/// <summary>
		/// Passes the Device's existing handle and makes no new reference, so unlike the string
		/// methods there is no local reference to delete after the call.
		/// </summary>
		public unsafe void OnDeviceConnected (global::Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device p0)
		{
			if (id_onDeviceConnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_ == IntPtr.Zero)
				id_onDeviceConnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_ = JNIEnv.GetMethodID (class_ref, "onDeviceConnected", "(Lcom/bellevia/bluetoothmodule/sdk/operation/Device;)V");
			JValue* __args = stackalloc JValue [1];
			// A null Device becomes IntPtr.Zero, which Java receives as null. Any other Device is
			// cast to Java.Lang.Object to reach its Handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onDeviceConnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_, __args);
		}

		static Delegate cb_onDeviceDisconnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_;
#pragma warning disable 0169
		static Delegate GetOnDeviceDisconnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_Handler ()
		{
			if (cb_onDeviceDisconnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_ == null)
				cb_onDeviceDisconnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDeviceDisconnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_);
			return cb_onDeviceDisconnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_;
		}

		/// <summary>
		/// Works the same way as the connected handler, but forwards to OnDeviceDisconnected.
		/// </summary>
		static void n_OnDeviceDisconnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device p0 = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDeviceDisconnected (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDeviceDisconnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_;
		/// <summary>
		/// Passes its argument like OnDeviceConnected, but calls the Java method named
		/// "onDeviceDisconnected".
		/// </summary>
		public unsafe void OnDeviceDisconnected (global::Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device p0)
		{
			if (id_onDeviceDisconnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_ == IntPtr.Zero)
				id_onDeviceDisconnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_ = JNIEnv.GetMethodID (class_ref, "onDeviceDisconnected", "(Lcom/bellevia/bluetoothmodule/sdk/operation/Device;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onDeviceDisconnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_, __args);
		}

		static Delegate cb_onDeviceDiscovered_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_;
#pragma warning disable 0169
		static Delegate GetOnDeviceDiscovered_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_Handler ()
		{
			if (cb_onDeviceDiscovered_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_ == null)
				cb_onDeviceDiscovered_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDeviceDiscovered_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_);
			return cb_onDeviceDiscovered_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_;
		}

		/// <summary>
		/// Works the same way as the connected handler, but forwards to OnDeviceDiscovered.
		/// </summary>
		static void n_OnDeviceDiscovered_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device p0 = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDeviceDiscovered (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDeviceDiscovered_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_;
		/// <summary>
		/// Passes its argument like OnDeviceConnected, but calls the Java method named
		/// "onDeviceDiscovered".
		/// </summary>
		public unsafe void OnDeviceDiscovered (global::Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device p0)
		{
			if (id_onDeviceDiscovered_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_ == IntPtr.Zero)
				id_onDeviceDiscovered_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_ = JNIEnv.GetMethodID (class_ref, "onDeviceDiscovered", "(Lcom/bellevia/bluetoothmodule/sdk/operation/Device;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onDeviceDiscovered_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_, __args);
		}

		static Delegate cb_onDeviceNotFound_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnDeviceNotFound_Ljava_util_List_Handler ()
		{
			if (cb_onDeviceNotFound_Ljava_util_List_ == null)
				cb_onDeviceNotFound_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDeviceNotFound_Ljava_util_List_);
			return cb_onDeviceNotFound_Ljava_util_List_;
		}

		/// <summary>
		/// JavaList.FromJniHandle presents the incoming java.util.List as an IList of Device
		/// without taking ownership of native_p0.
		/// </summary>
		static void n_OnDeviceNotFound_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device> p0 = global::Android.Runtime.JavaList<global::Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDeviceNotFound (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDeviceNotFound_Ljava_util_List_;
		/// <summary>
		/// Unlike the single-Device methods, the list is converted into a new Java list reference,
		/// so this method has a local reference to delete after the call.
		/// </summary>
		public unsafe void OnDeviceNotFound (global::System.Collections.Generic.IList<global::Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device> p0)
		{
			if (id_onDeviceNotFound_Ljava_util_List_ == IntPtr.Zero)
				id_onDeviceNotFound_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onDeviceNotFound", "(Ljava/util/List;)V");
			// ToLocalJniHandle turns the managed list into a Java list handle that this method
			// owns as a local reference.
			IntPtr native_p0 = JavaList<global::Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onDeviceNotFound_Ljava_util_List_, __args);
			// Deletes the list reference once the Java call has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onError_Lcom_bellevia_bluetoothmodule_sdk_model_Error_;
#pragma warning disable 0169
		static Delegate GetOnError_Lcom_bellevia_bluetoothmodule_sdk_model_Error_Handler ()
		{
			if (cb_onError_Lcom_bellevia_bluetoothmodule_sdk_model_Error_ == null)
				cb_onError_Lcom_bellevia_bluetoothmodule_sdk_model_Error_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_bellevia_bluetoothmodule_sdk_model_Error_);
			return cb_onError_Lcom_bellevia_bluetoothmodule_sdk_model_Error_;
		}

		/// <summary>
		/// Wraps the incoming Java Error object as the managed Error model, without taking
		/// ownership, and forwards it.
		/// </summary>
		static void n_OnError_Lcom_bellevia_bluetoothmodule_sdk_model_Error_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bellevia.Bluetoothmodule.Sdk.Model.Error p0 = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.Model.Error> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onError_Lcom_bellevia_bluetoothmodule_sdk_model_Error_;
		/// <summary>
		/// Passes the Error's existing handle, or IntPtr.Zero when p0 is null; it creates no
		/// reference, so nothing is deleted afterwards.
		/// </summary>
		public unsafe void OnError (global::Com.Bellevia.Bluetoothmodule.Sdk.Model.Error p0)
		{
			if (id_onError_Lcom_bellevia_bluetoothmodule_sdk_model_Error_ == IntPtr.Zero)
				id_onError_Lcom_bellevia_bluetoothmodule_sdk_model_Error_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/bellevia/bluetoothmodule/sdk/model/Error;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_bellevia_bluetoothmodule_sdk_model_Error_, __args);
		}

		static Delegate cb_onStartedScan;
#pragma warning disable 0169
		static Delegate GetOnStartedScanHandler ()
		{
			if (cb_onStartedScan == null)
				cb_onStartedScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStartedScan);
			return cb_onStartedScan;
		}

		/// <summary>
		/// Forwards a call with no arguments to the managed OnStartedScan.
		/// </summary>
		static void n_OnStartedScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStartedScan ();
		}
#pragma warning restore 0169

		IntPtr id_onStartedScan;
		/// <summary>
		/// Takes no arguments, so it makes no buffer and no references and uses the "()V"
		/// signature.
		/// </summary>
		public unsafe void OnStartedScan ()
		{
			if (id_onStartedScan == IntPtr.Zero)
				id_onStartedScan = JNIEnv.GetMethodID (class_ref, "onStartedScan", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onStartedScan);
		}

		static Delegate cb_onStateChanged_Lcom_bellevia_bluetoothmodule_sdk_model_TransmissionState_;
#pragma warning disable 0169
		static Delegate GetOnStateChanged_Lcom_bellevia_bluetoothmodule_sdk_model_TransmissionState_Handler ()
		{
			if (cb_onStateChanged_Lcom_bellevia_bluetoothmodule_sdk_model_TransmissionState_ == null)
				cb_onStateChanged_Lcom_bellevia_bluetoothmodule_sdk_model_TransmissionState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStateChanged_Lcom_bellevia_bluetoothmodule_sdk_model_TransmissionState_);
			return cb_onStateChanged_Lcom_bellevia_bluetoothmodule_sdk_model_TransmissionState_;
		}

		/// <summary>
		/// Wraps the incoming TransmissionState handle as its managed type, without taking
		/// ownership, and forwards it.
		/// </summary>
		static void n_OnStateChanged_Lcom_bellevia_bluetoothmodule_sdk_model_TransmissionState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bellevia.Bluetoothmodule.Sdk.Model.TransmissionState p0 = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.Model.TransmissionState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStateChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onStateChanged_Lcom_bellevia_bluetoothmodule_sdk_model_TransmissionState_;
		/// <summary>
		/// Passes the state's existing handle, or IntPtr.Zero when p0 is null, to "onStateChanged".
		/// </summary>
		public unsafe void OnStateChanged (global::Com.Bellevia.Bluetoothmodule.Sdk.Model.TransmissionState p0)
		{
			if (id_onStateChanged_Lcom_bellevia_bluetoothmodule_sdk_model_TransmissionState_ == IntPtr.Zero)
				id_onStateChanged_Lcom_bellevia_bluetoothmodule_sdk_model_TransmissionState_ = JNIEnv.GetMethodID (class_ref, "onStateChanged", "(Lcom/bellevia/bluetoothmodule/sdk/model/TransmissionState;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onStateChanged_Lcom_bellevia_bluetoothmodule_sdk_model_TransmissionState_, __args);
		}

		static Delegate cb_onStoppedScan;
#pragma warning disable 0169
		static Delegate GetOnStoppedScanHandler ()
		{
			if (cb_onStoppedScan == null)
				cb_onStoppedScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStoppedScan);
			return cb_onStoppedScan;
		}

		/// <summary>
		/// Forwards a call with no arguments to the managed OnStoppedScan.
		/// </summary>
		static void n_OnStoppedScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStoppedScan ();
		}
#pragma warning restore 0169

		IntPtr id_onStoppedScan;
		/// <summary>
		/// Takes no arguments and uses the "()V" signature, like OnStartedScan.
		/// </summary>
		public unsafe void OnStoppedScan ()
		{
			if (id_onStoppedScan == IntPtr.Zero)
				id_onStoppedScan = JNIEnv.GetMethodID (class_ref, "onStoppedScan", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onStoppedScan);
		}

		static Delegate cb_onTotalRequestSizeChanged_I;
#pragma warning disable 0169
		static Delegate GetOnTotalRequestSizeChanged_IHandler ()
		{
			if (cb_onTotalRequestSizeChanged_I == null)
				cb_onTotalRequestSizeChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnTotalRequestSizeChanged_I);
			return cb_onTotalRequestSizeChanged_I;
		}

		/// <summary>
		/// The int arrives by value and is forwarded without conversion.
		/// </summary>
		static void n_OnTotalRequestSizeChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTotalRequestSizeChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTotalRequestSizeChanged_I;
		/// <summary>
		/// A single int slot matches the "(I)V" signature. For example,
		/// OnTotalRequestSizeChanged(128) sends 128 in slot 0.
		/// </summary>
		public unsafe void OnTotalRequestSizeChanged (int p0)
		{
			if (id_onTotalRequestSizeChanged_I == IntPtr.Zero)
				id_onTotalRequestSizeChanged_I = JNIEnv.GetMethodID (class_ref, "onTotalRequestSizeChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onTotalRequestSizeChanged_I, __args);
		}

		static Delegate cb_sendRequest_arrayB;
#pragma warning disable 0169
		static Delegate GetSendRequest_arrayBHandler ()
		{
			if (cb_sendRequest_arrayB == null)
				cb_sendRequest_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendRequest_arrayB);
			return cb_sendRequest_arrayB;
		}

		/// <summary>
		/// JNIEnv.GetArray copies the Java byte array into a new managed array, so the handler
		/// works on a copy. After the handler returns, the copy is written back, so any bytes the
		/// handler changed reach the Java caller: if Java passes {1, 2} and the handler sets p0[0]
		/// = 9, Java sees {9, 2}.
		/// </summary>
		static void n_SendRequest_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SendRequest (p0);
			// Writes back only when a managed array was produced.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_sendRequest_arrayB;
		/// <summary>
		/// NewArray copies the managed bytes into a new Java byte[] local reference. After the call
		/// the Java contents are copied back into p0, so anything the Java side changed in place
		/// shows up in the caller's array.
		/// </summary>
		public unsafe void SendRequest (byte[] p0)
		{
			if (id_sendRequest_arrayB == IntPtr.Zero)
				id_sendRequest_arrayB = JNIEnv.GetMethodID (class_ref, "sendRequest", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_sendRequest_arrayB, __args);
			// The copy-back and the deletion of the local array reference both happen only in this
			// branch, which runs when p0 is not null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
