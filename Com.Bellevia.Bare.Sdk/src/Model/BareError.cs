/*
 * Wraps a Java BareError object so managed code can build one and read its code, description and
 * type over JNI. Constructors, getters and the static factories all go through the shared _members
 * table, which finds the Java class and calls its members by JNI name and signature. Each
 * constructor creates the Java instance in two steps and binds its handle to this peer. The
 * getters call the Java virtual methods, and the factories return instances built on the Java
 * side. The n_ callbacks run the other way, so Java calls to the getters can reach managed
 * overrides.
 */
using System;
using Android.Runtime;
using Com.Bellevia.Bare.Sdk.Operation;
using Java.Lang;

namespace Com.Bellevia.Bare.Sdk.Model
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='BareError']"
    [global::Android.Runtime.Register("com/bellevia/bare/sdk/model/BareError", DoNotGenerateAcw=true)]
    public class BareError : global::Java.Lang.Object
    {
        
        /// <summary>Constant for the GATTError type.</summary>
        [global::Android.Runtime.Register ("GATT_ERROR")]
        public const int GattError = (int) 1;
        
        /// <summary>Constant for the CustomError type.</summary>
        [global::Android.Runtime.Register ("CUSTOM_ERROR")]
        public const int CustomError = (int) 3;

        /// <summary>
        /// Shared JNI lookup pairing the Java class com/bellevia/bare/sdk/model/BareError with this
        /// managed type. Members are resolved through it by a "name.signature" key, so a signature
        /// that does not match the Java class is only caught when that call runs.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bellevia/bare/sdk/model/BareError", typeof (BareError));

        /// <summary>
        /// Raw JNI handle of the bound Java class, for code in this assembly that needs the class
        /// itself.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the shared member table to the Java.Lang.Object base, which uses it for this
        /// peer's JNI work.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Tells the base runtime which Java class this wrapper is bound to.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with the bound Java class in _members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java instance that already exists without creating one; transfer says whether
        /// the peer takes over the given JNI reference.
        /// </summary>
        protected BareError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
        
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='BareError']/constructor[@name='BareError' and count(parameter)=1 and parameter[1][@type='OperationError']]"
        [global::Android.Runtime.Register(".ctor", "(Lcom/bellevia/bare/sdk/operation/OperationError;)V", "")]
        public unsafe BareError (global::Com.Bellevia.Bare.Sdk.Operation.OperationError operationError) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // The base call starts with a zero handle, so a non-zero handle means a Java instance
            // is already bound to this peer; returning here avoids creating a second one.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            try {
                // Argument slots live on the stack for this call only, and their order must match
                // the parameter order in the signature.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // A null operationError is passed on as a null Java reference rather than rejected
                // here.
                __args [0] = new global::Java.Interop.JniArgumentValue ((operationError == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) operationError).Handle);
                // Passing this.GetType() lets a managed subclass get its own Java counterpart.
                // Creation is split around SetHandle so the peer is bound before
                // FinishCreateInstance completes construction.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/bellevia/bare/sdk/operation/OperationError;)V", this.GetType (), __args);
                // Takes over the returned local reference, so the peer keeps the Java object after
                // this method returns.
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/bellevia/bare/sdk/operation/OperationError;)V", this, __args);
            } finally {
                // Keeps the managed wrapper, and with it the handle placed in the argument slot,
                // alive until the JNI call has used it.
                global::System.GC.KeepAlive (operationError);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='BareError']/constructor[@name='BareError' and count(parameter)=2 and parameter[1][@type='OperationError'] and parameter[2][@type='String']]"
        [global::Android.Runtime.Register(".ctor", "(Lcom/bellevia/bare/sdk/operation/OperationError;Ljava/lang/String;)V", "")]
        public unsafe BareError (Com.Bellevia.Bare.Sdk.Operation.OperationError operationError, string custom) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as the one-argument constructor: an already bound peer skips creation.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            // The Java string is created before the try, so the finally block frees it whether or
            // not construction throws.
            var native_custom = global::Android.Runtime.JNIEnv.NewString (custom);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((operationError == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) operationError).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_custom);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/bellevia/bare/sdk/operation/OperationError;Ljava/lang/String;)V", this.GetType (), __args);
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/bellevia/bare/sdk/operation/OperationError;Ljava/lang/String;)V", this, __args);
            } finally {
                // Frees the temporary local reference to the string; the Java object holds its own
                // reference if it keeps the value.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_custom);
                global::System.GC.KeepAlive (operationError);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='BareError']/constructor[@name='BareError' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register(".ctor", "(I)V", "")]
        public unsafe BareError (int errorCode) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Only a primitive is passed, so there is nothing to free and the finally block stays
            // empty.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // Example: BareError(5) puts 5 in the single int slot of signature (I)V.
                __args [0] = new global::Java.Interop.JniArgumentValue (errorCode);
                var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='BareError']/constructor[@name='BareError' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='String'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register(".ctor", "(ILjava/lang/String;I)V", "")]
        public unsafe BareError (int errorCode, string errorDescription, int errorType) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            // The description becomes a Java local reference, released in the finally block below.
            var native_errorDescription = global::Android.Runtime.JNIEnv.NewString (errorDescription);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                __args [0] = new global::Java.Interop.JniArgumentValue (errorCode);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_errorDescription);
                // Example: BareError(5, "lost", GattError) fills the slots with 5, a Java string
                // and 1, matching (ILjava/lang/String;I)V.
                __args [2] = new global::Java.Interop.JniArgumentValue (errorType);
                var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;I)V", this.GetType (), __args);
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;I)V", this, __args);
            } finally {
                // Released after construction finishes or fails, so a call leaves no extra local
                // reference behind.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorDescription);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='BareError']/constructor[@name='BareError' and count(parameter)=1 and parameter[1][@type='String']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe BareError (string errorDescription) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Description-only form, with the same create, bind and release steps as the
            // three-argument constructor.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            var native_errorDescription = global::Android.Runtime.JNIEnv.NewString (errorDescription);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_errorDescription);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorDescription);
            }
        }

        /// <summary>
        /// Delegate built on first request and then reused; it carries Java calls to getErrorCode
        /// into managed code.
        /// </summary>
        static Delegate? cb_getErrorCode;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on ErrorCode and looked up by that name rather than
        /// called from here.
        /// </summary>
        static Delegate GetGetErrorCodeHandler ()
        {
            if (cb_getErrorCode == null)
                cb_getErrorCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetErrorCode);
            return cb_getErrorCode;
        }

        /// <summary>
        /// Finds the managed peer for native__this without taking over that reference, then reads
        /// the virtual ErrorCode so a managed override supplies the value.
        /// </summary>
        static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Bare.Sdk.Model.BareError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ErrorCode;
        }
