/*
 * Lets managed code hold and call a Java object that implements the BreathCheckAPICallback
 * interface through the managed IBreathCheckAPICallback interface, and lets Java calls on such an
 * object reach a managed implementation. Each callback has three parts. A static getter lazily
 * builds and caches a delegate around a static n_ method. That n_ method turns the raw JNI handles
 * into managed objects and calls the interface method. An instance method resolves and caches the
 * Java method ID, then calls the Java object through JNI. The constructor checks the handle's type
 * and keeps a global reference to the object's concrete class, which every method ID lookup uses;
 * Dispose releases that reference.
 */
using Android.Runtime;
using Java.Lang;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Java.Interop;
using Com.Bellevia.Breathcheck.Update;
using Com.Bellevia.Breathcheck.Logging;
using Com.Bellevia.Breathcheck.Operation;
using Com.Bellevia.Breathcheck.Model;

namespace Com.Bellevia.Breathcheck
{
    /// <summary>
    /// Maps this type to the Java interface name. DoNotGenerateAcw tells the build not to emit a
    /// Java callable wrapper for it, since it only wraps Java objects that already exist.
    /// </summary>
    [Register("com/bellevia/breathcheck/BreathCheckAPICallback", DoNotGenerateAcw = true)]
	internal class IBreathCheckAPICallbackInvoker : Java.Lang.Object, IBreathCheckAPICallback
	{
        /// <summary>
        /// Peer-member table for the Java interface type. It supplies the interface class reference
        /// used by Validate and the managed peer type reported as ThresholdType.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/bellevia/breathcheck/BreathCheckAPICallback", typeof(IBreathCheckAPICallbackInvoker));

        /// <summary>
        /// Handle of the interface class itself. It differs from class_ref, which is the concrete
        /// runtime class of the wrapped instance.
        /// </summary>
        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Reports the wrapped object's concrete class rather than the interface class. After
        /// Dispose this is IntPtr.Zero.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => class_ref;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Global JNI reference owned by this instance, created in the constructor and freed in
        /// Dispose. It must be global because a local reference is only valid inside the JNI frame
        /// that created it, while the method ID lookups below can happen on any later call.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed peer for a Java handle, reusing an existing one where the runtime
        /// has it. transfer states whether the caller's reference is handed over to the returned
        /// object.
        /// </summary>
        public static IBreathCheckAPICallback GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IBreathCheckAPICallback>(handle, transfer);
        }

