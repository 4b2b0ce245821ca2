// Stand-in for the Java library classes the bindings use only as types (java.util, java.math,
// java.nio, java.text, org.json, org.xmlpull): peers over a Java-side object and nothing more.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/UUID", DoNotGenerateAcw = true)]
    public sealed class UUID : Java.Lang.Object
    {
        internal UUID(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/util/LinkedHashMap", DoNotGenerateAcw = true)]
    public class LinkedHashMap : Java.Lang.Object
    {
        protected LinkedHashMap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Util.Concurrent
{
    /// <summary>
    /// IExecutor declares no Execute method in this stub, unlike the Android binding, whose
    /// IExecutor declares Execute(IRunnable).
    /// </summary>
    [Register("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
    public interface IExecutor : IJavaObject, Java.Interop.IJavaPeerable { }

    [Register("java/util/concurrent/Executor", DoNotGenerateAcw = true)]
    internal sealed class IExecutorInvoker : Java.Lang.Object, IExecutor
    {
        public IExecutorInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Math
{
    [Register("java/math/BigInteger", DoNotGenerateAcw = true)]
    public class BigInteger : Java.Lang.Object
    {
        protected BigInteger(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Nio
{
    [Register("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
    public abstract class ByteBuffer : Java.Lang.Object
    {
        protected ByteBuffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Text
{
    [Register("java/text/DecimalFormat", DoNotGenerateAcw = true)]
    public class DecimalFormat : Java.Lang.Object
    {
        protected DecimalFormat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Org.Json
{
    /// <summary>
    /// JSONObject here has only the handle constructor, unlike the Android binding, which also
    /// offers public constructors and members such as Put and Get.
    /// </summary>
    [Register("org/json/JSONObject", DoNotGenerateAcw = true)]
    public class JSONObject : Java.Lang.Object
    {
        protected JSONObject(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("org/json/JSONArray", DoNotGenerateAcw = true)]
    public class JSONArray : Java.Lang.Object
    {
        protected JSONArray(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Org.Xmlpull.V1
{
    [Register("org/xmlpull/v1/XmlPullParser", "", "")]
    public interface IXmlPullParser : IJavaObject, Java.Interop.IJavaPeerable { }
}
