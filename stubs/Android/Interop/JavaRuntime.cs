// Stand-in for the Java VM that Mono.Android's JNI layer (JniPeerMembers, JNIEnv) talks to: a
// handle table and a dispatcher that runs "Java" classes written in C# (stubs/JavaSdks).
//
// REGISTRATION API (how a Java-side stand-in plugs in):
//   [JavaClass("com/bellevia/bare/sdk/BareAPI")] class BareApi { ... }   (found by scanning the
//   loaded assemblies; the assembly "JavaSdks" is loaded on first use, like a class path), or
//   JavaRuntime.RegisterClass("com/bellevia/bare/sdk/BareAPI", typeof(BareApi)).
//   - public constructors are the Java constructors, chosen by argument count and JNI types;
//   - public methods carry the Java names ("startScan", "isConnected"), static ones are the
//     Java static methods ("getInstance", "init");
//   - public fields/properties carry the Java field names ("IsPrintDebug", "SERVICE_UUID");
//   - deriving from JavaBean adds Java-bean getters/setters (getX/isX/setX kept in a property
//     bag) and toString/equals/hashCode/name/ordinal; a class with no stand-in at all (a model
//     class, a Java enum) is run as a JavaBean, so only classes with behaviour need writing.
//   Java values as the Java side sees them: primitives as C# primitives (a byte = sbyte), String
//   = string, arrays = C# arrays (byte[] for [B), java.util.List/Collection = IList (List<object>), Map =
//   IDictionary, any other object = its Java-side C# object; an object the app made (a callback
//   implementing a binding interface) = the managed object itself.
//   Calling back into the app (or any Java object):
//     JavaRuntime.Call(receiver, "onDeviceDiscovered.(Lcom/bellevia/.../Device;)V", device)
//   calls the managed method whose [Register(name, signature)] matches (arguments turned into
//   managed peers); on a Java-side object it calls the C# method of that name.
//   JavaRuntime.StaticField(jniClass, name) is the one object a static field (an enum
//   constant) holds, the same one the binding reads. JavaRuntime.NewPeerHandle(jniClass) is the
//   handle Android would hand a managed object it creates (MainApplication(IntPtr, ...)).
//   JavaRuntime.Post runs a callback later on the one "Java" callback thread (as Bluetooth
//   callbacks arrive); JavaRuntime.Drain waits until all posted callbacks have run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Runtime;

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class JavaClassAttribute : Attribute
    {
        public JavaClassAttribute(string jniName) { JniName = jniName; }
        public string JniName { get; }
    }

    public static class JavaRuntime
    {
        sealed class Entry
        {
            public object Java;                     // the Java-side object (null: the managed peer is its own Java side)
            public WeakReference<IJavaPeerable> Peer;
            public string ClassName;
            public bool Transient;                  // a local ref to a string/array/list, freed by DeleteLocalRef
        }

        static readonly object sync = new object();
        static readonly Dictionary<IntPtr, Entry> handles = new Dictionary<IntPtr, Entry>();
        static readonly Dictionary<object, IntPtr> javaHandles = new Dictionary<object, IntPtr>(ReferenceEqualityComparer.Instance);
        static readonly Dictionary<string, Type> classes = new Dictionary<string, Type>();
        static readonly Dictionary<Type, string> classNames = new Dictionary<Type, string>();
        static readonly Dictionary<string, IntPtr> classHandles = new Dictionary<string, IntPtr>();
        static readonly Dictionary<string, object> staticValues = new Dictionary<string, object>();
        static readonly Dictionary<string, List<Type>> peerTypes = new Dictionary<string, List<Type>>();
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();
        static long next = 0x1000;
        static bool classPathLoaded;

        // ---- registration ----

        public static void RegisterClass(string jniClassName, Type javaSideType)
        {
            lock (sync) {
                classes[jniClassName] = javaSideType;
                classNames[javaSideType] = jniClassName;
            }
        }

        static void Scan()
        {
            if (!classPathLoaded) {
                classPathLoaded = true;
                try { Assembly.Load("JavaSdks"); } catch (Exception) { }
            }
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies()) {
                if (asm.IsDynamic || !scanned.Add(asm))
                    continue;
                Type[] types;
                try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types) {
                    foreach (JavaClassAttribute jc in t.GetCustomAttributes(typeof(JavaClassAttribute), false)) {
                        classes[jc.JniName] = t;
                        classNames[t] = jc.JniName;
                    }
                    if (t.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute reg && (t.IsInterface || reg.DoNotGenerateAcw || typeof(IJavaPeerable).IsAssignableFrom(t))) {
                        if (!peerTypes.TryGetValue(reg.Name, out var list))
                            peerTypes[reg.Name] = list = new List<Type>();
                        list.Add(t);
                    }
                }
            }
        }

        internal static Type JavaSideType(string jniClassName)
        {
            lock (sync) {
                if (!classes.TryGetValue(jniClassName, out var t)) {
                    Scan();
                    classes.TryGetValue(jniClassName, out t);
                }
                return t;
            }
        }

        /// <summary>The JNI class name of a Java-side object or managed peer.</summary>
        public static string ClassOf(object javaObject)
        {
            if (javaObject == null)
                return null;
            if (javaObject is JavaBean bean && bean.JniClassName != null)
                return bean.JniClassName;
            switch (javaObject) {
            case string _: return "java/lang/String";
            case int _: return "java/lang/Integer";
            case long _: return "java/lang/Long";
            case short _: return "java/lang/Short";
            case float _: return "java/lang/Float";
            case double _: return "java/lang/Double";
            case bool _: return "java/lang/Boolean";
            }
            lock (sync) {
                Scan();
                for (var t = javaObject.GetType(); t != null; t = t.BaseType) {
                    if (classNames.TryGetValue(t, out var n))
                        return n;
                    if (t.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute reg && reg.DoNotGenerateAcw)
                        return reg.Name;
                }
            }
            return "java/lang/Object";
        }

        // ---- the handle table ----

        static IntPtr NewHandle(Entry e)
        {
            var h = new IntPtr(Interlocked.Add(ref next, 8));
            handles[h] = e;
            return h;
        }

        /// <summary>The handle of a Java-side value (the same handle for the same object; a
        /// fresh local ref for a string, array or list).</summary>
        public static IntPtr ToHandle(object javaValue)
        {
            if (javaValue == null)
                return IntPtr.Zero;
            if (javaValue is IJavaObject jo)
                return jo.Handle;
            lock (sync) {
                if (javaValue is string || javaValue is Array || javaValue is ICollection || javaValue is IDictionary)
                    return NewHandle(new Entry { Java = javaValue, Transient = true, ClassName = ClassOf(javaValue) });
                // Any other object keeps one handle for as long as it is in the table, so two
                // lookups give equal handles. In JNI, two local references to one object may
                // differ and IsSameObject is needed to compare them. Strings, arrays and
                // collections instead get a new transient handle on each call.
                if (javaHandles.TryGetValue(javaValue, out var h))
                    return h;
                h = NewHandle(new Entry { Java = javaValue, ClassName = ClassOf(javaValue) });
                javaHandles[javaValue] = h;
                return h;
            }
        }

        /// <summary>The Java-side value behind a handle: the Java object, or the managed object
        /// when the app made it.</summary>
        public static object Resolve(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (sync) {
                if (!handles.TryGetValue(handle, out var e))
                    throw new ArgumentException("JNI DETECTED ERROR: invalid handle 0x" + handle.ToString("x"));
                if (e.Java != null)
                    return e.Java;
                // A peer that is its own Java side is held only weakly, so once it is collected
                // its handle resolves to null. A JNI global reference would keep the object alive.
                return e.Peer != null && e.Peer.TryGetTarget(out var p) ? p : null;
            }
        }

        /// <summary>Gives a managed object its own handle (it is its own Java side).</summary>
        internal static IntPtr HandleOfManaged(IJavaPeerable peer)
        {
            lock (sync)
                return NewHandle(new Entry { Peer = new WeakReference<IJavaPeerable>(peer), ClassName = ClassOf(peer) });
        }

        /// <summary>Makes value the Java side of a managed object (e.g. a boxed number).</summary>
        public static void Bind(IJavaObject peer, object javaValue)
        {
            var h = peer.Handle;
            lock (sync) {
                handles[h].Java = javaValue;
                if (!(javaValue is ValueType) && !(javaValue is string))
                    javaHandles[javaValue] = h;
            }
        }

        internal static void AttachPeer(IntPtr handle, IJavaPeerable peer)
        {
            lock (sync) {
                if (!handles.TryGetValue(handle, out var e))
                    return;
                if (e.Peer == null || !e.Peer.TryGetTarget(out _))
                    e.Peer = new WeakReference<IJavaPeerable>(peer);
                if (e.Transient) {          // a peer now owns it
                    e.Transient = false;
                }
            }
        }

        internal static void DeleteLocalRef(IntPtr handle)
        {
            lock (sync) {
                // Only transient entries (strings, arrays and lists not yet claimed by GetPeer or
                // AttachPeer) are removed. Other handles, including class and method handles, stay
                // in the table, unlike JNI, where DeleteLocalRef frees any local reference.
                if (handles.TryGetValue(handle, out var e) && e.Transient)
                    handles.Remove(handle);
            }
        }

        internal static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            if (transfer != JniHandleOwnership.DoNotTransfer)
                DeleteLocalRef(handle);
        }

        internal static string ClassNameOf(IntPtr handle)
        {
            lock (sync)
                return handles.TryGetValue(handle, out var e) ? e.ClassName : null;
        }

        internal static IntPtr ClassHandle(string jniClassName)
        {
            lock (sync) {
                if (!classHandles.TryGetValue(jniClassName, out var h))
                    classHandles[jniClassName] = h = NewHandle(new Entry { Java = new JavaClassRef(jniClassName), ClassName = "java/lang/Class" });
                return h;
            }
        }

        internal sealed class JavaClassRef
        {
            public JavaClassRef(string name) { Name = name; }
            public string Name { get; }
        }

        internal sealed class MethodRef
        {
            public MethodRef(string encoded) { Encoded = encoded; }
            public string Encoded { get; }
        }

        internal static IntPtr MethodHandle(string name, string sig)
        {
            lock (sync)
                return NewHandle(new Entry { Java = new MethodRef(name + "." + sig), ClassName = "java/lang/reflect/Method" });
        }

        internal static bool IsInstanceOf(IntPtr obj, IntPtr cls)
        {
            if (obj == IntPtr.Zero)
                return true;
            var target = Resolve(cls) as JavaClassRef;
            var value = Resolve(obj);
            if (target == null || value == null)
                return false;
            if (ClassNameOf(obj) == target.Name || target.Name == "java/lang/Object")
                return true;
            var side = JavaSideType(target.Name);
            if (side != null)
                return side.IsInstanceOfType(value);
            lock (sync) {
                if (peerTypes.TryGetValue(target.Name, out var managed) && value is IJavaPeerable)
                    return managed.Any(m => m.IsInstanceOfType(value));
            }
            return true;    // a class nothing here describes: its objects are taken as they come
        }

        // ---- peers (GetObject) ----

        internal static object GetPeer(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            Entry e;
            lock (sync) {
                if (!handles.TryGetValue(handle, out e))
                    throw new ArgumentException("JNI DETECTED ERROR: invalid handle 0x" + handle.ToString("x"));
                if (e.Peer != null && e.Peer.TryGetTarget(out var p) && type.IsInstanceOfType(p))
                    return p;
                if (e.Java != null && type.IsInstanceOfType(e.Java))
                    return e.Java;
                e.Transient = false;
            }
            var peerType = PeerTypeFor(e.ClassName, type);
            return Activator.CreateInstance(peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
        }

        static Type PeerTypeFor(string jniClassName, Type requested)
        {
            lock (sync) {
                Scan();
                for (var name = jniClassName; name != null; name = SuperClassOf(name)) {
                    if (peerTypes.TryGetValue(name, out var list)) {
                        var best = list.Where(t => requested.IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface)
                            .OrderBy(t => t.Name.EndsWith("Invoker") ? 1 : 0).FirstOrDefault();
                        if (best != null)
                            return best;
                    }
                }
            }
            if (!requested.IsAbstract && !requested.IsInterface)
                return requested;
            var reg = requested.GetCustomAttribute<RegisterAttribute>(false);
            var invokerName = requested.IsInterface && !string.IsNullOrEmpty(reg?.Connector) ? reg.Connector : requested.FullName + "Invoker";
            var invoker = requested.Assembly.GetType(invokerName);
            if (invoker == null && requested.IsInterface) {
                var n = requested.FullName;
                var i = n.LastIndexOf('.');
                invoker = requested.Assembly.GetType(n + "Invoker") ?? requested.Assembly.GetType(n.Substring(0, i + 1) + n.Substring(i + 1) + "Invoker");
            }
            if (invoker == null)
                throw new InvalidCastException($"No managed peer for Java class '{jniClassName}' as {requested}.");
            return invoker;
        }

        static string SuperClassOf(string jniClassName)
        {
            var side = JavaSideType(jniClassName);
            for (var t = side?.BaseType; t != null; t = t.BaseType)
                lock (sync)
                    if (classNames.TryGetValue(t, out var n))
                        return n;
            return null;
        }

        // ---- creating Java objects ----

        /// <summary>A new Java object of that class whose managed peer (made with this handle, as
        /// Android makes MainApplication(IntPtr, JniHandleOwnership)) is its own Java side.</summary>
        public static IntPtr NewPeerHandle(string jniClassName = "java/lang/Object") => StartCreate(jniClassName);

        internal static IntPtr StartCreate(string jniClassName)
        {
            lock (sync)
                return NewHandle(new Entry { ClassName = jniClassName });
        }

        internal static string JavaClassForManaged(Type declaringType, string fallback)
        {
            for (var t = declaringType; t != null; t = t.BaseType) {
                var reg = t.GetCustomAttribute<RegisterAttribute>(false);
                if (reg != null && reg.DoNotGenerateAcw)
                    return reg.Name;
            }
            return fallback;
        }

        internal static void FinishCreate(IntPtr handle, string sig, object[] args)
        {
            Entry e;
            lock (sync) {
                if (!handles.TryGetValue(handle, out e) || e.Java != null)
                    return;
            }
            if (e.ClassName.StartsWith("mono/"))
                return;     // a Java class generated for a managed type: the managed peer is its Java side
            var type = JavaSideType(e.ClassName);
            object obj;
            if (type == null) {
                obj = new JavaBean(e.ClassName) { ConstructorArguments = args };
            } else {
                // The constructor is chosen by argument count and a loose type match, falling back
                // to the first one with that count, unlike the JVM's exact signature lookup. For
                // example, with constructors (int) and (string) and sig "(Ljava/lang/String;)V",
                // Fits rejects int for the String descriptor and the string constructor is picked.
                var ctor = Pick(type.GetConstructors(), sig, args.Length)
                    ?? throw new MissingMethodException($"{e.ClassName}.<init>{sig}");
                obj = Run(() => ctor.Invoke(Convert(ctor.GetParameters(), args)));
            }
            lock (sync) {
                e.Java = obj;
                javaHandles[obj] = handle;
            }
        }

        // ---- calls from the bindings into Java ----

        internal static void SplitMember(string encodedMember, out string name, out string sig)
        {
            var i = encodedMember.IndexOf('.');
            name = i < 0 ? "" : encodedMember.Substring(0, i);
            sig = encodedMember.Substring(i + 1);
        }

        internal static object InvokeInstance(IntPtr self, string encodedMember, object[] args)
        {
            var target = Resolve(self);
            if (target == null)
                throw new NullReferenceException($"Java object 0x{self.ToString("x")} for {encodedMember} is gone.");
            return Call(target, encodedMember, args);
        }

        internal static object InvokeStatic(string jniClassName, string encodedMember, object[] args)
        {
            SplitMember(encodedMember, out var name, out var sig);
            var type = JavaSideType(jniClassName);
            if (type != null) {
                var m = Pick(type.GetMethods(BindingFlags.Public | BindingFlags.Static).Where(x => x.Name == name), sig, args.Length);
                if (m != null)
                    return ToJava(Run(() => m.Invoke(null, Convert(m.GetParameters(), args))));
            }
            if (name == "values")
                return EnumValues(jniClassName);
            if (name == "valueOf" && args.Length == 1)
                return EnumValues(jniClassName).FirstOrDefault(c => c.ToString() == (string)args[0])
                    ?? throw new ArgumentException($"No enum constant {jniClassName.Replace('/', '.')}.{args[0]}");
            throw new MissingMethodException($"{jniClassName}.{encodedMember}");
        }

        /// <summary>Calls a Java method on any Java value: a managed object (an app callback)
        /// by its [Register(name, signature)] member, a Java-side object by its C# method.</summary>
        public static object Call(object receiver, string encodedMember, params object[] args)
        {
            if (receiver == null)
                throw new NullReferenceException("Java call " + encodedMember + " on null");
            SplitMember(encodedMember, out var name, out var sig);
            args ??= Array.Empty<object>();
            if (receiver is IJavaPeerable peer && ManagedMethod(peer.GetType(), name, sig) is MethodInfo mm)
                return Call(peer, mm, args);
            if (!(receiver is IJavaPeerable) && ManagedOverride(receiver, name, sig) is var (owner, om))
                return Call(owner, om, args);
            var m = Pick(receiver.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).Where(x => x.Name == name), sig, args.Length);
            if (m != null)
                return ToJava(Run(() => m.Invoke(receiver, Convert(m.GetParameters(), args))));
            if (receiver is JavaBean bean && bean.TryInvoke(name, args, out var r))
                return r;
            // As a last resort, toString, hashCode and equals use .NET ToString, GetHashCode and
            // Equals. For a string, hashCode therefore gives the .NET hash rather than the value
            // Java's String.hashCode computes.
            switch (name) {
            case "toString": return receiver.ToString();
            case "hashCode": return receiver.GetHashCode();
            case "equals": return Equals(receiver, args[0]);
            }
            throw new MissingMethodException($"{ClassOf(receiver)}.{encodedMember}");
        }

        /// <summary>A reflected call whose exception comes out as itself (as a Java exception
        /// crosses JNI), not wrapped.</summary>
        static object Run(Func<object> call)
        {
            try {
                return call();
            } catch (TargetInvocationException e) when (e.InnerException != null) {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        static object Call(object peer, MethodInfo method, object[] args)
        {
            var ps = method.GetParameters();
            var margs = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
                margs[i] = ToManaged(args[i], ps[i].ParameterType);
            return ToJava(Run(() => method.Invoke(peer, margs)));
        }

        /// <summary>A managed subclass (the app's) of a Java class overriding the Java method:
        /// the Java object's calls of it run the override.</summary>
        static (IJavaPeerable, MethodInfo)? ManagedOverride(object javaObject, string name, string sig)
        {
            IJavaPeerable peer = null;
            lock (sync) {
                if (!javaHandles.TryGetValue(javaObject, out var h) || !handles.TryGetValue(h, out var e) || e.Peer == null || !e.Peer.TryGetTarget(out peer))
                    return null;
            }
            var bound = ManagedMethod(peer.GetType(), name, sig);
            if (bound == null || bound.DeclaringType.IsInterface)
                return null;
            var baseDef = bound.GetBaseDefinition();
            for (var t = peer.GetType(); t != null && t != bound.DeclaringType; t = t.BaseType) {
                var reg = t.GetCustomAttribute<RegisterAttribute>(false);
                if (reg != null && reg.DoNotGenerateAcw)
                    break;      // a binding class: its method calls Java, not managed code
                foreach (var m in t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    if (m.GetBaseDefinition() == baseDef)
                        return (peer, bound);
            }
            return null;
        }

        static readonly Dictionary<(Type, string), MethodInfo> managedMethods = new Dictionary<(Type, string), MethodInfo>();

        static MethodInfo ManagedMethod(Type type, string name, string sig)
        {
            lock (managedMethods) {
                if (managedMethods.TryGetValue((type, name + sig), out var found))
                    return found;
                foreach (var t in type.GetInterfaces().Concat(Hierarchy(type))) {
                    foreach (var m in t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
                        var reg = m.GetCustomAttribute<RegisterAttribute>(false);
                        if (reg != null && reg.Name == name && reg.Signature == sig) {
                            found = m;
                            break;
                        }
                    }
                    if (found != null)
                        break;
                }
                managedMethods[(type, name + sig)] = found;
                return found;
            }
        }

        static IEnumerable<Type> Hierarchy(Type t)
        {
            for (; t != null && t != typeof(Java.Lang.Object); t = t.BaseType)
                yield return t;
        }

        // ---- fields ----

        public static object StaticField(string jniClassName, string fieldName)
        {
            var type = JavaSideType(jniClassName);
            if (type != null) {
                var f = type.GetField(fieldName, BindingFlags.Public | BindingFlags.Static);
                if (f != null)
                    return f.GetValue(null);
                var p = type.GetProperty(fieldName, BindingFlags.Public | BindingFlags.Static);
                if (p != null)
                    return p.GetValue(null);
            }
            lock (sync) {
                var key = jniClassName + "." + fieldName;
                if (!staticValues.TryGetValue(key, out var v))
                    staticValues[key] = v = JavaBean.Constant(jniClassName, fieldName);
                return v;
            }
        }

        /// <summary>The constants of a Java enum that has no stand-in, in the order its binding
        /// declares them.</summary>
        internal static object[] EnumValues(string jniClassName)
        {
            List<Type> managed;
            lock (sync) {
                Scan();
                peerTypes.TryGetValue(jniClassName, out managed);
            }
            var type = managed?.FirstOrDefault(t => t.IsSubclassOf(typeof(Java.Lang.Enum)));
            if (type == null)
                return Array.Empty<object>();
            return type.GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == type && p.GetCustomAttribute<RegisterAttribute>() != null)
                .Select(p => StaticField(jniClassName, p.GetCustomAttribute<RegisterAttribute>().Name)).ToArray();
        }

        internal static object GetStaticField(string jniClassName, string encodedField)
        {
            SplitMember(encodedField, out var name, out var sig);
            if (sig.StartsWith("L") || sig.StartsWith("[")) {
                var fieldClass = sig.StartsWith("L") ? sig.Substring(1, sig.Length - 2) : jniClassName;
                var type = JavaSideType(jniClassName);
                if (type != null && (type.GetField(name) != null || type.GetProperty(name) != null))
                    return StaticField(jniClassName, name);
                lock (sync) {
                    var key = jniClassName + "." + name;
                    if (!staticValues.TryGetValue(key, out var v))
                        staticValues[key] = v = JavaBean.Constant(fieldClass, name);
                    return v;
                }
            }
            return StaticField(jniClassName, name);
        }

        internal static void SetStaticField(string jniClassName, string encodedField, object value)
        {
            SplitMember(encodedField, out var name, out _);
            var type = JavaSideType(jniClassName);
            var f = type?.GetField(name, BindingFlags.Public | BindingFlags.Static);
            var p = type?.GetProperty(name, BindingFlags.Public | BindingFlags.Static);
            if (f != null)
                f.SetValue(null, ConvertTo(value, f.FieldType));
            else if (p != null)
                p.SetValue(null, ConvertTo(value, p.PropertyType));
            else
                lock (sync)
                    staticValues[jniClassName + "." + name] = value;
        }

        internal static object GetInstanceField(IntPtr self, string encodedField)
        {
            SplitMember(encodedField, out var name, out var sig);
            var target = Resolve(self);
            var f = target.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
            if (f != null)
                return f.GetValue(target);
            var p = target.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (p != null)
                return p.GetValue(target);
            if (target is JavaBean bean)
                return bean.Get(name) ?? Default(sig);
            throw new MissingFieldException(ClassOf(target), encodedField);
        }

        internal static void SetInstanceField(IntPtr self, string encodedField, object value)
        {
            SplitMember(encodedField, out var name, out _);
            var target = Resolve(self);
            var f = target.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
            var p = target.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (f != null)
                f.SetValue(target, ConvertTo(value, f.FieldType));
            else if (p != null)
                p.SetValue(target, ConvertTo(value, p.PropertyType));
            else if (target is JavaBean bean)
                bean.Set(name, value);
            else
                throw new MissingFieldException(ClassOf(target), encodedField);
        }

        internal static object Default(string descriptor)
        {
            switch (descriptor[0]) {
            case 'Z': return false;
            case 'B': return (sbyte)0;
            case 'C': return '\0';
            case 'S': return (short)0;
            case 'I': return 0;
            case 'J': return 0L;
            case 'F': return 0f;
            case 'D': return 0d;
            default: return null;
            }
        }

        // ---- signatures and argument blocks ----

        /// <summary>The parameter descriptors of "(params)ret" and its return descriptor.</summary>
        internal static List<string> ParseSignature(string sig, out string ret)
        {
            var list = new List<string>();
            int i = sig.IndexOf('(') + 1;
            while (i < sig.Length && sig[i] != ')') {
                int start = i;
                while (sig[i] == '[')
                    i++;
                if (sig[i] == 'L')
                    i = sig.IndexOf(';', i);
                i++;
                list.Add(sig.Substring(start, i - start));
            }
            ret = i + 1 < sig.Length ? sig.Substring(i + 1) : "V";
            return list;
        }

        /// <summary>Reads an argument block (8 bytes a value, as JniArgumentValue/JValue lay
        /// them out) according to the signature's parameter types.</summary>
        internal static unsafe object[] DecodeArgs(string encodedMember, byte* args)
        {
            var sig = encodedMember.Substring(encodedMember.IndexOf('('));
            var ps = ParseSignature(sig, out _);
            var result = new object[ps.Count];
            for (int i = 0; i < ps.Count; i++) {
                byte* p = args + 8 * i;
                switch (ps[i][0]) {
                case 'Z': result[i] = *p != 0; break;
                case 'B': result[i] = *(sbyte*)p; break;
                case 'C': result[i] = *(char*)p; break;
                case 'S': result[i] = *(short*)p; break;
                case 'I': result[i] = *(int*)p; break;
                case 'J': result[i] = *(long*)p; break;
                case 'F': result[i] = *(float*)p; break;
                case 'D': result[i] = *(double*)p; break;
                default: result[i] = Unbox(Resolve(*(IntPtr*)p), ps[i]); break;
                }
            }
            return result;
        }

        /// <summary>A java.lang.Integer (etc.) the app made arrives as its number.</summary>
        static object Unbox(object value, string descriptor)
        {
            if (!(value is IJavaPeerable) || !descriptor.StartsWith("Ljava/lang/"))
                return value;
            string method;
            switch (descriptor) {
            case "Ljava/lang/Integer;": method = "IntValue"; break;
            case "Ljava/lang/Long;": method = "LongValue"; break;
            case "Ljava/lang/Short;": method = "ShortValue"; break;
            case "Ljava/lang/Float;": method = "FloatValue"; break;
            case "Ljava/lang/Double;": method = "DoubleValue"; break;
            case "Ljava/lang/Boolean;": method = "BooleanValue"; break;
            default: return value;
            }
            var m = value.GetType().GetMethod(method, Type.EmptyTypes);
            if (m != null)
                return m.Invoke(value, null);
            var text = value.ToString();
            switch (descriptor) {
            case "Ljava/lang/Integer;": return int.Parse(text);
            case "Ljava/lang/Long;": return long.Parse(text);
            case "Ljava/lang/Short;": return short.Parse(text);
            case "Ljava/lang/Float;": return float.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
            case "Ljava/lang/Double;": return double.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
            default: return bool.Parse(text);
            }
        }

        static T Pick<T>(IEnumerable<T> candidates, string sig, int count) where T : MethodBase
        {
            var fit = candidates.Where(m => m.GetParameters().Length == count).ToList();
            if (fit.Count <= 1)
                return fit.FirstOrDefault();
            var ps = ParseSignature(sig.Substring(sig.IndexOf('(')), out _);
            return fit.FirstOrDefault(m => m.GetParameters().Select(p => p.ParameterType).Zip(ps, Fits).All(x => x)) ?? fit[0];
        }

        static bool Fits(Type t, string descriptor)
        {
            switch (descriptor[0]) {
            case 'Z': return t == typeof(bool);
            case 'B': return t == typeof(sbyte) || t == typeof(byte);
            case 'C': return t == typeof(char);
            case 'S': return t == typeof(short);
            case 'I': return t == typeof(int);
            case 'J': return t == typeof(long);
            case 'F': return t == typeof(float);
            case 'D': return t == typeof(double);
            case '[': return t.IsArray || t == typeof(object);
            default: return descriptor == "Ljava/lang/String;" ? t == typeof(string) || t == typeof(object) : !t.IsPrimitive && t != typeof(string);
            }
        }

        static object[] Convert(ParameterInfo[] ps, object[] args)
        {
            var r = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
                r[i] = ConvertTo(args[i], ps[i].ParameterType);
            return r;
        }

        static object ConvertTo(object value, Type t)
        {
            if (value == null || t.IsInstanceOfType(value))
                return value;
            if (t == typeof(byte[]) && value is sbyte[] sb)
                return (byte[])(Array)sb;
            if (t == typeof(sbyte[]) && value is byte[] b)
                return (sbyte[])(Array)b;
            if (t.IsPrimitive && value is IConvertible)
                return System.Convert.ChangeType(value, t);
            if (typeof(IList).IsAssignableFrom(t) && value is IEnumerable e && t.IsAssignableFrom(typeof(List<object>)))
                return e.Cast<object>().ToList();
            return value;
        }

        /// <summary>A managed value (from the app) as the Java side sees it.</summary>
        public static object ToJava(object managed)
        {
            switch (managed) {
            case null: return null;
            case string _: return managed;
            case byte[] _: case sbyte[] _: case int[] _: case long[] _: case short[] _: case float[] _: case double[] _: case bool[] _: case char[] _:
                return managed;
            case IJavaObject jo: return Resolve(jo.Handle);
            case Array a: return a.Cast<object>().Select(ToJava).ToArray();
            case IDictionary d: {
                var m = new Dictionary<object, object>();
                foreach (DictionaryEntry kv in d)
                    m[ToJava(kv.Key)] = ToJava(kv.Value);
                return m;
            }
            case IEnumerable en when !(managed is JavaBean): return en.Cast<object>().Select(ToJava).ToList();
            default: return managed;
            }
        }

        /// <summary>A Java-side value as the managed type t (peers for Java objects).</summary>
        public static object ToManaged(object java, Type t)
        {
            if (java == null)
                return null;
            if (t.IsInstanceOfType(java) && !(java is IList) && !(java is Array && t != typeof(object)))
                return java;
            if (t == typeof(string))
                return java.ToString();
            if (t.IsPrimitive)
                return System.Convert.ChangeType(java, t);
            if (t == typeof(byte[]) && java is sbyte[] sb)
                return sb.Select(x => (byte)x).ToArray();
            if (t.IsArray && java is IEnumerable ae) {
                var items = ae.Cast<object>().ToList();
                var arr = Array.CreateInstance(t.GetElementType(), items.Count);
                for (int i = 0; i < items.Count; i++)
                    arr.SetValue(ToManaged(items[i], t.GetElementType()), i);
                return arr;
            }
            if (t.IsGenericType && java is IDictionary jd) {
                var ga = t.GetGenericArguments();
                if (ga.Length == 2) {
                    var d = (IDictionary)Activator.CreateInstance(typeof(Dictionary<,>).MakeGenericType(ga));
                    foreach (DictionaryEntry kv in jd)
                        d[ToManaged(kv.Key, ga[0])] = ToManaged(kv.Value, ga[1]);
                    return d;
                }
            }
            if (t.IsGenericType && java is IEnumerable je) {
                var et = t.GetGenericArguments()[0];
                var l = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(et));
                foreach (var x in je)
                    l.Add(ToManaged(x, et));
                return l;
            }
            if (java is IList || java is Array)
                return java;
            if (typeof(IJavaObject).IsAssignableFrom(t) || typeof(IJavaPeerable).IsAssignableFrom(t) || t == typeof(object))
                return GetPeer(ToHandle(java), JniHandleOwnership.DoNotTransfer, t == typeof(object) ? typeof(Java.Lang.Object) : t);
            return java;
        }

        // ---- the Java callback thread ----

        static readonly Queue<Action> queue = new Queue<Action>();
        static Thread worker;
        static int busy;

        /// <summary>Runs action on the Java callback thread after delayMs (in order).</summary>
        public static void Post(Action action, int delayMs = 0)
        {
            lock (queue) {
                busy++;
                queue.Enqueue(() => { if (delayMs > 0) Thread.Sleep(delayMs); action(); });
                if (worker == null) {
                    worker = new Thread(Loop) { IsBackground = true, Name = "java-callbacks" };
                    worker.Start();
                }
                Monitor.PulseAll(queue);
            }
        }

        static void Loop()
        {
            while (true) {
                Action a;
                lock (queue) {
                    while (queue.Count == 0)
                        Monitor.Wait(queue);
                    a = queue.Dequeue();
                }
                try { a(); }
                catch (Exception e) { Console.Error.WriteLine("java-callbacks: " + e); }
                lock (queue) {
                    busy--;
                    Monitor.PulseAll(queue);
                }
            }
        }

        /// <summary>Waits until every posted callback has run (false on timeout).</summary>
        public static bool Drain(int timeoutMs = 5000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            lock (queue) {
                while (busy > 0) {
                    var left = end - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero || !Monitor.Wait(queue, left))
                        return busy == 0;
                }
                return true;
            }
        }
    }

    /// <summary>A Java object with no behaviour beyond its bean properties: model classes, enum
    /// constants and base class for the Java-side stand-ins.</summary>
    public class JavaBean
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.Ordinal);

        public JavaBean() { }
        public JavaBean(string jniClassName) { JniClassName = jniClassName; }

        public string JniClassName { get; }
        /// <summary>For a constant (a Java enum value): its field name.</summary>
        public string ConstantName { get; private set; }
        public object[] ConstructorArguments { get; set; }

        public object Get(string property) { lock (properties) return properties.TryGetValue(property, out var v) ? v : null; }
        public void Set(string property, object value) { lock (properties) properties[property] = value; }

        internal static JavaBean Constant(string jniClassName, string name) => new JavaBean(jniClassName) { ConstantName = name };

        internal bool TryInvoke(string name, object[] args, out object result)
        {
            result = null;
            if (ConstantName != null && args.Length == 0 && (name == "name" || name == "toString")) {
                result = ConstantName;
                return true;
            }
            if (ConstantName != null && name == "ordinal") {
                // A constant not found among the binding's values gets -1, which a Java ordinal
                // never is.
                result = Array.IndexOf(JavaRuntime.EnumValues(JniClassName), this);
                return true;
            }
            if (args.Length == 0 && name.Length > 3 && name.StartsWith("get")) {
                // An unset property reads as null through getX and as false through isX. A Java
                // getter of an unset primitive field would instead return its default, such as 0.
                result = Get(Property(name.Substring(3)));
                return true;
            }
            if (args.Length == 0 && name.Length > 2 && name.StartsWith("is")) {
                result = Get(Property(name.Substring(2))) ?? false;
                return true;
            }
            if (args.Length == 1 && name.Length > 3 && name.StartsWith("set")) {
                Set(Property(name.Substring(3)), args[0]);
                return true;
            }
            return false;
        }

        static string Property(string s) => char.ToLowerInvariant(s[0]) + s.Substring(1);

        public override string ToString() => ConstantName ?? base.ToString();
    }
}
