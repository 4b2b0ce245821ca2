// Stand-in for Java.Interop (the JniPeerMembers layer of Mono.Android that generated bindings
// call): member lookups go to JavaRuntime, which dispatches by JNI class and encoded member.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
    public enum JniObjectReferenceType { Invalid = 0, Local = 1, Global = 2, WeakGlobal = 3 }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
        {
            Handle = handle;
            Type = type;
        }
        public IntPtr Handle { get; }
        public JniObjectReferenceType Type { get; }
        public bool IsValid => Handle != IntPtr.Zero;
    }

    /// <summary>One JNI argument: an 8-byte union read according to the signature.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] bool z;
        [FieldOffset(0)] sbyte b;
        [FieldOffset(0)] char c;
        [FieldOffset(0)] short s;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] long j;
        [FieldOffset(0)] float f;
        [FieldOffset(0)] double d;
        [FieldOffset(0)] IntPtr l;

        public JniArgumentValue(bool value) { this = default; z = value; }
        public JniArgumentValue(sbyte value) { this = default; b = value; }
        public JniArgumentValue(char value) { this = default; c = value; }
        public JniArgumentValue(short value) { this = default; s = value; }
        public JniArgumentValue(int value) { this = default; i = value; }
        public JniArgumentValue(long value) { this = default; j = value; }
        public JniArgumentValue(float value) { this = default; f = value; }
        public JniArgumentValue(double value) { this = default; d = value; }
        public JniArgumentValue(IntPtr value) { this = default; l = value; }
        public JniArgumentValue(JniObjectReference value) { this = default; l = value.Handle; }
        public JniArgumentValue(IJavaPeerable value) { this = default; l = (value as IJavaObject)?.Handle ?? IntPtr.Zero; }
    }

    public sealed class JniType
    {
        internal JniType(string name) { Name = name; }
        public string Name { get; }
        public JniObjectReference PeerReference => new JniObjectReference(JavaRuntime.ClassHandle(Name), JniObjectReferenceType.Global);
    }

    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticFields = new JniStaticFields(this);
        }
        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticFields StaticFields { get; }
    }

    static class Ret
    {
        internal static JniObjectReference Obj(object v) => new JniObjectReference(JavaRuntime.ToHandle(v), JniObjectReferenceType.Local);
        internal static T Prim<T>(object v) => v == null ? default : (T)System.Convert.ChangeType(v, typeof(T));
        static IntPtr Self(IJavaPeerable self) => (self as IJavaObject)?.Handle ?? IntPtr.Zero;
        internal static unsafe object Invoke(string member, IJavaPeerable self, JniArgumentValue* args)
            => JavaRuntime.InvokeInstance(Self(self), member, JavaRuntime.DecodeArgs(member, (byte*)args));
    }

    public sealed class JniInstanceMethods
    {
        readonly JniPeerMembers members;
        internal JniInstanceMethods(JniPeerMembers members) { this.members = members; }

        /// <summary>
        /// Signature and parameters are ignored when the object is created; the constructor
        /// arguments are applied only by FinishCreateInstance, whereas Java.Interop builds the Java
        /// object with them right away for a type that is not a managed subclass.
        /// </summary>
        public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            => new JniObjectReference(JavaRuntime.StartCreate(JavaRuntime.JavaClassForManaged(declaringType, members.JniPeerTypeName)), JniObjectReferenceType.Local);

        public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            => JavaRuntime.FinishCreate(((IJavaObject)self).Handle, constructorSignature, JavaRuntime.DecodeArgs(constructorSignature, (byte*)parameters));

        public unsafe void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret.Invoke(encodedMember, self, parameters);
        public unsafe bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret.Prim<bool>(Ret.Invoke(encodedMember, self, parameters));
        public unsafe int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret.Prim<int>(Ret.Invoke(encodedMember, self, parameters));
        public unsafe long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret.Prim<long>(Ret.Invoke(encodedMember, self, parameters));
        public unsafe float InvokeAbstractSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret.Prim<float>(Ret.Invoke(encodedMember, self, parameters));
        public unsafe double InvokeAbstractDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret.Prim<double>(Ret.Invoke(encodedMember, self, parameters));
        public unsafe JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret.Obj(Ret.Invoke(encodedMember, self, parameters));

        public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret.Invoke(encodedMember, self, parameters);
        public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret.Prim<bool>(Ret.Invoke(encodedMember, self, parameters));
        public unsafe sbyte InvokeVirtualSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret.Prim<sbyte>(Ret.Invoke(encodedMember, self, parameters));
        public unsafe char InvokeVirtualCharMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret.Prim<char>(Ret.Invoke(encodedMember, self, parameters));
        public unsafe short InvokeVirtualInt16Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret.Prim<short>(Ret.Invoke(encodedMember, self, parameters));
        public unsafe int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret.Prim<int>(Ret.Invoke(encodedMember, self, parameters));
        public unsafe long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret.Prim<long>(Ret.Invoke(encodedMember, self, parameters));
        public unsafe float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret.Prim<float>(Ret.Invoke(encodedMember, self, parameters));
        public unsafe double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret.Prim<double>(Ret.Invoke(encodedMember, self, parameters));
        public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret.Obj(Ret.Invoke(encodedMember, self, parameters));

        /// <summary>
        /// Nonvirtual calls take the same path as the virtual and abstract ones and pass no
        /// declaring class, so nothing here ties the call to the class these members describe,
        /// unlike JNI's CallNonvirtual methods, which run that class's implementation even when a
        /// subclass overrides it.
        /// </summary>
        public unsafe void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret.Invoke(encodedMember, self, parameters);
        public unsafe bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret.Prim<bool>(Ret.Invoke(encodedMember, self, parameters));
        public unsafe int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret.Prim<int>(Ret.Invoke(encodedMember, self, parameters));
        public unsafe JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret.Obj(Ret.Invoke(encodedMember, self, parameters));
    }

    public sealed class JniStaticMethods
    {
        readonly JniPeerMembers members;
        internal JniStaticMethods(JniPeerMembers members) { this.members = members; }

        unsafe object Invoke(string encodedMember, JniArgumentValue* parameters)
            => JavaRuntime.InvokeStatic(members.JniPeerTypeName, encodedMember, JavaRuntime.DecodeArgs(encodedMember, (byte*)parameters));

        public unsafe void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => Invoke(encodedMember, parameters);
        public unsafe bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => Ret.Prim<bool>(Invoke(encodedMember, parameters));
        public unsafe int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => Ret.Prim<int>(Invoke(encodedMember, parameters));
        public unsafe long InvokeInt64Method(string encodedMember, JniArgumentValue* parameters) => Ret.Prim<long>(Invoke(encodedMember, parameters));
        public unsafe float InvokeSingleMethod(string encodedMember, JniArgumentValue* parameters) => Ret.Prim<float>(Invoke(encodedMember, parameters));
        public unsafe double InvokeDoubleMethod(string encodedMember, JniArgumentValue* parameters) => Ret.Prim<double>(Invoke(encodedMember, parameters));
        public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => Ret.Obj(Invoke(encodedMember, parameters));
    }

    public sealed class JniInstanceFields
    {
        readonly JniPeerMembers members;
        internal JniInstanceFields(JniPeerMembers members) { this.members = members; }
        static IntPtr Self(IJavaPeerable self) => ((IJavaObject)self).Handle;

        public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => Ret.Prim<bool>(JavaRuntime.GetInstanceField(Self(self), encodedMember));
        public int GetInt32Value(string encodedMember, IJavaPeerable self) => Ret.Prim<int>(JavaRuntime.GetInstanceField(Self(self), encodedMember));
        public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => Ret.Obj(JavaRuntime.GetInstanceField(Self(self), encodedMember));
        public void SetValue(string encodedMember, IJavaPeerable self, bool value) => JavaRuntime.SetInstanceField(Self(self), encodedMember, value);
        public void SetValue(string encodedMember, IJavaPeerable self, int value) => JavaRuntime.SetInstanceField(Self(self), encodedMember, value);
        public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) => JavaRuntime.SetInstanceField(Self(self), encodedMember, JavaRuntime.Resolve(value.Handle));
    }

    public sealed class JniStaticFields
    {
        readonly JniPeerMembers members;
        internal JniStaticFields(JniPeerMembers members) { this.members = members; }

        public JniObjectReference GetObjectValue(string encodedMember) => Ret.Obj(JavaRuntime.GetStaticField(members.JniPeerTypeName, encodedMember));
        public bool GetBooleanValue(string encodedMember) => Ret.Prim<bool>(JavaRuntime.GetStaticField(members.JniPeerTypeName, encodedMember));
        public int GetInt32Value(string encodedMember) => Ret.Prim<int>(JavaRuntime.GetStaticField(members.JniPeerTypeName, encodedMember));
        public float GetSingleValue(string encodedMember) => Ret.Prim<float>(JavaRuntime.GetStaticField(members.JniPeerTypeName, encodedMember));
        public void SetValue(string encodedMember, float value) => JavaRuntime.SetStaticField(members.JniPeerTypeName, encodedMember, value);
        public void SetValue(string encodedMember, int value) => JavaRuntime.SetStaticField(members.JniPeerTypeName, encodedMember, value);
        public void SetValue(string encodedMember, bool value) => JavaRuntime.SetStaticField(members.JniPeerTypeName, encodedMember, value);
        public void SetValue(string encodedMember, JniObjectReference value) => JavaRuntime.SetStaticField(members.JniPeerTypeName, encodedMember, JavaRuntime.Resolve(value.Handle));
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters) { TypeParameters = typeParameters; }
        public string[] TypeParameters { get; }
    }

    public static class JavaObjectExtensions
    {
        public static TResult JavaCast<TResult>(this IJavaPeerable instance) where TResult : class, IJavaPeerable
        {
            if (instance == null)
                return null;
            if (instance is TResult r)
                return r;
            return (TResult)JavaRuntime.GetPeer(((IJavaObject)instance).Handle, JniHandleOwnership.DoNotTransfer, typeof(TResult));
        }
    }

    /// <summary>Adds/removes the Java listener behind a C# event (one Implementor object per
    /// event source, as Mono.Android's EventHelper does).</summary>
    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator,
            Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            TImplementor impl = implementor?.Target as TImplementor;
            if (impl == null) {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty,
            Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            TImplementor impl = implementor?.Target as TImplementor;
            if (impl == null)
                return;
            remove(impl);
            if (empty(impl)) {
                unsetListener(impl);
                impl.Dispose();
                implementor = null;
            }
        }
    }

    /// <summary>The JNI-name to managed-type map that __TypeRegistrations fill.</summary>
    public static class TypeManager
    {
        static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>>();

        public static void RegisterPackages(string[] packageNames, Converter<string, Type>[] lookups)
        {
            lock (packages)
                for (int i = 0; i < packageNames.Length; i++)
                    packages[packageNames[i]] = lookups[i];
        }

        /// <summary>
        /// The mappings are scanned in order and each is split at ':', so the first entry whose
        /// Java name matches wins and the array need not be sorted; Xamarin.Android's version
        /// binary-searches a sorted array instead.
        /// </summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            foreach (var m in mappings) {
                var parts = m.Split(':');
                if (parts[0] == javaType)
                    return parts.Length > 1 ? parts[1] : null;
            }
            return null;
        }
    }
}