#pragma warning restore 0169
        
        public virtual unsafe int ErrorCode {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='BareError']/method[@name='getErrorCode' and count(parameter)=0]"
            [Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
            get {
                try {
                    // Virtual dispatch on the Java side, so an override in a Java subclass also
                    // answers.
                    int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getErrorCode.()I", this, null);
                    return __rm;
                } finally {
                }
            }
        }
        
        /// <summary>
        /// Cached delegate for Java calls to getErrorDescription, built the same way as
        /// cb_getErrorCode.
        /// </summary>
        static Delegate? cb_getErrorDescription;
#pragma warning disable 0169
        static Delegate GetGetErrorDescriptionHandler ()
        {
            if (cb_getErrorDescription == null)
                cb_getErrorDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorDescription);
            return cb_getErrorDescription;
        }

        static IntPtr n_GetErrorDescription (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Bare.Sdk.Model.BareError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Hands the Java caller a new local reference to a Java string made from the managed
            // description.
            return JNIEnv.NewString (__this.ErrorDescription);
        }
#pragma warning restore 0169
        
        public virtual unsafe string ErrorDescription {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='BareError']/method[@name='getErrorDescription' and count(parameter)=0]"
            [Register ("getErrorDescription", "()Ljava/lang/String;", "GetGetErrorDescriptionHandler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getErrorDescription.()Ljava/lang/String;", this, null);
                    // Converts the returned Java string to a managed string and releases the local
                    // reference the call produced.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                } finally {
                }
            }
        }
        
        /// <summary>
        /// Cached delegate for Java calls to getErrorType, filled lazily like the other two.
        /// </summary>
        static Delegate? cb_getErrorType;
#pragma warning disable 0169
        static Delegate GetGetErrorTypeHandler ()
        {
            if (cb_getErrorType == null)
                cb_getErrorType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetErrorType);
            return cb_getErrorType;
        }

        static int n_GetErrorType (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Bare.Sdk.Model.BareError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the virtual managed property, so an override answers the Java caller.
            return __this.ErrorType;
        }
#pragma warning restore 0169
        
        public virtual unsafe int ErrorType {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='BareError']/method[@name='getErrorType' and count(parameter)=0]"
            [Register ("getErrorType", "()I", "GetGetErrorTypeHandler")]
            get {
                try {
                    // Returns the int held by the Java object as is; nothing checks it against
                    // GattError or CustomError.
                    int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getErrorType.()I", this, null);
                    return __rm;
                } finally {
                }
            }
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='BareError']/method[@name='disconnectedError' and count(parameter)=0]"
        [Register ("disconnectedError", "()Lcom/bellevia/bare/sdk/model/BareError;", "")]
        public static unsafe global::Com.Bellevia.Bare.Sdk.Model.BareError DisconnectedError ()
        {
            try {
                // Static call with no arguments; the returned instance is built on the Java side.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("disconnectedError.()Lcom/bellevia/bare/sdk/model/BareError;", null);
                // Reuses an existing peer for the returned Java object or wraps a new one, taking
                // over the local reference.
                return global::Java.Lang.Object.GetObject<Com.Bellevia.Bare.Sdk.Model.BareError> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='BareError']/method[@name='scanError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='String']]"
        [Register ("scanError", "(ILjava/lang/String;)Lcom/bellevia/bare/sdk/model/BareError;", "")]
        public static unsafe global::Com.Bellevia.Bare.Sdk.Model.BareError ScanError (int errorCode, string message)
        {
            // The message becomes a Java local reference, freed in the finally block whether or
            // not the call throws.
            var native_message = JNIEnv.NewString (message);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (errorCode);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_message);
                // Example: ScanError(2, "timeout") passes 2 and a Java string to the static
                // scanError and wraps the BareError it returns.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("scanError.(ILjava/lang/String;)Lcom/bellevia/bare/sdk/model/BareError;", __args);
                return global::Java.Lang.Object.GetObject<Com.Bellevia.Bare.Sdk.Model.BareError> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_message);
            }
        }
    }
}
