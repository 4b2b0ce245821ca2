/*
 * Lets managed code create a Java FcFit object from five float values. Apart from that
 * constructor, the binding exposes no way to read the values back from managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Breathcheck.Model {
    [Register("com/bellevia/breathcheck/model/FcFit", DoNotGenerateAcw = true)]
    public class FcFit : Java.Lang.Object {
        /// <summary>
        /// Raw JNI class handle of FcFit, resolved through _members.
        /// </summary>
        internal new static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// The class is not sealed, so ThresholdClass and ThresholdType let the runtime tell this
        /// type apart from managed subclasses when choosing how to dispatch calls.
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
        /// Wraps an existing Java FcFit. The transfer argument says whether the wrapper takes
        /// ownership of javaReference.
        /// </summary>
        protected FcFit(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

        [Register(".ctor", "(FFFFF)V", "")]
        public unsafe FcFit(float a, float b, float k, float area, float curvePeakIdx) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // A non-zero handle means the Java object already exists, as when the runtime is
            // activating a peer for a Java-created object, so no second Java instance is made.
            if (Handle != IntPtr.Zero)
                return;
                
            // The five floats are copied by value, so unlike the FcCalSettings constructors there
            // is no object to keep alive and no try/finally.
            JniArgumentValue* __args = stackalloc JniArgumentValue [5];
            __args [0] = new JniArgumentValue(a);
            __args [1] = new JniArgumentValue(b);
            __args [2] = new JniArgumentValue(k);
            __args [3] = new JniArgumentValue(area);
            __args [4] = new JniArgumentValue(curvePeakIdx);
            // For a managed subclass, StartCreateInstance allocates the subclass's Java type and
            // FinishCreateInstance runs the constructor after SetHandle has bound the peer.
            var __r = _members.InstanceMethods.StartCreateInstance ("(FFFFF)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(FFFFF)V", this, __args);
        }
        
        /// <summary>
        /// Shared lookup table for all JNI calls of FcFit.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/breathcheck/model/FcFit", typeof (FcFit));
    }
}
