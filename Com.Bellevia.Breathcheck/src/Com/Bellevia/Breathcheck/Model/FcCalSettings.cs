/*
 * Binds the Java class FcCalSettings and its nested FcCalType enum. Managed code can build an
 * instance from a Bluetooth GATT characteristic, or from a type and two float values, then read
 * and change those values and turn the object into bytes with ToByteArray. Every managed call is
 * forwarded to Java through the static _members table. Each virtual member is also registered with
 * a connector name, so that when a managed subclass overrides it, Java calls arrive at the
 * matching n_ static method, which finds the managed peer and runs the override. The delegate for
 * that path is kept in a cb_ field. The nested enum follows the same pattern as FSMState, reading
 * its constants from Java static fields on every access.
 */
using System;
using Android.Runtime;
using Android.Bluetooth;
using Java.Interop;

namespace Com.Bellevia.Breathcheck.Model {
    [Register("com/bellevia/breathcheck/model/FcCalSettings", DoNotGenerateAcw = true)]
    public class FcCalSettings : Java.Lang.Object {
        /// <summary>
        /// Cached delegates for the Java-to-managed callback path. Each one starts null, is filled
        /// by its Get...Handler method on first request, and is reused after that.
        /// </summary>
        private static Delegate cb_getFcCalDryGasCorrectionFactor;
        private static Delegate cb_setFcCalDryGasCorrectionFactor_F;
        private static Delegate cb_getFcCalStandard;
        private static Delegate cb_setFcCalStandard_F;
        private static Delegate cb_fromInt_I;
        private static Delegate cb_getFcCalType;
        private static Delegate cb_setFcCalType_Lcom_bellevia_breathcheck_model_FcCalSettings_FcCalType_;
        private static Delegate cb_toByteArray;

        /// <summary>
        /// Raw JNI class handle of the Java class, resolved through _members.
        /// </summary>
        internal new static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // The runtime reads this table to find the Java members when it acts on an instance.
            get {
                return _members;
            }
        }

