/*
 * Wraps a Java BatteryLevelResult so managed code can build one from a boxed Java Integer and ask
 * whether it is valid. Construction and the IsValid getter go through the shared _members table by
 * JNI signature, while n_IsValid lets Java calls to isValid reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Bellevia.Bare.Sdk.Model
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='BatteryLevelResult']"
    [global::Android.Runtime.Register("com/bellevia/bare/sdk/model/BatteryLevelResult", DoNotGenerateAcw=true)]
    public class BatteryLevelResult : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI lookup for com/bellevia/bare/sdk/model/BatteryLevelResult, shared by the constructor
        /// and the getter.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bellevia/bare/sdk/model/BatteryLevelResult", typeof (BatteryLevelResult));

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
        /// Wraps an existing Java instance, for example one handed back from Java, without creating
        /// a new one.
        /// </summary>
        protected BatteryLevelResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='BatteryLevelResult']/constructor[@name='BatteryLevelResult' and count(parameter)=1 and parameter[1][@type='Integer']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/Integer;)V", "")]
        public unsafe BatteryLevelResult (global::Java.Lang.Integer? result) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound, so no second one is created.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // A null result is passed as a null Java Integer; how that affects IsValid is
                // decided by the Java class.
                __args [0] = new global::Java.Interop.JniArgumentValue ((result == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
                // The signature (Ljava/lang/Integer;)V takes a boxed Integer, not an int, which is
                // why the parameter is a Java.Lang.Integer.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Integer;)V", this.GetType (), __args);
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Integer;)V", this, __args);
            } finally {
                // Keeps the Integer wrapper and its handle alive until the Java constructor has
                // run.
                global::System.GC.KeepAlive (result);
            }
        }
        
        /// <summary>
        /// Delegate created on first request and reused for every later Java call to isValid.
        /// </summary>
        static Delegate? cb_isValid;
#pragma warning disable 0169
        static Delegate GetIsValidHandler ()
        {
            if (cb_isValid == null)
                cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
            return cb_isValid;
        }

        /// <summary>
        /// Finds the managed peer without taking over the reference, then reads the virtual IsValid
        /// so a managed override answers.
        /// </summary>
        static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Bare.Sdk.Model.BatteryLevelResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsValid;
        }
#pragma warning restore 0169
        
        public virtual unsafe bool IsValid {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='BatteryLevelResult']/method[@name='isValid' and count(parameter)=0]"
            [Register ("isValid", "()Z", "GetIsValidHandler")]
            get {
                try {
                    // Asks the Java object on every read; nothing is cached on the managed side.
                    bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isValid.()Z", this, null);
                    return __rm;
                } finally {
                }
            }
        }
    }
}
