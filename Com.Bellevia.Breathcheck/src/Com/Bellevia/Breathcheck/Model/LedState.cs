/*
 * Wraps a Java enum of sensor LED states, such as on, off, blink rates, flash and test, for
 * managed code. Each static property fetches one Java constant by field name and descriptor
 * through the shared _members table. ValueOf and Values call the Java enum's static lookups
 * through that same table. Nothing is stored on the managed side, so each read is a new JNI field
 * access wrapped by GetObject.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Breathcheck.Model {
    /// <summary>
    /// <para>Enum that represents possible states for sensor LED.</para>
    /// </summary>
    /// <java-name>com/bellevia/breathcheck/model/LedState</java-name>
    [global::Android.Runtime.Register("com/bellevia/breathcheck/model/LedState", DoNotGenerateAcw=true)]
    public sealed partial class LedState : global::Java.Lang.Enum {
    
        /// <summary>
        /// <para>Cycle to any other color.</para>
        /// </summary>
        [global::Android.Runtime.Register ("LED_STATE_CYCLE_COLOR")]
        public static global::Com.Bellevia.Breathcheck.Model.LedState LedStateCycleColor {
            // Reads the Java static field LED_STATE_CYCLE_COLOR. GetObject takes ownership of the
            // local reference the read returns, so the caller gets a ready LedState wrapper.
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.LedState> (_members.StaticFields.GetObjectValue ("LED_STATE_CYCLE_COLOR.Lcom/bellevia/breathcheck/model/LedState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        [global::Android.Runtime.Register ("LED_STATE_FAST_BLINK")]
        public static global::Com.Bellevia.Breathcheck.Model.LedState LedStateFastBlink {
            get {
                // FAST_BLINK and SLOW_BLINK are separate Java constants, each read by its own
                // field name; renaming either side breaks the lookup only at run time.
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.LedState> (_members.StaticFields.GetObjectValue ("LED_STATE_FAST_BLINK.Lcom/bellevia/breathcheck/model/LedState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        [global::Android.Runtime.Register ("LED_STATE_FLASH")]
        public static global::Com.Bellevia.Breathcheck.Model.LedState LedStateFlash {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.LedState> (_members.StaticFields.GetObjectValue ("LED_STATE_FLASH.Lcom/bellevia/breathcheck/model/LedState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        /// <summary>
        /// <para>Use last LED state.</para>
        /// </summary>
        [global::Android.Runtime.Register ("LED_STATE_LAST_STATE")]
        public static global::Com.Bellevia.Breathcheck.Model.LedState LedStateLastState {
            // A constant in its own right, read like the others; code that walks Values() meets it
            // next to the concrete states.
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.LedState> (_members.StaticFields.GetObjectValue ("LED_STATE_LAST_STATE.Lcom/bellevia/breathcheck/model/LedState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        /// <summary>
        /// <para>Turn off the LED.</para>
        /// </summary>
        [global::Android.Runtime.Register ("LED_STATE_OFF")]
        public static global::Com.Bellevia.Breathcheck.Model.LedState LedStateOff {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.LedState> (_members.StaticFields.GetObjectValue ("LED_STATE_OFF.Lcom/bellevia/breathcheck/model/LedState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        [global::Android.Runtime.Register ("LED_STATE_ON")]
        public static global::Com.Bellevia.Breathcheck.Model.LedState LedStateOn {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.LedState> (_members.StaticFields.GetObjectValue ("LED_STATE_ON.Lcom/bellevia/breathcheck/model/LedState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        [global::Android.Runtime.Register ("LED_STATE_SLOW_BLINK")]
        public static global::Com.Bellevia.Breathcheck.Model.LedState LedStateSlowBlink {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.LedState> (_members.StaticFields.GetObjectValue ("LED_STATE_SLOW_BLINK.Lcom/bellevia/breathcheck/model/LedState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        /// <summary>
        /// <para>Enables test of sensor and LED.</para>
        /// </summary>
        [global::Android.Runtime.Register ("LED_STATE_TEST")]
        public static global::Com.Bellevia.Breathcheck.Model.LedState LedStateTest {
            // Read the same way as every other state; the field string and the Register name must
            // both say LED_STATE_TEST.
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.LedState> (_members.StaticFields.GetObjectValue ("LED_STATE_TEST.Lcom/bellevia/breathcheck/model/LedState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handle of the Java LedState class resolved by _members; the same value comes back from
        /// ThresholdClass.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base the LedState member table, so inherited JNI calls look
        /// up members on the right Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime calls this to wrap a Java LedState reference it already holds; the ownership
        /// flag decides whether the wrapper takes over that reference.
        /// </summary>
        internal LedState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Pairs the managed LedState type with its Java class path. The static getters, ValueOf
        /// and Values all resolve their members through it, and it is set before any of them runs.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/breathcheck/model/LedState", typeof (LedState));

        /// <java-name>
        /// valueOf
        /// </java-name>
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/bellevia/breathcheck/model/LedState;", "")]
        public static unsafe global::Com.Bellevia.Breathcheck.Model.LedState ValueOf (string name)
        {
            // A local Java string holds the name for the call, and the finally block below deletes
            // it on both the return and the throw path.
            var native_name = global::Android.Runtime.JNIEnv.NewString (name);
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/bellevia/breathcheck/model/LedState;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Java's valueOf matches names exactly: "LED_STATE_OFF" gives LedStateOff, while
                // "off" throws IllegalArgumentException on the Java side, which the managed caller
                // then sees.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.LedState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        /// <java-name>
        /// values
        /// </java-name>
        [global::Android.Runtime.Register ("values", "()[Lcom/bellevia/breathcheck/model/LedState;", "")]
        public static unsafe global::Com.Bellevia.Breathcheck.Model.LedState[] Values ()
        {
            const string __id = "values.()[Lcom/bellevia/breathcheck/model/LedState;";
            try {
                // Calls Java values() and converts the resulting Java array into a managed
                // LedState[] in declaration order.
                return (global::Com.Bellevia.Breathcheck.Model.LedState[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bellevia.Breathcheck.Model.LedState));
            } finally {
            }
        }
    
    }
}
