/*
 * Wraps the Java class com/bellevia/bare/sdk/model/PressureConstants so managed code can create
 * one and read its seven values and its byte form over JNI. Each public member forwards to a Java
 * method through the shared _members table, naming that method by the JNI name plus signature held
 * in __id. Each n_ method is the reverse path, letting Java reach a managed override of the same
 * member. The Get...Handler methods build and cache the delegates for that reverse path; the
 * runtime finds them by the handler names in the Register attributes. Instances come either from
 * the two public constructors, which create the Java object, or from the protected constructor,
 * which wraps a Java object that already exists.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Bluetooth;
using Android.Runtime;


namespace Com.Bellevia.Bare.Sdk.Model
{
    /// <summary>
    /// Register maps this managed class onto the existing Java class named here. DoNotGenerateAcw =
    /// true tells the build not to emit a Java callable wrapper for this type itself.
    /// </summary>
    [Register("com/bellevia/bare/sdk/model/PressureConstants", DoNotGenerateAcw = true)]
    public class PressureConstants : global::Java.Lang.Object
    {
        /// <summary>
        /// Caches the JNI class and method lookups for the Java class; every constructor and
        /// property below resolves its Java method through this one table.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/bellevia/bare/sdk/model/PressureConstants", typeof(PressureConstants));

        /// <summary>
        /// Delegates for Java-to-managed calls, one per overridable member; each stays null until
        /// its Get...Handler method first runs, and is then reused.
        /// </summary>
        static Delegate? cb_getMidPressureThreshold;
        static Delegate? cb_getPressureCoefficient;
        static Delegate? cb_getPressureExponent;
        static Delegate? cb_getVolumeConstantHigh;
        static Delegate? cb_getVolumeConstantLow;
        static Delegate? cb_getVolumeExponentHigh;
        static Delegate? cb_getVolumeExponentLow;
        static Delegate? cb_toByteArray;

        /// <summary>
        /// JNI class handle for the Java class, read from _members rather than looked up again.
        /// </summary>
        internal static nint class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report PressureConstants itself, so the runtime can
        /// tell a plain instance from a managed subclass when it forwards calls to Java.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes over
        /// the given reference. GetObject in the n_ methods relies on it when a Java instance has
        /// no managed wrapper yet.
        /// </summary>
        protected PressureConstants(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java object from a BluetoothGattCharacteristic; a null characteristic
        /// reaches Java as a null reference.
        /// </summary>
        [Register(".ctor", "(Landroid/bluetooth/BluetoothGattCharacteristic;)V", "")]
        public unsafe PressureConstants(BluetoothGattCharacteristic? characteristic) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/bluetooth/BluetoothGattCharacteristic;)V";

            // A non-zero Handle means the Java object was constructed first and this wrapper is
            // being made for it, so running the Java constructor again would create a second Java
            // object.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object)characteristic).Handle);
                // StartCreateInstance and FinishCreateInstance together create the Java object for
                // GetType() and run its constructor with __args. SetHandle sits between them so
                // this wrapper owns the new reference before the constructor can call back into
                // managed code.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps characteristic from being collected until the JNI calls have finished
                // using its handle.
                GC.KeepAlive(characteristic);
            }
        }

        /// <summary>
        /// Creates the Java object straight from the seven values. Their order must match the
        /// (FFFFFFI)V signature: six floats, then the int threshold.
        /// </summary>
        [Register(".ctor", "(FFFFFFI)V", "")]
        public unsafe PressureConstants(float pressureCoefficient, float pressureExponent, float volumeConstantHigh, float volumeConstantLow, float volumeExponentHigh, float volumeExponentLow, int midPressureThreshold) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(FFFFFFI)V";

            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // One stack slot per parameter; the slot index fixes which Java parameter each
                // value fills, so swapping two float slots would silently swap two constants.
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[7];
                __args[0] = new Java.Interop.JniArgumentValue(pressureCoefficient);
                __args[1] = new Java.Interop.JniArgumentValue(pressureExponent);
                __args[2] = new Java.Interop.JniArgumentValue(volumeConstantHigh);
                __args[3] = new Java.Interop.JniArgumentValue(volumeConstantLow);
                __args[4] = new Java.Interop.JniArgumentValue(volumeExponentHigh);
                __args[5] = new Java.Interop.JniArgumentValue(volumeExponentLow);
                __args[6] = new Java.Interop.JniArgumentValue(midPressureThreshold);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The runtime calls this by the name in the Register attribute on MidPressureThreshold
        /// when a managed subclass overrides that property. The delegate is built on the first call
        /// and cached in cb_getMidPressureThreshold.
        /// </summary>
        static Delegate GetGetMidPressureThresholdHandler()
        {
            if (cb_getMidPressureThreshold == null)
                cb_getMidPressureThreshold = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetMidPressureThreshold));
            return cb_getMidPressureThreshold;
        }

        /// <summary>
        /// Runs when Java calls getMidPressureThreshold on an object backed by a managed subclass.
        /// It finds the managed wrapper for native__this without taking over its reference, then
        /// reads the virtual property so the override answers.
        /// </summary>
        private static int n_GetMidPressureThreshold(nint jnienv, nint native__this)
        {
            PressureConstants __this = global::Java.Lang.Object.GetObject<PressureConstants>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.MidPressureThreshold;
        }

        /// <summary>
        /// Reads the threshold from Java getMidPressureThreshold. For a managed subclass the call
        /// is made non-virtually on this class, so an override that calls base does not loop back
        /// into itself.
        /// </summary>
        public virtual unsafe int MidPressureThreshold
        {
            [Register("getMidPressureThreshold", "()I", "GetGetMidPressureThresholdHandler")]
            get
            {
                const string __id = "getMidPressureThreshold.()I";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Same lazy caching as the threshold handler, for the coefficient; the delegate type
        /// returns a float instead of an int.
        /// </summary>
        static Delegate GetGetPressureCoefficientHandler()
        {
            if (cb_getPressureCoefficient == null)
                cb_getPressureCoefficient = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_F(n_GetPressureCoefficient));
            return cb_getPressureCoefficient;
        }

        /// <summary>
        /// Java-to-managed path for getPressureCoefficient; it returns whatever the managed
        /// override returns.
        /// </summary>
        private static float n_GetPressureCoefficient(nint jnienv, nint native__this)
        {
            PressureConstants __this = global::Java.Lang.Object.GetObject<PressureConstants>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.PressureCoefficient;
        }

        /// <summary>
        /// Forwards to Java getPressureCoefficient with no arguments and returns the float
        /// unchanged.
        /// </summary>
        public virtual unsafe float PressureCoefficient
        {
            [Register("getPressureCoefficient", "()F", "GetGetPressureCoefficientHandler")]
            get
            {
                const string __id = "getPressureCoefficient.()F";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached reverse delegate for PressureExponent, built on the first request.
        /// </summary>
        static Delegate GetGetPressureExponentHandler()
        {
            if (cb_getPressureExponent == null)
                cb_getPressureExponent = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_F(n_GetPressureExponent));
            return cb_getPressureExponent;
        }

        private static float n_GetPressureExponent(nint jnienv, nint native__this)
        {
            PressureConstants __this = global::Java.Lang.Object.GetObject<PressureConstants>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.PressureExponent;
        }

        /// <summary>
        /// Reads the exponent from Java getPressureExponent.
        /// </summary>
        public virtual unsafe float PressureExponent
        {
            [Register("getPressureExponent", "()F", "GetGetPressureExponentHandler")]
            get
            {
                const string __id = "getPressureExponent.()F";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached reverse delegate for VolumeConstantHigh, built on the first request.
        /// </summary>
        static Delegate GetGetVolumeConstantHighHandler()
        {
            if (cb_getVolumeConstantHigh == null)
                cb_getVolumeConstantHigh = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_F(n_GetVolumeConstantHigh));
            return cb_getVolumeConstantHigh;
        }

        private static float n_GetVolumeConstantHigh(nint jnienv, nint native__this)
        {
            PressureConstants __this = global::Java.Lang.Object.GetObject<PressureConstants>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.VolumeConstantHigh;
        }

        /// <summary>
        /// Reads the high volume constant from Java getVolumeConstantHigh.
        /// </summary>
        public virtual unsafe float VolumeConstantHigh
        {
            [Register("getVolumeConstantHigh", "()F", "GetGetVolumeConstantHighHandler")]
            get
            {
                const string __id = "getVolumeConstantHigh.()F";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached reverse delegate for VolumeConstantLow, built on the first request.
        /// </summary>
        static Delegate GetGetVolumeConstantLowHandler()
        {
            if (cb_getVolumeConstantLow == null)
                cb_getVolumeConstantLow = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_F(n_GetVolumeConstantLow));
            return cb_getVolumeConstantLow;
        }

        private static float n_GetVolumeConstantLow(nint jnienv, nint native__this)
        {
            PressureConstants __this = global::Java.Lang.Object.GetObject<PressureConstants>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.VolumeConstantLow;
        }

        /// <summary>
        /// Reads the low volume constant from Java getVolumeConstantLow.
        /// </summary>
        public virtual unsafe float VolumeConstantLow
        {
            [Register("getVolumeConstantLow", "()F", "GetGetVolumeConstantLowHandler")]
            get
            {
                const string __id = "getVolumeConstantLow.()F";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached reverse delegate for VolumeExponentHigh, built on the first request.
        /// </summary>
        static Delegate GetGetVolumeExponentHighHandler()
        {
            if (cb_getVolumeExponentHigh == null)
                cb_getVolumeExponentHigh = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_F(n_GetVolumeExponentHigh));
            return cb_getVolumeExponentHigh;
        }

        private static float n_GetVolumeExponentHigh(nint jnienv, nint native__this)
        {
            PressureConstants __this = global::Java.Lang.Object.GetObject<PressureConstants>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.VolumeExponentHigh;
        }

        /// <summary>
        /// Reads the high volume exponent from Java getVolumeExponentHigh.
        /// </summary>
        public virtual unsafe float VolumeExponentHigh
        {
            [Register("getVolumeExponentHigh", "()F", "GetGetVolumeExponentHighHandler")]
            get
            {
                const string __id = "getVolumeExponentHigh.()F";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached reverse delegate for VolumeExponentLow, built on the first request.
        /// </summary>
        static Delegate GetGetVolumeExponentLowHandler()
        {
            if (cb_getVolumeExponentLow == null)
                cb_getVolumeExponentLow = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_F(n_GetVolumeExponentLow));
            return cb_getVolumeExponentLow;
        }

        private static float n_GetVolumeExponentLow(nint jnienv, nint native__this)
        {
            PressureConstants __this = global::Java.Lang.Object.GetObject<PressureConstants>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.VolumeExponentLow;
        }

        /// <summary>
        /// Reads the low volume exponent from Java getVolumeExponentLow.
        /// </summary>
        public virtual unsafe float VolumeExponentLow
        {
            [Register("getVolumeExponentLow", "()F", "GetGetVolumeExponentLowHandler")]
            get
            {
                const string __id = "getVolumeExponentLow.()F";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Builds the cached delegate for toByteArray; its marshal type returns an object reference
        /// rather than a primitive.
        /// </summary>
        static Delegate GetToByteArrayHandler()
        {
            if (cb_toByteArray == null)
                cb_toByteArray = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ToByteArray));
            return cb_toByteArray;
        }

        /// <summary>
        /// Java-to-managed path for toByteArray: the managed override's byte[] is copied into a new
        /// Java byte array, and that array's handle goes back to Java.
        /// </summary>
        private static nint n_ToByteArray(nint jnienv, nint native__this)
        {
            PressureConstants __this = global::Java.Lang.Object.GetObject<PressureConstants>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.NewArray(__this.ToByteArray());
        }

        /// <summary>
        /// Calls Java toByteArray and copies the returned Java byte[] into a new managed array.
        /// TransferLocalRef lets GetArray release the local reference once the copy is made.
        /// </summary>
        [Register("toByteArray", "()[B", "GetToByteArrayHandler")]
        public virtual unsafe byte[] ToByteArray()
        {
            const string __id = "toByteArray.()[B";
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return (byte[]?)Android.Runtime.JNIEnv.GetArray(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
            }
        }

    }

}
