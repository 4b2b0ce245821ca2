/*
 * Wraps a Java enum of sensor LED colors for managed code. Static properties read each Java
 * constant through JNI, Color asks a constant for its int value, and ValueOf and Values reach the
 * enum's static lookup methods. Every member routes through the one static _members table bound to
 * the Java LedColor class, using member names and JNI descriptors that must match that class. No
 * result is stored on the managed side, so each property access is a new JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Breathcheck.Model {
    /// <summary>
    /// <para>Enum that represents possible colors for sensor LED.</para>
    /// </summary>
    /// <java-name>com/bellevia/breathcheck/model/LedColor</java-name>
    [global::Android.Runtime.Register("com/bellevia/breathcheck/model/LedColor", DoNotGenerateAcw=true)]
    public sealed partial class LedColor : global::Java.Lang.Enum {
    
        /// <summary>
        /// <para>A black colored LED.</para>
        /// </summary>
        [global::Android.Runtime.Register ("LED_COLOR_BLACK")]
        public static global::Com.Bellevia.Breathcheck.Model.LedColor LedColorBlack {
            // Each color property reads a static Java field named by the field and its descriptor,
            // for example LED_COLOR_BLACK with type LedColor. A typo in either part compiles
            // cleanly and only fails when the property is first read.
            get {
                // The field read returns a local reference, and TransferLocalRef gives that
                // reference to the wrapper that GetObject returns; nothing is left for this getter
                // to release.
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.LedColor> (_members.StaticFields.GetObjectValue ("LED_COLOR_BLACK.Lcom/bellevia/breathcheck/model/LedColor;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        /// <summary>
        /// <para>A blue colored LED.</para>
        /// </summary>
        [global::Android.Runtime.Register ("LED_COLOR_BLUE")]
        public static global::Com.Bellevia.Breathcheck.Model.LedColor LedColorBlue {
            get {
                // The pattern is identical for every color; only the Register name and the field
                // string change, and the two must name the same Java constant.
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.LedColor> (_members.StaticFields.GetObjectValue ("LED_COLOR_BLUE.Lcom/bellevia/breathcheck/model/LedColor;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        /// <summary>
        /// <para>A cyan colored LED.</para>
        /// </summary>
        [global::Android.Runtime.Register ("LED_COLOR_CYAN")]
        public static global::Com.Bellevia.Breathcheck.Model.LedColor LedColorCyan {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.LedColor> (_members.StaticFields.GetObjectValue ("LED_COLOR_CYAN.Lcom/bellevia/breathcheck/model/LedColor;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        /// <summary>
        /// <para>A green colored LED.</para>
        /// </summary>
        [global::Android.Runtime.Register ("LED_COLOR_GREEN")]
        public static global::Com.Bellevia.Breathcheck.Model.LedColor LedColorGreen {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.LedColor> (_members.StaticFields.GetObjectValue ("LED_COLOR_GREEN.Lcom/bellevia/breathcheck/model/LedColor;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        /// <summary>
        /// <para>The last color the LED was set to.</para>
        /// </summary>
        [global::Android.Runtime.Register ("LED_COLOR_LAST_COLOR")]
        public static global::Com.Bellevia.Breathcheck.Model.LedColor LedColorLastColor {
            // Read the same way as the real colors but it is a constant of its own. Code that
            // handles every LedColor, such as a switch over Values(), meets it alongside the
            // colors.
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.LedColor> (_members.StaticFields.GetObjectValue ("LED_COLOR_LAST_COLOR.Lcom/bellevia/breathcheck/model/LedColor;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        /// <summary>
        /// <para>A lime colored LED.</para>
        /// </summary>
        [global::Android.Runtime.Register ("LED_COLOR_LIME")]
        public static global::Com.Bellevia.Breathcheck.Model.LedColor LedColorLime {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.LedColor> (_members.StaticFields.GetObjectValue ("LED_COLOR_LIME.Lcom/bellevia/breathcheck/model/LedColor;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        /// <summary>
        /// <para>An orange colored LED.</para>
        /// </summary>
        [global::Android.Runtime.Register ("LED_COLOR_ORANGE")]
        public static global::Com.Bellevia.Breathcheck.Model.LedColor LedColorOrange {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.LedColor> (_members.StaticFields.GetObjectValue ("LED_COLOR_ORANGE.Lcom/bellevia/breathcheck/model/LedColor;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        /// <summary>
        /// <para>A purple colored LED.</para>
        /// </summary>
        [global::Android.Runtime.Register ("LED_COLOR_PURPLE")]
        public static global::Com.Bellevia.Breathcheck.Model.LedColor LedColorPurple {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.LedColor> (_members.StaticFields.GetObjectValue ("LED_COLOR_PURPLE.Lcom/bellevia/breathcheck/model/LedColor;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        /// <summary>
        /// <para>A red colored LED.</para>
        /// </summary>
        [global::Android.Runtime.Register ("LED_COLOR_RED")]
        public static global::Com.Bellevia.Breathcheck.Model.LedColor LedColorRed {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.LedColor> (_members.StaticFields.GetObjectValue ("LED_COLOR_RED.Lcom/bellevia/breathcheck/model/LedColor;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        /// <summary>
        /// <para>A white colored LED.</para>
        /// </summary>
        [global::Android.Runtime.Register ("LED_COLOR_WHITE")]
        public static global::Com.Bellevia.Breathcheck.Model.LedColor LedColorWhite {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.LedColor> (_members.StaticFields.GetObjectValue ("LED_COLOR_WHITE.Lcom/bellevia/breathcheck/model/LedColor;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        /// <summary>
        /// <para>A yellow colored LED.</para>
        /// </summary>
        [global::Android.Runtime.Register ("LED_COLOR_YELLOW")]
        public static global::Com.Bellevia.Breathcheck.Model.LedColor LedColorYellow {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.LedColor> (_members.StaticFields.GetObjectValue ("LED_COLOR_YELLOW.Lcom/bellevia/breathcheck/model/LedColor;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// JNI handle of the Java LedColor class as held by _members; ThresholdClass returns the
        /// same handle.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <java-name>
        /// getColor
        /// </java-name>
        public unsafe int Color {
            // Register ties this getter to the Java instance method getColor with descriptor ()I,
            // meaning no arguments and an int result. The empty third argument names no callback
            // handler, so Java calls to getColor never come back into managed code.
            [global::Android.Runtime.Register ("getColor", "()I", "")]
            get {
                const string __id = "getColor.()I";
                // Calls getColor on this constant's own Java object. Each read of Color repeats
                // the JNI call, so code reading it in a loop can read it once into a local.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Lets the Java.Lang.Object base find this class's member table when it makes JNI calls
        /// for a LedColor.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and the managed type this binding
        /// was declared for, both taken from _members.
        /// </summary>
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
        /// Only the runtime's wrapping of an existing Java reference uses this, for example through
        /// GetObject in the getters; managed code cannot add new colors through it.
        /// </summary>
        internal LedColor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Binds the managed LedColor type to its Java class path. All static and instance calls in
        /// this class look up their members through this table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/breathcheck/model/LedColor", typeof (LedColor));

        /// <java-name>
        /// valueOf
        /// </java-name>
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/bellevia/breathcheck/model/LedColor;", "")]
        public static unsafe global::Com.Bellevia.Breathcheck.Model.LedColor ValueOf (string name)
        {
            // The Java string made here is a local reference, and the finally block frees it even
            // when valueOf throws.
            var native_name = global::Android.Runtime.JNIEnv.NewString (name);
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/bellevia/breathcheck/model/LedColor;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The single argument slot matches the one String parameter in the valueOf
                // descriptor.
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // valueOf needs the exact Java constant name: "LED_COLOR_RED" returns LedColorRed,
                // while "red" makes Java throw IllegalArgumentException, which reaches the managed
                // caller.
                return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.LedColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        /// <java-name>
        /// values
        /// </java-name>
        [global::Android.Runtime.Register ("values", "()[Lcom/bellevia/breathcheck/model/LedColor;", "")]
        public static unsafe global::Com.Bellevia.Breathcheck.Model.LedColor[] Values ()
        {
            const string __id = "values.()[Lcom/bellevia/breathcheck/model/LedColor;";
            try {
                // Invokes the static Java values method and turns the returned Java array into a
                // LedColor[] in Java declaration order, with LedColorLastColor among the entries.
                return (global::Com.Bellevia.Breathcheck.Model.LedColor[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bellevia.Breathcheck.Model.LedColor));
            } finally {
            }
        }
    
    }
}
