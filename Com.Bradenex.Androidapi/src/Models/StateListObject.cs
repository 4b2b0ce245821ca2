/*
 * Wraps the Java class StateListObject for .NET code, which holds a state code string and a state
 * full name string. Each managed property getter and setter calls the matching Java method through
 * JNI using the shared _members lookup. Each n_ method handles the reverse direction, turning a
 * Java call into a read or write of the managed property. A cached delegate for each n_ method is
 * built on first request by its Get...Handler method. The constructor creates the Java peer, and
 * the static GetStateListObject sends two string arrays to Java and wraps the ArrayList it
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Models
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='StateListObject']"
    [global::Android.Runtime.RegisterAttribute("com/bradenex/androidapi/models/StateListObject", DoNotGenerateAcw=true)]
    public class StateListObject : global::Java.Lang.Object {
        /// <summary>
        /// Cache for the getStateCode callback delegate. It stays null until GetGetStateCodeHandler
        /// first runs and is then reused for every later request.
        /// </summary>
        static global::System.Delegate cb_getStateCode;
#pragma warning disable 0169
        /// <summary>
        /// The StateCode getter's Register attribute names this method as its connector, so the
        /// runtime can route Java calls of getStateCode into managed code.
        /// </summary>
        static Delegate GetGetStateCodeHandler ()
        {
            if (cb_getStateCode == null)
                cb_getStateCode = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStateCode);
            return cb_getStateCode;
        }

        static global::System.IntPtr n_GetStateCode (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            // DoNotTransfer is used because the JNI caller still owns native__this, so the lookup
            // must not release that reference.
            global::Com.Bradenex.Androidapi.Models.StateListObject __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.StateListObject> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The managed string becomes a new Java string local reference that is handed back to
            // the Java caller.
            return global::Android.Runtime.JNIEnv.NewString (__this.StateCode);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the setStateCode callback delegate, filled lazily by the handler method below.
        /// </summary>
        static global::System.Delegate cb_setStateCode_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetStateCode_Ljava_lang_String_Handler ()
        {
            if (cb_setStateCode_Ljava_lang_String_ == null)
                cb_setStateCode_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStateCode_Ljava_lang_String_);
            return cb_setStateCode_Ljava_lang_String_;
        }

        static void n_SetStateCode_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_stateCode)
        {
            global::Com.Bradenex.Androidapi.Models.StateListObject __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.StateListObject> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The incoming Java string belongs to the caller, so it is only read here and not
            // released.
            string stateCode = global::Android.Runtime.JNIEnv.GetString (native_stateCode, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.StateCode = stateCode;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads and writes go to the Java object's getStateCode and setStateCode methods rather
        /// than to a managed field.
        /// </summary>
        public virtual unsafe string StateCode {
            [Register ("getStateCode", "()Ljava/lang/String;", "GetGetStateCodeHandler")]
            get {
                const string __id = "getStateCode.()Ljava/lang/String;";
                // The id string joins the Java method name and its JNI signature, and _members
                // uses it to find the method. The call is virtual, so a Java override takes
                // effect.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef converts the returned Java string to a managed string and
                // releases the local reference it came from.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setStateCode", "(Ljava/lang/String;)V", "GetSetStateCode_Ljava_lang_String_Handler")]
            set {
                const string __id = "setStateCode.(Ljava/lang/String;)V";
                // A Java copy of value is created as a local reference that must be released once
                // the call ends.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // The finally block releases the local reference even when the Java setter
                    // throws.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cache for the getStateFullName callback delegate, used in the same way as
        /// cb_getStateCode.
        /// </summary>
        static global::System.Delegate cb_getStateFullName;
#pragma warning disable 0169
        static Delegate GetGetStateFullNameHandler ()
        {
            if (cb_getStateFullName == null)
                cb_getStateFullName = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStateFullName);
            return cb_getStateFullName;
        }

        static global::System.IntPtr n_GetStateFullName (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            global::Com.Bradenex.Androidapi.Models.StateListObject __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.StateListObject> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString (__this.StateFullName);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the setStateFullName callback delegate, filled on first request.
        /// </summary>
        static global::System.Delegate cb_setStateFullName_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetStateFullName_Ljava_lang_String_Handler ()
        {
            if (cb_setStateFullName_Ljava_lang_String_ == null)
                cb_setStateFullName_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStateFullName_Ljava_lang_String_);
            return cb_setStateFullName_Ljava_lang_String_;
        }

        static void n_SetStateFullName_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_stateFullNameListObjects)
        {
            global::Com.Bradenex.Androidapi.Models.StateListObject __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.StateListObject> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The Java string is borrowed from the caller and then assigned to the managed
            // StateFullName property.
            string stateFullNameListObjects = global::Android.Runtime.JNIEnv.GetString (native_stateFullNameListObjects, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.StateFullName = stateFullNameListObjects;
        }
#pragma warning restore 0169

        /// <summary>
        /// Follows the same JNI call pattern as StateCode, but targets getStateFullName and
        /// setStateFullName.
        /// </summary>
        public virtual unsafe string StateFullName {
            [Register ("getStateFullName", "()Ljava/lang/String;", "GetGetStateFullNameHandler")]
            get {
                const string __id = "getStateFullName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setStateFullName", "(Ljava/lang/String;)V", "GetSetStateFullName_Ljava_lang_String_Handler")]
            set {
                const string __id = "setStateFullName.(Ljava/lang/String;)V";
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='StateListObject']/constructor[@name='StateListObject' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe StateListObject (string? stateFullName, string? stateCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When a Java handle is already attached, a Java object already backs this instance,
            // so no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            // The full name is converted first because the Java constructor takes it as its first
            // String argument and the code as its second.
            IntPtr native_stateFullName = global::Android.Runtime.JNIEnv.NewString (stateFullName);
            IntPtr native_stateCode = global::Android.Runtime.JNIEnv.NewString (stateCode);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_stateFullName);
                __args [1] = new JniArgumentValue (native_stateCode);
                // Passing this object's runtime type lets StartCreateInstance pick the Java class
                // that matches a managed subclass, when there is one.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
                // The handle must be attached before FinishCreateInstance runs, because that call
                // acts on this object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                // Both argument strings are released whether construction succeeds or throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_stateFullName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_stateCode);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='StateListObject']/method[@name='getStateListObject' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='java.lang.String[]']]"
        [Register ("getStateListObject", "([Ljava/lang/String;[Ljava/lang/String;)Ljava/util/ArrayList;", "")]
        public static unsafe global::System.Collections.Generic.IList<global::Com.Bradenex.Androidapi.Models.StateListObject> GetStateListObject (string[]? stateFullNameList, string[]? stateInitialList)
        {
            // Each managed array is copied into a new Java String[] local reference. A null array
            // gets no Java array, which is why the finally block checks for null.
            IntPtr native_stateFullNameList = global::Android.Runtime.JNIEnv.NewArray (stateFullNameList);
            IntPtr native_stateInitialList = global::Android.Runtime.JNIEnv.NewArray (stateInitialList);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_stateFullNameList);
                __args [1] = new JniArgumentValue (native_stateInitialList);
                // Calls the static Java method getStateListObject, which takes two String[]
                // arguments and returns a java.util.ArrayList.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getStateListObject.([Ljava/lang/String;[Ljava/lang/String;)Ljava/util/ArrayList;", __args);
                // JavaList wraps the returned ArrayList handle and takes ownership of the local
                // reference, giving callers a list of StateListObject wrappers.
                return global::Android.Runtime.JavaList<global::Com.Bradenex.Androidapi.Models.StateListObject>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // After the call, any element Java changed in the array is copied back into the
                // caller's managed array. The local reference is then released.
                if (stateFullNameList != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_stateFullNameList, stateFullNameList);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_stateFullNameList);
                }
                if (stateInitialList != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_stateInitialList, stateInitialList);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_stateInitialList);
                }
                // Keeps both managed arrays reachable until the copy-back has finished.
                global::System.GC.KeepAlive (stateFullNameList);
                global::System.GC.KeepAlive (stateInitialList);
            }
        }

        /// <summary>
        /// Holds the JNI class name com/bradenex/androidapi/models/StateListObject together with
        /// the managed type. Every instance and static call in this class resolves its method
        /// through this object.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/models/StateListObject", typeof (StateListObject));
        /// <summary>
        /// Returns the JNI handle of the Java class, and the new keyword hides the base class
        /// member of the same name.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning _members makes the Java.Lang.Object base resolve members against this class
        /// rather than java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports this class's JNI class handle to the Java.Lang.Object base.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the managed type registered with _members to the Java.Lang.Object base.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference without creating a new Java object. transfer states
        /// whether the wrapper takes ownership of javaReference.
        /// </summary>
        protected StateListObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
