// Stand-in for Android.Runtime (Mono.Android's JNIEnv, JValue, XAPeerMembers and the Java
// collection wrappers): every call goes to the JavaRuntime handle table beside this file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    /// <summary>One JNI argument of the JNIEnv.Call* family: the same 8-byte union as JniArgumentValue.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct JValue
    {
        [FieldOffset(0)] bool z;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] long j;
        [FieldOffset(0)] float f;
        [FieldOffset(0)] double d;
        [FieldOffset(0)] IntPtr l;

        public JValue(bool value) { this = default; z = value; }
        public JValue(int value) { this = default; i = value; }
        public JValue(long value) { this = default; j = value; }
        public JValue(float value) { this = default; f = value; }
        public JValue(double value) { this = default; d = value; }
        public JValue(IntPtr value) { this = default; l = value; }
        public JValue(IJavaObject value) { this = default; l = value?.Handle ?? IntPtr.Zero; }
    }

    public static class JNINativeWrapper
    {
        // Java never calls the n_* connectors here (JavaRuntime calls managed members directly).
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }

    public static class JNIEnv
    {
        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : JavaRuntime.ToHandle(text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var s = (string)JavaRuntime.Resolve(value)?.ToString();
            JavaRuntime.Release(value, transfer);
            return s;
        }

        public static void DeleteLocalRef(IntPtr handle) => JavaRuntime.DeleteLocalRef(handle);
        /// <summary>
        /// The same handle comes back instead of a new global reference, and deleting one does
        /// nothing, unlike JNI, where a global reference is a distinct handle that stays valid
        /// after the local one is deleted and must itself be freed.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr handle) => handle;
        public static void DeleteGlobalRef(IntPtr handle) { }

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value?.Handle ?? IntPtr.Zero;

        public static IntPtr GetObjectClass(IntPtr handle) => JavaRuntime.ClassHandle(JavaRuntime.ClassNameOf(handle) ?? "java/lang/Object");
        public static bool IsInstanceOf(IntPtr handle, IntPtr klass) => JavaRuntime.IsInstanceOf(handle, klass);
        public static string GetClassNameFromInstance(IntPtr handle) => JavaRuntime.ClassNameOf(handle)?.Replace('/', '.');
        /// <summary>
        /// The class argument is ignored and no lookup can fail at this point, whereas JNI resolves
        /// the method against that class and raises NoSuchMethodError when it does not exist.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr klass, string name, string signature) => JavaRuntime.MethodHandle(name, signature);

        static unsafe object Call(IntPtr self, IntPtr method, JValue* args)
        {
            var member = ((JavaRuntime.MethodRef)JavaRuntime.Resolve(method)).Encoded;
            return JavaRuntime.InvokeInstance(self, member, JavaRuntime.DecodeArgs(member, (byte*)args));
        }

        public static unsafe void CallVoidMethod(IntPtr self, IntPtr method) => Call(self, method, null);
        public static unsafe void CallVoidMethod(IntPtr self, IntPtr method, JValue* args) => Call(self, method, args);
        public static unsafe bool CallBooleanMethod(IntPtr self, IntPtr method) => Prim<bool>(Call(self, method, null));
        public static unsafe bool CallBooleanMethod(IntPtr self, IntPtr method, JValue* args) => Prim<bool>(Call(self, method, args));
        public static unsafe int CallIntMethod(IntPtr self, IntPtr method) => Prim<int>(Call(self, method, null));
        public static unsafe int CallIntMethod(IntPtr self, IntPtr method, JValue* args) => Prim<int>(Call(self, method, args));
        public static unsafe IntPtr CallObjectMethod(IntPtr self, IntPtr method) => JavaRuntime.ToHandle(Call(self, method, null));
        public static unsafe IntPtr CallObjectMethod(IntPtr self, IntPtr method, JValue* args) => JavaRuntime.ToHandle(Call(self, method, args));

        static T Prim<T>(object v) => v == null ? default : (T)Convert.ChangeType(v, typeof(T));

        /// <summary>
        /// The constructor signature and arguments are ignored at this step and reach the object
        /// only through FinishCreateInstance, while Mono.Android already uses them here to
        /// construct the Java object of a bound, non-subclassed type.
        /// </summary>
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters)
            => JavaRuntime.StartCreate(JavaRuntime.JavaClassForManaged(type, "java/lang/Object"));

        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
            => JavaRuntime.StartCreate(jniClassName);

        public static unsafe void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
        {
            fixed (JValue* p = constructorParameters)
                JavaRuntime.FinishCreate(instance, jniCtorSignature, JavaRuntime.DecodeArgs(jniCtorSignature, (byte*)p));
        }

        // ---- arrays ----

        public static IntPtr NewArray<T>(T[] array)
        {
            if (array == null)
                return IntPtr.Zero;
            object java = typeof(T).IsPrimitive || typeof(T) == typeof(string) ? array.Clone() : array.Select(x => JavaRuntime.ToJava(x)).ToArray();
            return JavaRuntime.ToHandle(java);
        }

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            if (array_ptr == IntPtr.Zero)
                return null;
            var java = (IEnumerable)JavaRuntime.Resolve(array_ptr);
            var result = (Array)JavaRuntime.ToManaged(java, element_type.MakeArrayType());
            JavaRuntime.Release(array_ptr, transfer);
            return result;
        }

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            if (src == IntPtr.Zero || dest == null)
                return;
            var java = ((IEnumerable)JavaRuntime.Resolve(src)).Cast<object>().ToList();
            for (int i = 0; i < dest.Length && i < java.Count; i++)
                dest[i] = (T)JavaRuntime.ToManaged(java[i], typeof(T));
        }

        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            if (src == null || dest == IntPtr.Zero)
                return;
            var java = (IList)JavaRuntime.Resolve(dest);
            for (int i = 0; i < src.Length && i < java.Count; i++)
                java[i] = typeof(T).IsPrimitive || typeof(T) == typeof(string) ? src[i] : JavaRuntime.ToJava(src[i]);
        }
    }

    // ---- java.util collections: a Java-side collection is a C# IList/IDictionary ----

    static class JavaCollections
    {
        internal static object From(IntPtr handle, JniHandleOwnership transfer, Type managedType)
        {
            if (handle == IntPtr.Zero)
                return null;
            var r = JavaRuntime.ToManaged(JavaRuntime.Resolve(handle), managedType);
            JavaRuntime.Release(handle, transfer);
            return r;
        }

        internal static IntPtr To(object managed) => managed == null ? IntPtr.Zero : JavaRuntime.ToHandle(JavaRuntime.ToJava(managed));
    }

    public class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (IList<T>)JavaCollections.From(handle, transfer, typeof(List<T>));
        public static IntPtr ToLocalJniHandle(IList<T> items) => JavaCollections.To(items);
    }

    public class JavaSet<T>
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (ICollection<T>)JavaCollections.From(handle, transfer, typeof(List<T>));
        public static IntPtr ToLocalJniHandle(ICollection<T> items) => JavaCollections.To(items);
    }

    public class JavaCollection<T>
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (ICollection<T>)JavaCollections.From(handle, transfer, typeof(List<T>));
        public static IntPtr ToLocalJniHandle(ICollection<T> items) => JavaCollections.To(items);
    }

    public class JavaCollection
    {
        public static IntPtr ToLocalJniHandle(ICollection items) => JavaCollections.To(items);
    }

    public class JavaDictionary<K, V>
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (IDictionary<K, V>)JavaCollections.From(handle, transfer, typeof(Dictionary<K, V>));
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> items) => JavaCollections.To(items);
    }

    public class JavaArray<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (IList<T>)JavaCollections.From(handle, transfer, typeof(List<T>));
        public static IntPtr ToLocalJniHandle(IList<T> items) => JavaCollections.To(items);
    }
}