        /// <summary>
        /// Unlike the sealed enums, this class can be subclassed in managed code. The runtime
        /// compares an instance's type with ThresholdType, and for a subclass it makes non-virtual
        /// Java calls, so an override that calls the base member reaches the Java implementation
        /// instead of looping back into itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java FcCalSettings when one reaches managed code. The transfer
        /// argument says whether the wrapper takes ownership of javaReference, and subclasses must
        /// forward it to this constructor.
        /// </summary>
        protected FcCalSettings(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

        /// <summary>
        /// Builds the Java object from a GATT characteristic. A null characteristic is passed to
        /// Java as a null reference.
        /// </summary>
        [Register (".ctor", "(Landroid/bluetooth/BluetoothGattCharacteristic;)V", "")]
        public unsafe FcCalSettings (global::Android.Bluetooth.BluetoothGattCharacteristic characteristic) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means the Java object already exists, as when Java
            // constructed a managed subclass and the runtime is activating its peer. In that case
            // creating a second Java instance must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
                // For a managed subclass, StartCreateInstance only allocates an object of the
                // subclass's Java type; SetHandle binds it to this wrapper, and
                // FinishCreateInstance then runs the Java constructor, so callbacks made during
                // construction can find the bound peer. For this type itself, the object is
                // constructed in the first step.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/bluetooth/BluetoothGattCharacteristic;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/bluetooth/BluetoothGattCharacteristic;)V", this, __args);
            } finally {
                // Only the raw handle went into the argument array, so the characteristic is kept
                // reachable until the JNI calls have returned; otherwise the GC could collect it
                // and release its Java reference during the call.
                global::System.GC.KeepAlive (characteristic);
            }
        }

        /// <summary>
        /// Builds the object from explicit values. The floats are copied into the argument array by
        /// value, so only fcCalType needs the KeepAlive below, and a null fcCalType reaches Java as
        /// null.
        /// </summary>
        [Register (".ctor", "(Lcom/bellevia/breathcheck/model/FcCalSettings$FcCalType;FF)V", "")]
        public unsafe FcCalSettings (global::Com.Bellevia.Breathcheck.Model.FcCalSettings.FcCalType fcCalType, float fcCalStandard, float fcCalDryGasCorrectionFactor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already bound, for the same reason as in the
            // characteristic constructor.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((fcCalType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fcCalType).Handle);
                __args [1] = new JniArgumentValue (fcCalStandard);
                __args [2] = new JniArgumentValue (fcCalDryGasCorrectionFactor);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/bellevia/breathcheck/model/FcCalSettings$FcCalType;FF)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/bellevia/breathcheck/model/FcCalSettings$FcCalType;FF)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (fcCalType);
            }
        }

        /// <summary>
        /// Returns the cached delegate for the getter's Java-to-managed path, creating it on first
        /// use. The Register attribute on the getter refers to this method by name.
        /// </summary>
        static Delegate GetGetFcCalDryGasCorrectionFactorHandler ()
        {
            if (cb_getFcCalDryGasCorrectionFactor == null)
                cb_getFcCalDryGasCorrectionFactor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetFcCalDryGasCorrectionFactor);
            return cb_getFcCalDryGasCorrectionFactor;
        }

        /// <summary>
        /// Entry point when Java calls getFcCalDryGasCorrectionFactor on an object backed by a
        /// managed subclass. It looks up the existing managed peer without taking ownership of the
        /// handle Java passed, then returns the virtual property, so an override's value is what
        /// Java sees.
        /// </summary>
        static float n_GetFcCalDryGasCorrectionFactor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bellevia.Breathcheck.Model.FcCalSettings __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FcCalSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.FcCalDryGasCorrectionFactor;
        }

        static Delegate GetSetFcCalDryGasCorrectionFactor_FHandler ()
        {
            if (cb_setFcCalDryGasCorrectionFactor_F == null)
                cb_setFcCalDryGasCorrectionFactor_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetFcCalDryGasCorrectionFactor_F);
            return cb_setFcCalDryGasCorrectionFactor_F;
        }

        /// <summary>
        /// Setter counterpart: the float from Java goes straight to the property setter on the
        /// managed peer.
        /// </summary>
        static void n_SetFcCalDryGasCorrectionFactor_F (IntPtr jnienv, IntPtr native__this, float fcCalDryGasCorrectionFactor)
        {
            global::Com.Bellevia.Breathcheck.Model.FcCalSettings __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FcCalSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.FcCalDryGasCorrectionFactor = fcCalDryGasCorrectionFactor;
        }

        /// <summary>
        /// Both accessors make virtual Java calls on this object. The Register attributes tie each
        /// accessor to its Java method and connector, so overrides in subclasses are reachable from
        /// Java.
        /// </summary>
        public virtual unsafe float FcCalDryGasCorrectionFactor {
            [Register ("getFcCalDryGasCorrectionFactor", "()F", "GetGetFcCalDryGasCorrectionFactorHandler")]
            get {
                const string __id = "getFcCalDryGasCorrectionFactor.()F";
                // The Java float is returned unchanged, with no conversion or range check on the
                // managed side.
                var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
                return __rm;
            }

            [Register ("setFcCalDryGasCorrectionFactor", "(F)V", "GetSetFcCalDryGasCorrectionFactor_FHandler")]
            set {
                const string __id = "setFcCalDryGasCorrectionFactor.(F)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The value is copied into the stack argument array, so nothing needs to be kept
                // alive after the call.
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate GetGetFcCalStandardHandler ()
        {
            if (cb_getFcCalStandard == null)
                cb_getFcCalStandard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetFcCalStandard);
            return cb_getFcCalStandard;
        }

        /// <summary>
        /// Same path as n_GetFcCalDryGasCorrectionFactor, for getFcCalStandard.
        /// </summary>
        static float n_GetFcCalStandard (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bellevia.Breathcheck.Model.FcCalSettings __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FcCalSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.FcCalStandard;
        }

        static Delegate GetSetFcCalStandard_FHandler ()
        {
            if (cb_setFcCalStandard_F == null)
                cb_setFcCalStandard_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetFcCalStandard_F);
            return cb_setFcCalStandard_F;
        }

        /// <summary>
        /// Same path as n_SetFcCalDryGasCorrectionFactor_F, for setFcCalStandard.
        /// </summary>
        static void n_SetFcCalStandard_F (IntPtr jnienv, IntPtr native__this, float fcCalStandard)
        {
            global::Com.Bellevia.Breathcheck.Model.FcCalSettings __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FcCalSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.FcCalStandard = fcCalStandard;
        }

        /// <summary>
        /// Works like FcCalDryGasCorrectionFactor, forwarding to getFcCalStandard and
        /// setFcCalStandard.
        /// </summary>
        public virtual unsafe float FcCalStandard {
            [Register ("getFcCalStandard", "()F", "GetGetFcCalStandardHandler")]
            get {
                const string __id = "getFcCalStandard.()F";
                var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
                return __rm;
            }

            [Register ("setFcCalStandard", "(F)V", "GetSetFcCalStandard_FHandler")]
            set {
                const string __id = "setFcCalStandard.(F)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate GetFromInt_IHandler ()
        {
            if (cb_fromInt_I == null)
                cb_fromInt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_FromInt_I);
            return cb_fromInt_I;
        }

        /// <summary>
        /// Java calls this with an int index. The enum wrapper returned by the managed FromInt is
        /// turned into a new local reference for the Java caller.
        /// </summary>
        static IntPtr n_FromInt_I (IntPtr jnienv, IntPtr native__this, int enumIndex)
        {
            global::Com.Bellevia.Breathcheck.Model.FcCalSettings __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FcCalSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.FromInt (enumIndex));
        }

        /// <summary>
        /// Asks the Java object to map enumIndex to an FcCalType. Which indices are accepted, and
        /// what comes back for the others, is decided on the Java side.
        /// </summary>
        [Register ("fromInt", "(I)Lcom/bellevia/breathcheck/model/FcCalSettings$FcCalType;", "GetFromInt_IHandler")]
        public unsafe virtual global::Com.Bellevia.Breathcheck.Model.FcCalSettings.FcCalType FromInt (int enumIndex)
        {
            const string __id = "fromInt.(I)Lcom/bellevia/breathcheck/model/FcCalSettings$FcCalType;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (enumIndex);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // The result arrives as a local reference whose ownership passes to the wrapper. The
            // null-forgiving operator only affects nullable warnings, so a null returned by Java
            // is passed on as null.
            return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FcCalSettings.FcCalType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        static Delegate GetGetFcCalTypeHandler ()
        {
            if (cb_getFcCalType == null)
                cb_getFcCalType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFcCalType);
            return cb_getFcCalType;
        }

        /// <summary>
        /// Java-to-managed path for getFcCalType. The managed result becomes a new local reference
        /// returned to Java.
        /// </summary>
        static IntPtr n_GetFcCalType (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bellevia.Breathcheck.Model.FcCalSettings __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FcCalSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.GetFcCalType ());
        }

        /// <summary>
        /// Reads the current type from the Java object and wraps the local reference it returns.
        /// </summary>
        [Register ("getFcCalType", "()Lcom/bellevia/breathcheck/model/FcCalSettings$FcCalType;", "GetGetFcCalTypeHandler")]
        public unsafe virtual global::Com.Bellevia.Breathcheck.Model.FcCalSettings.FcCalType GetFcCalType ()
        {
            const string __id = "getFcCalType.()Lcom/bellevia/breathcheck/model/FcCalSettings$FcCalType;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FcCalSettings.FcCalType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        static Delegate GetSetFcCalType_Lcom_bellevia_breathcheck_model_FcCalSettings_FcCalType_Handler ()
        {
            if (cb_setFcCalType_Lcom_bellevia_breathcheck_model_FcCalSettings_FcCalType_ == null)
                cb_setFcCalType_Lcom_bellevia_breathcheck_model_FcCalSettings_FcCalType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFcCalType_Lcom_bellevia_breathcheck_model_FcCalSettings_FcCalType_);
            return cb_setFcCalType_Lcom_bellevia_breathcheck_model_FcCalSettings_FcCalType_;
        }

        /// <summary>
        /// The incoming enum reference belongs to the Java caller, so it is wrapped with
        /// DoNotTransfer. A null reference from Java gives a null fcCalType, which is passed on
        /// unchanged.
        /// </summary>
        static void n_SetFcCalType_Lcom_bellevia_breathcheck_model_FcCalSettings_FcCalType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fcCalType)
        {
            global::Com.Bellevia.Breathcheck.Model.FcCalSettings __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FcCalSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Bellevia.Breathcheck.Model.FcCalSettings.FcCalType? fcCalType = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FcCalSettings.FcCalType> (native_fcCalType, JniHandleOwnership.DoNotTransfer);
            __this.SetFcCalType (fcCalType);
        }

        /// <summary>
        /// A null argument becomes a Java null. The KeepAlive keeps fcCalType reachable until the
        /// call returns, because only its handle is in the argument array.
        /// </summary>
        [Register ("setFcCalType", "(Lcom/bellevia/breathcheck/model/FcCalSettings$FcCalType;)V", "GetSetFcCalType_Lcom_bellevia_breathcheck_model_FcCalSettings_FcCalType_Handler")]
        public unsafe virtual void SetFcCalType (global::Com.Bellevia.Breathcheck.Model.FcCalSettings.FcCalType? fcCalType)
        {
            const string __id = "setFcCalType.(Lcom/bellevia/breathcheck/model/FcCalSettings$FcCalType;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((fcCalType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fcCalType).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (fcCalType);
            }
        }

        static Delegate GetToByteArrayHandler ()
        {
            if (cb_toByteArray == null)
                cb_toByteArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToByteArray);
            return cb_toByteArray;
        }

        /// <summary>
        /// NewArray builds a Java byte array from the managed bytes, and that array is what the
        /// Java caller receives.
        /// </summary>
        static IntPtr n_ToByteArray (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bellevia.Breathcheck.Model.FcCalSettings __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FcCalSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray (__this.ToByteArray ());
        }

        /// <summary>
        /// The byte layout is produced by the Java toByteArray. GetArray converts the returned Java
        /// array into a managed byte array and takes ownership of the local reference.
        /// </summary>
        [Register ("toByteArray", "()[B", "GetToByteArrayHandler")]
        public unsafe virtual byte[]? ToByteArray ()
        {
            const string __id = "toByteArray.()[B";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// Peer-members table for FcCalSettings only; the nested FcCalType keeps its own table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/breathcheck/model/FcCalSettings", typeof (FcCalSettings));

        /// <summary>
        /// The Java name joins outer and nested class with "$", the JVM form for a nested class,
        /// and the JNI lookups here depend on that exact spelling.
        /// </summary>
        [global::Android.Runtime.Register ("com/bellevia/breathcheck/model/FcCalSettings$FcCalType", DoNotGenerateAcw=true)]
        public sealed class FcCalType : global::Java.Lang.Enum {
			
            [global::Android.Runtime.Register ("FC_CAL_TYPE_DRY_GAS")]
            public static global::Com.Bellevia.Breathcheck.Model.FcCalSettings.FcCalType FcCalTypeDryGas {
                get {
                    // Like the FSMState constants, each read fetches the Java static field again
                    // and wraps the local reference it returns.
                    return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FcCalSettings.FcCalType> (_members.StaticFields.GetObjectValue ("FC_CAL_TYPE_DRY_GAS.Lcom/bellevia/breathcheck/model/FcCalSettings$FcCalType;").Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            [global::Android.Runtime.Register ("FC_CAL_TYPE_INVALID")]
            public static global::Com.Bellevia.Breathcheck.Model.FcCalSettings.FcCalType FcCalTypeInvalid {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FcCalSettings.FcCalType> (_members.StaticFields.GetObjectValue ("FC_CAL_TYPE_INVALID.Lcom/bellevia/breathcheck/model/FcCalSettings$FcCalType;").Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            [global::Android.Runtime.Register ("FC_CAL_TYPE_WET_BATH")]
            public static global::Com.Bellevia.Breathcheck.Model.FcCalSettings.FcCalType FcCalTypeWetBath {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FcCalSettings.FcCalType> (_members.StaticFields.GetObjectValue ("FC_CAL_TYPE_WET_BATH.Lcom/bellevia/breathcheck/model/FcCalSettings$FcCalType;").Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

			/// <summary>
			/// Raw JNI class handle of the nested enum, taken from its own _members rather than the
			/// outer class's.
			/// </summary>
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}


			/// <summary>
			/// The class is sealed, so ThresholdType is always FcCalType.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override nint ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing Java enum constant, with transfer saying whether the wrapper takes
			/// ownership of javaReference.
			/// </summary>
			internal FcCalType (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
            }

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/breathcheck/model/FcCalSettings$FcCalType", typeof (FcCalType));

			/// <summary>
			/// Looks up a constant by its exact Java name. An unmatched name makes the Java valueOf
			/// throw.
			/// </summary>
			[global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/bellevia/breathcheck/model/FcCalSettings$FcCalType;", "")]
			public static unsafe global::Com.Bellevia.Breathcheck.Model.FcCalSettings.FcCalType ValueOf (string? name)
			{
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/bellevia/breathcheck/model/FcCalSettings$FcCalType;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FcCalSettings.FcCalType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Deletes the local string reference even when valueOf throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.Register("values", "()[Lcom/bellevia/breathcheck/model/FcCalSettings$FcCalType;", "")]
			public static unsafe global::Com.Bellevia.Breathcheck.Model.FcCalSettings.FcCalType[] Values ()
			{
				// Returns the constants in the order Java's values() lists them.
				const string __id = "values.()[Lcom/bellevia/breathcheck/model/FcCalSettings$FcCalType;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Bellevia.Breathcheck.Model.FcCalSettings.FcCalType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bellevia.Breathcheck.Model.FcCalSettings.FcCalType));
			}
        }
    }
}