        /// <summary>
        /// Runs as the argument to the base constructor, so a handle whose Java object does not
        /// implement the interface throws InvalidCastException before any peer is set up. The
        /// message names the object's actual Java class.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.bellevia.breathcheck.BreathCheckAPICallback'.");
            return handle;
        }

        /// <summary>
        /// Deletes the class reference only if it is still set, then zeroes it, so a repeated
        /// Dispose does not delete it twice. The base call then releases the instance handle
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reads the class from Handle, which the base constructor has already set, rather than
        /// from the raw argument. GetObjectClass yields a local reference. It is promoted to a
        /// global one and the local one is deleted at once, so it does not stay in the caller's
        /// local reference table.
        /// </summary>
        public IBreathCheckAPICallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Shared by all instances and built on the first request to the getter below. Later
        /// requests return the same delegate.
        /// </summary>
        static Delegate cb_onBatteryLevelUpdated_I;

        /// <summary>
        /// Wraps n_OnBatteryLevelUpdated_I in a _JniMarshal_PPI_V delegate, whose shape is JNI env,
        /// this and one int, and passes it through JNINativeWrapper.CreateDelegate so it can be
        /// invoked from native code.
        /// </summary>
        static Delegate GetOnBatteryLevelUpdated_IHandler()
        {
            if (cb_onBatteryLevelUpdated_I == null)
                cb_onBatteryLevelUpdated_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_V(n_OnBatteryLevelUpdated_I));
            return cb_onBatteryLevelUpdated_I;
        }

        /// <summary>
        /// Entry point from Java. The this handle belongs to the JNI caller, so DoNotTransfer
        /// leaves ownership there. The int arrives already as a C# int and is passed straight on.
        /// </summary>
        static void n_OnBatteryLevelUpdated_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IBreathCheckAPICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnBatteryLevelUpdated(p0);
        }

        /// <summary>
        /// Method ID cache per instance. It stays zero until the first call and is resolved against
        /// class_ref, the wrapped object's concrete class.
        /// </summary>
        IntPtr id_onBatteryLevelUpdated_I;

        /// <summary>
        /// The signature "(I)V" means one Java int parameter and a void return. The single argument
        /// goes in a one-slot JValue array on the stack, which is why this method is unsafe.
        /// </summary>
        public unsafe void OnBatteryLevelUpdated(int p0)
        {
            if (id_onBatteryLevelUpdated_I == IntPtr.Zero)
                id_onBatteryLevelUpdated_I = JNIEnv.GetMethodID(class_ref, "onBatteryLevelUpdated", "(I)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_onBatteryLevelUpdated_I, __args);
        }

        static Delegate cb_onConnectedToDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_;

        static Delegate GetOnConnectedToDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_Handler()
        {
            if (cb_onConnectedToDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_ == null)
                cb_onConnectedToDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_OnConnectedToDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_));
            return cb_onConnectedToDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_;
        }

        /// <summary>
        /// The device handle is wrapped as a managed BreathCheckDevice without taking ownership of
        /// the Java reference. A zero handle yields null.
        /// </summary>
        static void n_OnConnectedToDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IBreathCheckAPICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<BreathCheckDevice>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnConnectedToDevice(p0);
        }

        IntPtr id_onConnectedToDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_;

        /// <summary>
        /// The signature names the Java class com.bellevia.breathcheck.operation.BreathCheckDevice.
        /// Passing a different class there would make GetMethodID fail to find the method.
        /// </summary>
        public unsafe void OnConnectedToDevice(BreathCheckDevice p0)
        {
            if (id_onConnectedToDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_ == IntPtr.Zero)
                id_onConnectedToDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_ = JNIEnv.GetMethodID(class_ref, "onConnectedToDevice", "(Lcom/bellevia/breathcheck/operation/BreathCheckDevice;)V");
            JValue* __args = stackalloc JValue[1];
            // A null device is sent as IntPtr.Zero, which Java receives as null. Otherwise the
            // wrapper's existing handle is passed, so no new JNI reference is created or freed
            // here.
            __args[0] = new JValue((object)p0 == null ? IntPtr.Zero : p0.Handle);
            JNIEnv.CallVoidMethod(Handle, id_onConnectedToDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_, __args);
        }

        static Delegate cb_onDeviceReady;

        static Delegate GetOnDeviceReadyHandler()
        {
            if (cb_onDeviceReady == null)
                cb_onDeviceReady = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_OnDeviceReady));
            return cb_onDeviceReady;
        }

        /// <summary>
        /// Takes no arguments besides the JNI env and this, so it uses the _JniMarshal_PP_V
        /// delegate shape.
        /// </summary>
        static void n_OnDeviceReady(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IBreathCheckAPICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnDeviceReady();
        }

        IntPtr id_onDeviceReady;

        /// <summary>
        /// With no arguments the plain CallVoidMethod overload is used and no JValue array is
        /// needed, so this method is not unsafe.
        /// </summary>
        public void OnDeviceReady()
        {
            if (id_onDeviceReady == IntPtr.Zero)
                id_onDeviceReady = JNIEnv.GetMethodID(class_ref, "onDeviceReady", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onDeviceReady);
        }

        static Delegate cb_onDisconnectedFromDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_;

        static Delegate GetOnDisconnectedFromDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_Handler()
        {
            if (cb_onDisconnectedFromDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_ == null)
                cb_onDisconnectedFromDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_OnDisconnectedFromDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_));
            return cb_onDisconnectedFromDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_;
        }

        /// <summary>
        /// Same conversion as the connect callback. The device handle stays owned by the Java
        /// caller, and a zero handle becomes null.
        /// </summary>
        static void n_OnDisconnectedFromDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IBreathCheckAPICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<BreathCheckDevice>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnDisconnectedFromDevice(p0);
        }

        IntPtr id_onDisconnectedFromDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_;

        /// <summary>
        /// Mirrors OnConnectedToDevice apart from the Java method name, so the same null handling
        /// applies.
        /// </summary>
        public unsafe void OnDisconnectedFromDevice(BreathCheckDevice p0)
        {
            if (id_onDisconnectedFromDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_ == IntPtr.Zero)
                id_onDisconnectedFromDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_ = JNIEnv.GetMethodID(class_ref, "onDisconnectedFromDevice", "(Lcom/bellevia/breathcheck/operation/BreathCheckDevice;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue((object)p0 == null ? IntPtr.Zero : p0.Handle);
            JNIEnv.CallVoidMethod(Handle, id_onDisconnectedFromDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_, __args);
        }

        static Delegate cb_onDiscoveredDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_;

        static Delegate GetOnDiscoveredDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_Handler()
        {
            if (cb_onDiscoveredDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_ == null)
                cb_onDiscoveredDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_OnDiscoveredDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_));
            return cb_onDiscoveredDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_;
        }

        /// <summary>
        /// Wraps the discovered device without taking over its reference, then hands it to the
        /// managed implementation.
        /// </summary>
        static void n_OnDiscoveredDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IBreathCheckAPICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<BreathCheckDevice>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnDiscoveredDevice(p0);
        }

        IntPtr id_onDiscoveredDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_;

        /// <summary>
        /// The same device signature is used under the name "onDiscoveredDevice". The ID is cached
        /// separately from the other device callbacks because each Java method has its own ID.
        /// </summary>
        public unsafe void OnDiscoveredDevice(BreathCheckDevice p0)
        {
            if (id_onDiscoveredDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_ == IntPtr.Zero)
                id_onDiscoveredDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_ = JNIEnv.GetMethodID(class_ref, "onDiscoveredDevice", "(Lcom/bellevia/breathcheck/operation/BreathCheckDevice;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue((object)p0 == null ? IntPtr.Zero : p0.Handle);
            JNIEnv.CallVoidMethod(Handle, id_onDiscoveredDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_, __args);
        }

        static Delegate cb_onEncounteredError_Lcom_bellevia_breathcheck_model_BrACError_;

        static Delegate GetOnEncounteredError_Lcom_bellevia_breathcheck_model_BrACError_Handler()
        {
            if (cb_onEncounteredError_Lcom_bellevia_breathcheck_model_BrACError_ == null)
                cb_onEncounteredError_Lcom_bellevia_breathcheck_model_BrACError_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_OnEncounteredError_Lcom_bellevia_breathcheck_model_BrACError_));
            return cb_onEncounteredError_Lcom_bellevia_breathcheck_model_BrACError_;
        }

        /// <summary>
        /// The error object is wrapped as BrACError from a handle the caller keeps owning. A zero
        /// handle passes null on to OnEncounteredError.
        /// </summary>
        static void n_OnEncounteredError_Lcom_bellevia_breathcheck_model_BrACError_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IBreathCheckAPICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<BrACError>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnEncounteredError(p0);
        }

        IntPtr id_onEncounteredError_Lcom_bellevia_breathcheck_model_BrACError_;

        /// <summary>
        /// The signature refers to com.bellevia.breathcheck.model.BrACError. A null error is sent
        /// to Java as a null reference.
        /// </summary>
        public unsafe void OnEncounteredError(BrACError p0)
        {
            if (id_onEncounteredError_Lcom_bellevia_breathcheck_model_BrACError_ == IntPtr.Zero)
                id_onEncounteredError_Lcom_bellevia_breathcheck_model_BrACError_ = JNIEnv.GetMethodID(class_ref, "onEncounteredError", "(Lcom/bellevia/breathcheck/model/BrACError;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue((object)p0 == null ? IntPtr.Zero : p0.Handle);
            JNIEnv.CallVoidMethod(Handle, id_onEncounteredError_Lcom_bellevia_breathcheck_model_BrACError_, __args);
        }

        static Delegate cb_onFirmwareUpdateCompleted_Z;

        static Delegate GetOnFirmwareUpdateCompleted_ZHandler()
        {
            if (cb_onFirmwareUpdateCompleted_Z == null)
                cb_onFirmwareUpdateCompleted_Z = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPZ_V(n_OnFirmwareUpdateCompleted_Z));
            return cb_onFirmwareUpdateCompleted_Z;
        }

        /// <summary>
        /// "Z" is the JNI code for boolean. The _JniMarshal_PPZ_V delegate shape delivers it as a
        /// C# bool.
        /// </summary>
        static void n_OnFirmwareUpdateCompleted_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IBreathCheckAPICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnFirmwareUpdateCompleted(p0);
        }

        IntPtr id_onFirmwareUpdateCompleted_Z;

        /// <summary>
        /// The bool is packed into a single JValue. Java receives it as a boolean because the
        /// resolved signature is "(Z)V".
        /// </summary>
        public unsafe void OnFirmwareUpdateCompleted(bool p0)
        {
            if (id_onFirmwareUpdateCompleted_Z == IntPtr.Zero)
                id_onFirmwareUpdateCompleted_Z = JNIEnv.GetMethodID(class_ref, "onFirmwareUpdateCompleted", "(Z)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_onFirmwareUpdateCompleted_Z, __args);
        }

        static Delegate cb_onFirmwareUpdateError_IILjava_lang_String_;

        static Delegate GetOnFirmwareUpdateError_IILjava_lang_String_Handler()
        {
            if (cb_onFirmwareUpdateError_IILjava_lang_String_ == null)
                cb_onFirmwareUpdateError_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPIIL_V(n_OnFirmwareUpdateError_IILjava_lang_String_));
            return cb_onFirmwareUpdateError_IILjava_lang_String_;
        }

        /// <summary>
        /// The two ints pass through unchanged. The Java string is read into a managed string with
        /// DoNotTransfer, so the caller's reference is neither kept nor deleted.
        /// </summary>
        static void n_OnFirmwareUpdateError_IILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<IBreathCheckAPICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnFirmwareUpdateError(p0, p1, p2);
        }

        IntPtr id_onFirmwareUpdateError_IILjava_lang_String_;

        /// <summary>
        /// The order of the arguments must match "(IILjava/lang/String;)V": int, int, then string.
        /// </summary>
        public unsafe void OnFirmwareUpdateError(int p0, int p1, string p2)
        {
            if (id_onFirmwareUpdateError_IILjava_lang_String_ == IntPtr.Zero)
                id_onFirmwareUpdateError_IILjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onFirmwareUpdateError", "(IILjava/lang/String;)V");
            // NewString creates a new local reference holding p2's text. It is deleted after the
            // call, so repeated calls do not pile up local references.
            IntPtr native_p2 = JNIEnv.NewString(p2);
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(native_p2);
            JNIEnv.CallVoidMethod(Handle, id_onFirmwareUpdateError_IILjava_lang_String_, __args);
            // Deleted only after CallVoidMethod returns, because Java must still be able to read
            // the string during the call.
            JNIEnv.DeleteLocalRef(native_p2);
        }

        static Delegate cb_onFirmwareUpdateProgressChanged_Ljava_lang_String_IFFII;

        static Delegate GetOnFirmwareUpdateProgressChanged_Ljava_lang_String_IFFIIHandler()
        {
            if (cb_onFirmwareUpdateProgressChanged_Ljava_lang_String_IFFII == null)
                cb_onFirmwareUpdateProgressChanged_Ljava_lang_String_IFFII = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPLIFFII_V(n_OnFirmwareUpdateProgressChanged_Ljava_lang_String_IFFII));
            return cb_onFirmwareUpdateProgressChanged_Ljava_lang_String_IFFII;
        }

        /// <summary>
        /// Arguments arrive in signature order: string, int, float, float, int, int. Only the
        /// string needs converting; the numbers map directly onto the delegate's parameter types.
        /// </summary>
        static void n_OnFirmwareUpdateProgressChanged_Ljava_lang_String_IFFII(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, float p2, float p3, int p4, int p5)
        {
            var __this = global::Java.Lang.Object.GetObject<IBreathCheckAPICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnFirmwareUpdateProgressChanged(p0, p1, p2, p3, p4, p5);
        }

        IntPtr id_onFirmwareUpdateProgressChanged_Ljava_lang_String_IFFII;

        /// <summary>
        /// "(Ljava/lang/String;IFFII)V" fixes both the parameter types and their order. Reordering
        /// the JValue slots below would pass values to the wrong Java parameters.
        /// </summary>
        public unsafe void OnFirmwareUpdateProgressChanged(string p0, int p1, float p2, float p3, int p4, int p5)
        {
            if (id_onFirmwareUpdateProgressChanged_Ljava_lang_String_IFFII == IntPtr.Zero)
                id_onFirmwareUpdateProgressChanged_Ljava_lang_String_IFFII = JNIEnv.GetMethodID(class_ref, "onFirmwareUpdateProgressChanged", "(Ljava/lang/String;IFFII)V");
            // This local string reference is owned here and freed after the call returns.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            // The six slots follow the signature. Slot 0 holds the string reference, slots 2 and 3
            // hold floats, and the other slots hold ints.
            JValue* __args = stackalloc JValue[6];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            __args[4] = new JValue(p4);
            __args[5] = new JValue(p5);
            JNIEnv.CallVoidMethod(Handle, id_onFirmwareUpdateProgressChanged_Ljava_lang_String_IFFII, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }

        static Delegate cb_onFirmwareUpdateStatusChanged_Lcom_bellevia_breathcheck_update_FirmwareUpdateStatus_;

        static Delegate GetOnFirmwareUpdateStatusChanged_Lcom_bellevia_breathcheck_update_FirmwareUpdateStatus_Handler()
        {
            if (cb_onFirmwareUpdateStatusChanged_Lcom_bellevia_breathcheck_update_FirmwareUpdateStatus_ == null)
                cb_onFirmwareUpdateStatusChanged_Lcom_bellevia_breathcheck_update_FirmwareUpdateStatus_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_OnFirmwareUpdateStatusChanged_Lcom_bellevia_breathcheck_update_FirmwareUpdateStatus_));
            return cb_onFirmwareUpdateStatusChanged_Lcom_bellevia_breathcheck_update_FirmwareUpdateStatus_;
        }

        /// <summary>
        /// The status handle is wrapped as FirmwareUpdateStatus without taking ownership, then
        /// passed to the managed callback.
        /// </summary>
        static void n_OnFirmwareUpdateStatusChanged_Lcom_bellevia_breathcheck_update_FirmwareUpdateStatus_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IBreathCheckAPICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<FirmwareUpdateStatus>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnFirmwareUpdateStatusChanged(p0);
        }

        IntPtr id_onFirmwareUpdateStatusChanged_Lcom_bellevia_breathcheck_update_FirmwareUpdateStatus_;

        public unsafe void OnFirmwareUpdateStatusChanged(FirmwareUpdateStatus p0)
        {
            if (id_onFirmwareUpdateStatusChanged_Lcom_bellevia_breathcheck_update_FirmwareUpdateStatus_ == IntPtr.Zero)
                id_onFirmwareUpdateStatusChanged_Lcom_bellevia_breathcheck_update_FirmwareUpdateStatus_ = JNIEnv.GetMethodID(class_ref, "onFirmwareUpdateStatusChanged", "(Lcom/bellevia/breathcheck/update/FirmwareUpdateStatus;)V");
            JValue* __args = stackalloc JValue[1];
            // The handle is read through a cast to Java.Lang.Object. A null status is sent as
            // IntPtr.Zero.
            __args[0] = new JValue((object)p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_onFirmwareUpdateStatusChanged_Lcom_bellevia_breathcheck_update_FirmwareUpdateStatus_, __args);
        }

        static Delegate cb_onLogMessageReceived_Ljava_lang_String_Lcom_bellevia_breathcheck_logging_LogLevel_;

        static Delegate GetOnLogMessageReceived_Ljava_lang_String_Lcom_bellevia_breathcheck_logging_LogLevel_Handler()
        {
            if (cb_onLogMessageReceived_Ljava_lang_String_Lcom_bellevia_breathcheck_logging_LogLevel_ == null)
                cb_onLogMessageReceived_Ljava_lang_String_Lcom_bellevia_breathcheck_logging_LogLevel_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPLL_V(n_OnLogMessageReceived_Ljava_lang_String_Lcom_bellevia_breathcheck_logging_LogLevel_));
            return cb_onLogMessageReceived_Ljava_lang_String_Lcom_bellevia_breathcheck_logging_LogLevel_;
        }

        /// <summary>
        /// Two reference arguments arrive. The message is copied into a managed string, and the
        /// level is wrapped as LogLevel; neither takes ownership from the Java caller.
        /// </summary>
        static void n_OnLogMessageReceived_Ljava_lang_String_Lcom_bellevia_breathcheck_logging_LogLevel_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IBreathCheckAPICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<LogLevel>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnLogMessageReceived(p0, p1);
        }

        IntPtr id_onLogMessageReceived_Ljava_lang_String_Lcom_bellevia_breathcheck_logging_LogLevel_;

        /// <summary>
        /// Mixes both ways of passing a reference. The string needs a new local reference that is
        /// freed afterwards, while the LogLevel passes its existing handle, or IntPtr.Zero for
        /// null.
        /// </summary>
        public unsafe void OnLogMessageReceived(string p0, LogLevel p1)
        {
            if (id_onLogMessageReceived_Ljava_lang_String_Lcom_bellevia_breathcheck_logging_LogLevel_ == IntPtr.Zero)
                id_onLogMessageReceived_Ljava_lang_String_Lcom_bellevia_breathcheck_logging_LogLevel_ = JNIEnv.GetMethodID(class_ref, "onLogMessageReceived", "(Ljava/lang/String;Lcom/bellevia/breathcheck/logging/LogLevel;)V");
            // Created before the JValue array is filled because slot 0 must hold this reference.
            // It is released once the call returns.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue((object)p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
            JNIEnv.CallVoidMethod(Handle, id_onLogMessageReceived_Ljava_lang_String_Lcom_bellevia_breathcheck_logging_LogLevel_, __args);
            // Only the string reference is deleted here. The LogLevel handle belongs to its
            // wrapper and is left alone.
            JNIEnv.DeleteLocalRef(native_p0);
        }

        static Delegate cb_onScanning_Z;

        static Delegate GetOnScanning_ZHandler()
        {
            if (cb_onScanning_Z == null)
                cb_onScanning_Z = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPZ_V(n_OnScanning_Z));
            return cb_onScanning_Z;
        }

        /// <summary>
        /// Receives the boolean scanning state, converted by the delegate shape, and forwards it
        /// unchanged.
        /// </summary>
        static void n_OnScanning_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IBreathCheckAPICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnScanning(p0);
        }

        IntPtr id_onScanning_Z;

        /// <summary>
        /// A single boolean argument under the "(Z)V" signature, laid out the same way as
        /// OnFirmwareUpdateCompleted.
        /// </summary>
        public unsafe void OnScanning(bool p0)
        {
            if (id_onScanning_Z == IntPtr.Zero)
                id_onScanning_Z = JNIEnv.GetMethodID(class_ref, "onScanning", "(Z)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_onScanning_Z, __args);
        }

        static Delegate cb_onTestCanceled;

        static Delegate GetOnTestCanceledHandler()
        {
            if (cb_onTestCanceled == null)
                cb_onTestCanceled = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_OnTestCanceled));
            return cb_onTestCanceled;
        }

        /// <summary>
        /// No-argument callback. The only work is resolving the managed object for this and calling
        /// OnTestCanceled on it.
        /// </summary>
        static void n_OnTestCanceled(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IBreathCheckAPICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnTestCanceled();
        }

        IntPtr id_onTestCanceled;

        /// <summary>
        /// Like the other no-argument callbacks, it resolves the method ID once per instance and
        /// then calls with no argument array.
        /// </summary>
        public void OnTestCanceled()
        {
            if (id_onTestCanceled == IntPtr.Zero)
                id_onTestCanceled = JNIEnv.GetMethodID(class_ref, "onTestCanceled", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onTestCanceled);
        }

        static Delegate cb_onTestPreparing;

        static Delegate GetOnTestPreparingHandler()
        {
            if (cb_onTestPreparing == null)
                cb_onTestPreparing = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_OnTestPreparing));
            return cb_onTestPreparing;
        }

        /// <summary>
        /// Forwards the Java call to the managed OnTestPreparing. The this reference stays owned by
        /// the caller.
        /// </summary>
        static void n_OnTestPreparing(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IBreathCheckAPICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnTestPreparing();
        }

        IntPtr id_onTestPreparing;

        /// <summary>
        /// Resolves "onTestPreparing" with signature "()V" on first use and reuses the cached ID
        /// afterwards.
        /// </summary>
        public void OnTestPreparing()
        {
            if (id_onTestPreparing == IntPtr.Zero)
                id_onTestPreparing = JNIEnv.GetMethodID(class_ref, "onTestPreparing", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onTestPreparing);
        }

        static Delegate cb_onTestReady;

        static Delegate GetOnTestReadyHandler()
        {
            if (cb_onTestReady == null)
                cb_onTestReady = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_OnTestReady));
            return cb_onTestReady;
        }

        /// <summary>
        /// Forwards the Java call to the managed OnTestReady without taking over the this
        /// reference.
        /// </summary>
        static void n_OnTestReady(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IBreathCheckAPICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnTestReady();
        }

        IntPtr id_onTestReady;

        /// <summary>
        /// Resolves "onTestReady" lazily against class_ref, then calls it with no arguments.
        /// </summary>
        public void OnTestReady()
        {
            if (id_onTestReady == IntPtr.Zero)
                id_onTestReady = JNIEnv.GetMethodID(class_ref, "onTestReady", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onTestReady);
        }

        static Delegate cb_onTestResultReady_Lcom_bellevia_breathcheck_model_BrACTestResult_;

        static Delegate GetOnTestResultReady_Lcom_bellevia_breathcheck_model_BrACTestResult_Handler()
        {
            if (cb_onTestResultReady_Lcom_bellevia_breathcheck_model_BrACTestResult_ == null)
                cb_onTestResultReady_Lcom_bellevia_breathcheck_model_BrACTestResult_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_OnTestResultReady_Lcom_bellevia_breathcheck_model_BrACTestResult_));
            return cb_onTestResultReady_Lcom_bellevia_breathcheck_model_BrACTestResult_;
        }

        /// <summary>
        /// The result handle is wrapped as BrACTestResult, or null for a zero handle, before
        /// reaching the managed implementation.
        /// </summary>
        static void n_OnTestResultReady_Lcom_bellevia_breathcheck_model_BrACTestResult_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IBreathCheckAPICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<BrACTestResult>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnTestResultReady(p0);
        }

        IntPtr id_onTestResultReady_Lcom_bellevia_breathcheck_model_BrACTestResult_;

        /// <summary>
        /// The signature names com.bellevia.breathcheck.model.BrACTestResult. The result's existing
        /// handle is passed, so no reference needs freeing afterwards.
        /// </summary>
        public unsafe void OnTestResultReady(BrACTestResult p0)
        {
            if (id_onTestResultReady_Lcom_bellevia_breathcheck_model_BrACTestResult_ == IntPtr.Zero)
                id_onTestResultReady_Lcom_bellevia_breathcheck_model_BrACTestResult_ = JNIEnv.GetMethodID(class_ref, "onTestResultReady", "(Lcom/bellevia/breathcheck/model/BrACTestResult;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue((object)p0 == null ? IntPtr.Zero : p0.Handle);
            JNIEnv.CallVoidMethod(Handle, id_onTestResultReady_Lcom_bellevia_breathcheck_model_BrACTestResult_, __args);
        }

        static Delegate cb_onTestSampleCollected;

        static Delegate GetOnTestSampleCollectedHandler()
        {
            if (cb_onTestSampleCollected == null)
                cb_onTestSampleCollected = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_OnTestSampleCollected));
            return cb_onTestSampleCollected;
        }

        /// <summary>
        /// Forwards the Java call to the managed OnTestSampleCollected, leaving the this reference
        /// with the caller.
        /// </summary>
        static void n_OnTestSampleCollected(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IBreathCheckAPICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnTestSampleCollected();
        }

        IntPtr id_onTestSampleCollected;

        /// <summary>
        /// Resolves "onTestSampleCollected" with signature "()V" once per instance, then calls it
        /// with no arguments.
        /// </summary>
        public void OnTestSampleCollected()
        {
            if (id_onTestSampleCollected == IntPtr.Zero)
                id_onTestSampleCollected = JNIEnv.GetMethodID(class_ref, "onTestSampleCollected", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onTestSampleCollected);
        }

        static Delegate cb_onTestSampleDetected;

        static Delegate GetOnTestSampleDetectedHandler()
        {
            if (cb_onTestSampleDetected == null)
                cb_onTestSampleDetected = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_OnTestSampleDetected));
            return cb_onTestSampleDetected;
        }

        /// <summary>
        /// Forwards the Java call to the managed OnTestSampleDetected, with the same handle
        /// ownership as the other n_ methods.
        /// </summary>
        static void n_OnTestSampleDetected(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IBreathCheckAPICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnTestSampleDetected();
        }

        IntPtr id_onTestSampleDetected;

        /// <summary>
        /// Resolves "onTestSampleDetected" against class_ref on first call. The ID is then reused
        /// for the life of this instance.
        /// </summary>
        public void OnTestSampleDetected()
        {
            if (id_onTestSampleDetected == IntPtr.Zero)
                id_onTestSampleDetected = JNIEnv.GetMethodID(class_ref, "onTestSampleDetected", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onTestSampleDetected);
        }
	}
}
