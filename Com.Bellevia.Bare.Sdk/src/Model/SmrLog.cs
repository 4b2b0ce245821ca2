/*
 * Wraps the Java class com/bellevia/bare/sdk/model/SmrLog, exposing its first and last IDs, a
 * validity flag and its event data as a string. A static Init builds one from three longs and a
 * byte array. Each property or method forwards to the Java method of the same JNI name through
 * _members, while the paired n_ methods and cached handler delegates let Java reach managed
 * overrides. There is no public constructor, so instances come from Init or from Java objects
 * handed to managed code.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;


namespace Com.Bellevia.Bare.Sdk.Model
{
    /// <summary>
    /// Maps this managed class onto the existing Java class; no Java callable wrapper is emitted
    /// for this type itself.
    /// </summary>
    [Register("com/bellevia/bare/sdk/model/SmrLog", DoNotGenerateAcw = true)]
    public class SmrLog : global::Java.Lang.Object
    {
        /// <summary>
        /// Holds the JNI lookups for SmrLog; every member below resolves its Java method through
        /// it.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/bellevia/bare/sdk/model/SmrLog", typeof(SmrLog));

        /// <summary>
        /// Reverse-call delegates, each null until its handler method first builds it.
        /// </summary>
        static Delegate? cb_getFirstID;
        static Delegate? cb_isValid;
        static Delegate? cb_getLastID;
        static Delegate? cb_eventDataAsString;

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
        /// Only constructor: it wraps a Java SmrLog handle, so managed code obtains new instances
        /// through Init.
        /// </summary>
        protected SmrLog(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The runtime finds this by the name on FirstID's Register attribute and reuses the cached
        /// delegate after the first call.
        /// </summary>
        static Delegate GetGetFirstIDHandler()
        {
            if (cb_getFirstID == null)
                cb_getFirstID = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_GetFirstID));
            return cb_getFirstID;
        }

        /// <summary>
        /// Runs when Java calls getFirstID on an object backed by a managed subclass; it returns
        /// the override's value.
        /// </summary>
        private static long n_GetFirstID(nint jnienv, nint native__this)
        {
            SmrLog __this = global::Java.Lang.Object.GetObject<SmrLog>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.FirstID;
        }

        /// <summary>
        /// A Java long maps to a C# long, so the 64-bit ID passes through without narrowing.
        /// </summary>
        public virtual unsafe long FirstID
        {
            [Register("getFirstID", "()J", "GetGetFirstIDHandler")]
            get
            {
                const string __id = "getFirstID.()J";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        static Delegate GetIsValidHandler()
        {
            if (cb_isValid == null)
                cb_isValid = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsValid));
            return cb_isValid;
        }

        /// <summary>
        /// Java-to-managed path for isValid, answering with the managed override's value.
        /// </summary>
        private static bool n_IsValid(nint jnienv, nint native__this)
        {
            SmrLog __this = global::Java.Lang.Object.GetObject<SmrLog>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.IsValid;
        }

        /// <summary>
        /// Forwards to Java isValid and returns its boolean.
        /// </summary>
        public virtual unsafe bool IsValid
        {
            [Register("isValid", "()Z", "GetIsValidHandler")]
            get
            {
                const string __id = "isValid.()Z";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        static Delegate GetGetLastIDHandler()
        {
            if (cb_getLastID == null)
                cb_getLastID = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_GetLastID));
            return cb_getLastID;
        }

        private static long n_GetLastID(nint jnienv, nint native__this)
        {
            SmrLog __this = global::Java.Lang.Object.GetObject<SmrLog>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.LastID;
        }

        /// <summary>
        /// Reads the last ID from Java getLastID as a 64-bit value.
        /// </summary>
        public virtual unsafe long LastID
        {
            [Register("getLastID", "()J", "GetGetLastIDHandler")]
            get
            {
                const string __id = "getLastID.()J";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        static Delegate GetEventDataAsStringHandler()
        {
            if (cb_eventDataAsString == null)
                cb_eventDataAsString = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_EventDataAsString));
            return cb_eventDataAsString;
        }

        /// <summary>
        /// Converts the managed override's string into a new Java string and returns its handle to
        /// Java.
        /// </summary>
        private static nint n_EventDataAsString(nint jnienv, nint native__this)
        {
            SmrLog __this = global::Java.Lang.Object.GetObject<SmrLog>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.NewString(__this.EventDataAsString());
        }

        /// <summary>
        /// Calls Java eventDataAsString; GetString turns the returned reference into a managed
        /// string and releases the local reference.
        /// </summary>
        [Register("eventDataAsString", "()Ljava/lang/String;", "GetEventDataAsStringHandler")]
        public virtual unsafe string EventDataAsString()
        {
            const string __id = "eventDataAsString.()Ljava/lang/String;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return Android.Runtime.JNIEnv.GetString(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }
        
        /// <summary>
        /// Static factory on the Java class. It passes logIndex, firstId, lastId and data in the
        /// order of the (JJJ[B) signature, then wraps the returned Java object and takes over its
        /// local reference.
        /// </summary>
        [Register("init", "(JJJ[B)Lcom/bellevia/bare/sdk/model/SmrLog;", "")]
        public unsafe static global::Com.Bellevia.Bare.Sdk.Model.SmrLog? Init(long logIndex, long firstId, long lastId, byte[]? data)
        {
            // Copies data into a new Java byte array before the call; the finally block later uses
            // this handle.
            IntPtr native_data = Android.Runtime.JNIEnv.NewArray(data);
            try
            {

                const string __id = "init.(JJJ[B)Lcom/bellevia/bare/sdk/model/SmrLog;";
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[4];
                __args[0] = new Java.Interop.JniArgumentValue(logIndex);
                __args[1] = new Java.Interop.JniArgumentValue(firstId);
                __args[2] = new Java.Interop.JniArgumentValue(lastId);
                __args[3] = new Java.Interop.JniArgumentValue(native_data);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.SmrLog>(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // After the call, even if it threw, any changes Java made to the array are copied
                // back into the caller's data, and then the array's local reference is freed. When
                // data is null, both steps are skipped.
                if (data != null)
                {
                    Android.Runtime.JNIEnv.CopyArray (native_data, data);
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
                }

                // Keeps data alive until the copy-back has finished.
                GC.KeepAlive(data);
            }
        }

    }

}
