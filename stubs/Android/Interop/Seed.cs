// Stand-in for Android: the core of Java.Lang.Object and the Android.Runtime/Java.Interop types
// that every other stand-in type rests on. The JNI dispatch itself lives beside this file
// (JavaRuntime.cs).
using System;
using Java.Interop;

namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
        public string Name { get; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
        public int ApiSince { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute { }
}

namespace Java.Interop
{
    public interface IJavaPeerable : IDisposable { }
}

namespace Java.Lang
{
    // Partial: the JNI members (JniPeerMembers, GetObject<T>, SetHandle, ...) are in Interop/.
    public partial class Object : Android.Runtime.IJavaObject, Java.Interop.IJavaPeerable
    {
        // A managed object made with Object() gets its Java handle when first asked for it (it
        // is then its own Java side); one made with (IntPtr.Zero, ...) keeps Handle == 0 until
        // SetHandle, as the binding constructors expect.
        readonly bool managedOrigin;
        IntPtr handle;

        public Object() { managedOrigin = true; }
        public Object(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) { SetHandle(handle, transfer); }
        public IntPtr Handle {
            get {
                if (handle == IntPtr.Zero && managedOrigin)
                    handle = JavaRuntime.HandleOfManaged(this);
                return handle;
            }
            protected set { SetHandle(value, Android.Runtime.JniHandleOwnership.DoNotTransfer); }
        }
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        protected virtual void Dispose(bool disposing) { }

        protected void SetHandle(IntPtr value, Android.Runtime.JniHandleOwnership transfer)
        {
            handle = value;
            if (value != IntPtr.Zero)
                JavaRuntime.AttachPeer(value, this);
        }
    }
}
