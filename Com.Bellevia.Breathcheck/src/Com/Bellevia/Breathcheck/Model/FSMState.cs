/*
 * Exposes a Java enum of state-machine states to managed code. Each constant, the valueOf lookup
 * and the values list are forwarded over JNI through the one static peer-members table held in
 * _members. Each constant property reads its Java static field at the moment of the call and wraps
 * the returned local reference in a managed peer, so no constant is held in a managed field.
 * ValueOf and Values call the Java enum's static methods of the same names. The remaining members
 * supply the class handle and type that the Android runtime needs to route calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Breathcheck.Model
{
    /// <summary>
    /// DoNotGenerateAcw marks the Java class as already existing, so no Java wrapper class is
    /// produced for this type. The registered name must match the Java class path exactly, or the
    /// JNI lookups below cannot resolve the class.
    /// </summary>
    [global::Android.Runtime.Register("com/bellevia/breathcheck/model/FSMState", DoNotGenerateAcw = true)]
    public sealed class FSMState : global::Java.Lang.Enum
    {
        [global::Android.Runtime.Register("FSM_STATE_BAC_ANALYZING")]
        public static global::Com.Bellevia.Breathcheck.Model.FSMState FsmStateBacAnalyzing
        {
            get
            {
                // The field key has the form "NAME.signature". The value comes back as a local
                // reference, and TransferLocalRef hands ownership of it to GetObject, so this
                // getter does not delete it itself. Every constant below repeats this pattern with
                // only the field name changed.
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FSMState>(_members.StaticFields.GetObjectValue("FSM_STATE_BAC_ANALYZING.Lcom/bellevia/breathcheck/model/FSMState;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }


        [global::Android.Runtime.Register("FSM_STATE_BAC_TEST_DONE")]
        public static global::Com.Bellevia.Breathcheck.Model.FSMState FsmStateBacTestDone
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FSMState>(_members.StaticFields.GetObjectValue("FSM_STATE_BAC_TEST_DONE.Lcom/bellevia/breathcheck/model/FSMState;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }


        [global::Android.Runtime.Register("FSM_STATE_BAC_TEST_PREPARING")]
        public static global::Com.Bellevia.Breathcheck.Model.FSMState FsmStateBacTestPreparing
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FSMState>(_members.StaticFields.GetObjectValue("FSM_STATE_BAC_TEST_PREPARING.Lcom/bellevia/breathcheck/model/FSMState;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }


        [global::Android.Runtime.Register("FSM_STATE_BAC_TEST_READY")]
        public static global::Com.Bellevia.Breathcheck.Model.FSMState FsmStateBacTestReady
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FSMState>(_members.StaticFields.GetObjectValue("FSM_STATE_BAC_TEST_READY.Lcom/bellevia/breathcheck/model/FSMState;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }


        [global::Android.Runtime.Register("FSM_STATE_BAC_TEST_RECEIVING_SAMPLE")]
        public static global::Com.Bellevia.Breathcheck.Model.FSMState FsmStateBacTestReceivingSample
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FSMState>(_members.StaticFields.GetObjectValue("FSM_STATE_BAC_TEST_RECEIVING_SAMPLE.Lcom/bellevia/breathcheck/model/FSMState;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }


        [global::Android.Runtime.Register("FSM_STATE_CONNECTED")]
        public static global::Com.Bellevia.Breathcheck.Model.FSMState FsmStateConnected
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FSMState>(_members.StaticFields.GetObjectValue("FSM_STATE_CONNECTED.Lcom/bellevia/breathcheck/model/FSMState;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }


        [global::Android.Runtime.Register("FSM_STATE_ERROR")]
        public static global::Com.Bellevia.Breathcheck.Model.FSMState FsmStateError
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FSMState>(_members.StaticFields.GetObjectValue("FSM_STATE_ERROR.Lcom/bellevia/breathcheck/model/FSMState;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }


        [global::Android.Runtime.Register("FSM_STATE_INIT")]
        public static global::Com.Bellevia.Breathcheck.Model.FSMState FsmStateInit
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FSMState>(_members.StaticFields.GetObjectValue("FSM_STATE_INIT.Lcom/bellevia/breathcheck/model/FSMState;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }


        [global::Android.Runtime.Register("FSM_STATE_OFF")]
        public static global::Com.Bellevia.Breathcheck.Model.FSMState FsmStateOff
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FSMState>(_members.StaticFields.GetObjectValue("FSM_STATE_OFF.Lcom/bellevia/breathcheck/model/FSMState;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Raw JNI class handle of the Java enum, resolved through _members.
        /// </summary>
        internal new static nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The runtime reads this table to find the fields and methods of the Java class when it
        /// acts on an instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type this binding
        /// stands for, which the runtime uses to choose between virtual and non-virtual Java calls.
        /// Because the class is sealed, ThresholdType is always FSMState itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override
        nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java enum constant rather than creating one. The transfer argument
        /// says whether ownership of javaReference passes to the wrapper.
        /// </summary>
        internal FSMState(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Shared by every member of this type. XAPeerMembers resolves the Java class and its
        /// member IDs by this JNI class name, so the name must match the Register attribute on the
        /// class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/bellevia/breathcheck/model/FSMState", typeof(FSMState));

        /// <summary>
        /// Looks up a constant by its exact Java name. A name that matches no constant makes the
        /// Java valueOf throw, and that exception surfaces in managed code as a Java exception.
        /// </summary>
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/bellevia/breathcheck/model/FSMState;", "")]
        public static unsafe global::Com.Bellevia.Breathcheck.Model.FSMState ValueOf(string? name)
        {
            // The managed string becomes a JNI local reference that has to be deleted explicitly,
            // which is what the finally block does.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                // The argument array lives on the stack, so it needs no pinning and is valid only
                // for this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/bellevia/breathcheck/model/FSMState;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FSMState>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Runs even when valueOf throws, so a failed lookup does not leak the local string
                // reference.
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        /// <summary>
        /// Asks Java for its values() array, which lists the constants in their Java declaration
        /// order.
        /// </summary>
        [global::Android.Runtime.Register("values", "()[Lcom/bellevia/breathcheck/model/FSMState;", "")]
        public static unsafe global::Com.Bellevia.Breathcheck.Model.FSMState[] Values()
        {
            const string __id = "values.()[Lcom/bellevia/breathcheck/model/FSMState;";
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // GetArray turns the Java array into a managed array of enum wrappers and takes
            // ownership of the local array reference.
            return (global::Com.Bellevia.Breathcheck.Model.FSMState[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Bellevia.Breathcheck.Model.FSMState));
        }
    }
}
