/*
 * Exposes a Java enum of log levels to managed code. Each static property reads one Java constant
 * through JNI and wraps it as a LogLevel. ValueOf and Values call the enum's static lookup
 * methods. All of them go through the single static _members table, which names the Java class and
 * looks up each member by the name and descriptor string passed to it. Nothing is kept on the
 * managed side, so every property read crosses into the Java runtime again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Breathcheck.Logging {
    /// <summary>
    /// <para>Log level used for writing logs.</para>
    /// </summary>
    /// <java-name>com/bellevia/breathcheck/logging/LogLevel</java-name>
    [global::Android.Runtime.Register("com/bellevia/breathcheck/logging/LogLevel", DoNotGenerateAcw=true)]
    public sealed partial class LogLevel : global::Java.Lang.Enum {
    
        /// <summary>
        /// The Register name ties this property to the Java field DEBUG. The string passed to
        /// GetObjectValue is the field name, a dot, then its JNI type descriptor. Both halves must
        /// match the Java class exactly, or the lookup fails at run time.
        /// </summary>
        [global::Android.Runtime.Register ("DEBUG")]
        public static global::Com.Bellevia.Breathcheck.Logging.LogLevel Debug {
            get {
                // TransferLocalRef hands the local reference from the field read to the returned
                // wrapper, which then owns it, so this getter does no cleanup of its own.
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Logging.LogLevel> (_members.StaticFields.GetObjectValue ("DEBUG.Lcom/bellevia/breathcheck/logging/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        [global::Android.Runtime.Register ("ERROR")]
        public static global::Com.Bellevia.Breathcheck.Logging.LogLevel Error {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Logging.LogLevel> (_members.StaticFields.GetObjectValue ("ERROR.Lcom/bellevia/breathcheck/logging/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        [global::Android.Runtime.Register ("INFO")]
        public static global::Com.Bellevia.Breathcheck.Logging.LogLevel Info {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Logging.LogLevel> (_members.StaticFields.GetObjectValue ("INFO.Lcom/bellevia/breathcheck/logging/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        [global::Android.Runtime.Register ("VERBOSE")]
        public static global::Com.Bellevia.Breathcheck.Logging.LogLevel Verbose {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Logging.LogLevel> (_members.StaticFields.GetObjectValue ("VERBOSE.Lcom/bellevia/breathcheck/logging/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        [global::Android.Runtime.Register ("WARN")]
        public static global::Com.Bellevia.Breathcheck.Logging.LogLevel Warn {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Logging.LogLevel> (_members.StaticFields.GetObjectValue ("WARN.Lcom/bellevia/breathcheck/logging/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        /// <summary>
        /// Same field read as the other levels; the Wtf property name and the WTF field name are
        /// both used as they stand, and the field name must equal the Java constant's name.
        /// </summary>
        [global::Android.Runtime.Register ("WTF")]
        public static global::Com.Bellevia.Breathcheck.Logging.LogLevel Wtf {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Logging.LogLevel> (_members.StaticFields.GetObjectValue ("WTF.Lcom/bellevia/breathcheck/logging/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the JNI handle of the Java class bound by _members, the same value that
        /// ThresholdClass reports.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base this type's member table, so inherited calls resolve
        /// against the Java LogLevel class.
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
        /// Used when the runtime wraps an existing Java LogLevel reference, as GetObject does in
        /// the getters; it never makes a new Java constant.
        /// </summary>
        internal LogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// As a static readonly field it is set before any static member of the class runs, so the
        /// getters above can use _members even though it is declared after them.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/breathcheck/logging/LogLevel", typeof (LogLevel));

        /// <java-name>
        /// valueOf
        /// </java-name>
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/bellevia/breathcheck/logging/LogLevel;", "")]
        public static unsafe global::Com.Bellevia.Breathcheck.Logging.LogLevel ValueOf (string name)
        {
            // NewString makes a Java string as a local reference; the finally block deletes it
            // whether valueOf returns or throws, so repeated lookups do not pile up local
            // references.
            var native_name = global::Android.Runtime.JNIEnv.NewString (name);
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/bellevia/breathcheck/logging/LogLevel;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Java's enum valueOf matches the constant's spelling exactly: "DEBUG" yields
                // Debug, while "debug" or an unknown name surfaces the Java
                // IllegalArgumentException in managed code.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Logging.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        /// <java-name>
        /// values
        /// </java-name>
        [global::Android.Runtime.Register ("values", "()[Lcom/bellevia/breathcheck/logging/LogLevel;", "")]
        public static unsafe global::Com.Bellevia.Breathcheck.Logging.LogLevel[] Values ()
        {
            const string __id = "values.()[Lcom/bellevia/breathcheck/logging/LogLevel;";
            try {
                // Calls the Java values method with no arguments and converts the returned Java
                // array into a managed LogLevel array, in Java declaration order.
                return (global::Com.Bellevia.Breathcheck.Logging.LogLevel[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bellevia.Breathcheck.Logging.LogLevel));
            } finally {
            }
        }
    
    }
}
