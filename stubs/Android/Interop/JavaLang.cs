// Stand-in for Java.Lang of Mono.Android as the bindings use it: the JNI members of
// Java.Lang.Object (GetObject<T>, JniPeerMembers, Threshold*), Throwable/Exception, Enum, the
// boxed numbers and Annotation. Kept minimal: files with both `using System;` and
// `using Java.Lang;` must not meet ambiguous names.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public partial class Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        public virtual JniPeerMembers JniPeerMembers => _members;
        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        protected virtual Type ThresholdType => _members.ManagedPeerType;

        /// <summary>Java's toString() of the object behind this peer.</summary>
        public override string ToString()
        {
            var java = handle == IntPtr.Zero ? null : JavaRuntime.Resolve(handle);
            // When the handle resolves to nothing or back to this same object, this stub returns
            // the managed type's full name, "@" and the hash code in hex. Mono.Android would call
            // Java's toString() instead, so a peer that is its own Java side shows its C# type
            // name here rather than a Java class name.
            return java == null || java == (object)this ? GetType().FullName + "@" + GetHashCode().ToString("x") : JavaRuntime.Call(java, "toString.()Ljava/lang/String;")?.ToString();
        }

        /// <summary>The managed peer of a Java handle: the same object each time while it lives.</summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => (T)JavaRuntime.GetPeer(handle, transfer, typeof(T));

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => (T)JavaRuntime.GetPeer(handle, transfer, typeof(T));
    }

    public class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));
        IntPtr handle;

        public Throwable() { }
        public Throwable(string message) : base(message) { }
        public Throwable(IntPtr javaReference, JniHandleOwnership transfer) { SetHandle(javaReference, transfer); }

        public IntPtr Handle => handle;
        public virtual JniPeerMembers JniPeerMembers => _members;
        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        protected virtual Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The transfer argument is ignored and the handle is stored as given. Mono.Android takes a
        /// new reference and, for TransferLocalRef, deletes the local one.
        /// </summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            if (value != IntPtr.Zero)
                JavaRuntime.AttachPeer(value, this);
        }

        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        /// <summary>
        /// This is empty here, so disposing a Throwable releases no handle, unlike Mono.Android,
        /// which drops the JNI reference.
        /// </summary>
        protected virtual void Dispose(bool disposing) { }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
        protected Exception(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    // The boxed numbers: their Java side is the C# value.
    [Register("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed class Long : Object
    {
        public Long(long value) { JavaRuntime.Bind(this, value); }
        internal Long(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public long LongValue() => Convert.ToInt64(JavaRuntime.Resolve(Handle));
        public override string ToString() => LongValue().ToString();
    }

    [Register("java/lang/Short", DoNotGenerateAcw = true)]
    public sealed class Short : Object
    {
        public Short(short value) { JavaRuntime.Bind(this, value); }
        internal Short(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public short ShortValue() => Convert.ToInt16(JavaRuntime.Resolve(Handle));
        public override string ToString() => ShortValue().ToString();
    }

    [Register("java/lang/Float", DoNotGenerateAcw = true)]
    public sealed class Float : Object
    {
        public Float(float value) { JavaRuntime.Bind(this, value); }
        internal Float(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public float FloatValue() => Convert.ToSingle(JavaRuntime.Resolve(Handle));
        public override string ToString() => FloatValue().ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    [Register("java/lang/Double", DoNotGenerateAcw = true)]
    public sealed class Double : Object
    {
        public Double(double value) { JavaRuntime.Bind(this, value); }
        internal Double(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public double DoubleValue() => Convert.ToDouble(JavaRuntime.Resolve(Handle));
        public override string ToString() => DoubleValue().ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed class Boolean : Object
    {
        public Boolean(bool value) { JavaRuntime.Bind(this, value); }
        internal Boolean(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public bool BooleanValue() => Convert.ToBoolean(JavaRuntime.Resolve(Handle));
        public override string ToString() => BooleanValue() ? "true" : "false";
    }
}

namespace Java.Lang.Annotation
{
    public interface IAnnotation : IJavaObject, IJavaPeerable
    {
        Java.Lang.Class AnnotationType();
    }
}
