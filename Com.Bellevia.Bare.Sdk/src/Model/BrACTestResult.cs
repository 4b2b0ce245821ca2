/*
 * Wraps a Java BrACTestResult that holds a float reading and a long calibration value, which
 * managed code reads through Brac and CalibrationDate. The constructor and both getters go through
 * the shared _members table by JNI signature. The n_ callbacks let Java calls to getBrac and
 * getCalibrationDate reach managed overrides.
 */
using System;
using Android.Runtime;

namespace Com.Bellevia.Bare.Sdk.Model
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='BrACTestResult']"
    [global::Android.Runtime.Register("com/bellevia/bare/sdk/model/BrACTestResult", DoNotGenerateAcw=true)]
    public class BrACTestResult : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI lookup for com/bellevia/bare/sdk/model/BrACTestResult, shared by the constructor and
        /// both getters.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bellevia/bare/sdk/model/BrACTestResult", typeof (BrACTestResult));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java instance without creating one; transfer says whether its
        /// reference is taken over.
        /// </summary>
        protected BrACTestResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='BrACTestResult']/constructor[@name='BrACTestResult' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='long']]"
        [global::Android.Runtime.Register(".ctor", "(FJ)V", "")]
        public unsafe BrACTestResult (float brac, long calibrationDate) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound, so construction is skipped.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                // Slot order follows (FJ)V: the float comes first and the long second.
                __args [0] = new global::Java.Interop.JniArgumentValue (brac);
                // Passed as a 64-bit Java long; what the value means is left to the Java class.
                __args [1] = new global::Java.Interop.JniArgumentValue (calibrationDate);
                // Example: new BrACTestResult(0.25f, 1000L) fills the slots with 0.25 and 1000.
                // Only primitives are passed, so the finally block has nothing to free.
                var __r = _members.InstanceMethods.StartCreateInstance ("(FJ)V", this.GetType (), __args);
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(FJ)V", this, __args);
            } finally {
            }
        }
        
        /// <summary>
        /// Cached delegate for Java calls to getBrac, built on first request.
        /// </summary>
        static Delegate? cb_getBrac;
#pragma warning disable 0169
        /// <summary>
        /// Looked up by the name given in the Register attribute on Brac.
        /// </summary>
        static Delegate GetGetBracHandler ()
        {
            if (cb_getBrac == null)
                cb_getBrac = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetBrac);
            return cb_getBrac;
        }

        static float n_GetBrac (IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the managed peer without taking over the reference, then reads the virtual
            // Brac so a managed override answers.
            var __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Bare.Sdk.Model.BrACTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Brac;
        }
#pragma warning restore 0169
        
        public virtual unsafe float Brac {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='BrACTestResult']/method[@name='getBrac' and count(parameter)=0]"
            [Register ("getBrac", "()F", "GetGetBracHandler")]
            get {
                try {
                    // Reads the float from the Java object each time through virtual dispatch.
                    float __rm = _members.InstanceMethods.InvokeVirtualSingleMethod ("getBrac.()F", this, null);
                    return __rm;
                } finally {
                }
            }
        }
        
        /// <summary>
        /// Cached delegate for Java calls to getCalibrationDate, filled lazily like cb_getBrac.
        /// </summary>
        static Delegate? cb_getCalibrationDate;
#pragma warning disable 0169
        static Delegate GetGetCalibrationDateHandler ()
        {
            if (cb_getCalibrationDate == null)
                cb_getCalibrationDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCalibrationDate);
            return cb_getCalibrationDate;
        }

        static long n_GetCalibrationDate (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Bare.Sdk.Model.BrACTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the virtual CalibrationDate, so a managed override supplies the value to Java.
            return __this.CalibrationDate;
        }
#pragma warning restore 0169
        
        public virtual unsafe long CalibrationDate {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='BrACTestResult']/method[@name='getCalibrationDate' and count(parameter)=0]"
            [Register ("getCalibrationDate", "()J", "GetGetCalibrationDateHandler")]
            get {
                try {
                    // Returns the Java long unchanged, with no conversion on the managed side.
                    long __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getCalibrationDate.()J", this, null);
                    return __rm;
                } finally {
                }
            }
        }
    }
}
