// Stand-in for Android and app-used Java types the bindings need before the `android`
// developer's stubs land (minimal declarations; the lead dedupes them against stubs/Android).
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
        public Integer(int value) { Java.Interop.JavaRuntime.Bind(this, value); }
        internal Integer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int IntValue() => Convert.ToInt32(Java.Interop.JavaRuntime.Resolve(Handle));
        public override string ToString() => IntValue().ToString();
    }

    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Object
    {
        internal Class(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Util
{
    [Register("java/util/Date", DoNotGenerateAcw = true)]
    public class Date : Java.Lang.Object
    {
        protected Date(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        protected Context() { }
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Bluetooth
{
    [Register("android/bluetooth/BluetoothGattCharacteristic", DoNotGenerateAcw = true)]
    public class BluetoothGattCharacteristic : Java.Lang.Object
    {
        protected BluetoothGattCharacteristic(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Bluetooth.LE
{
    [Register("android/bluetooth/le/ScanResult", DoNotGenerateAcw = true)]
    public sealed class ScanResult : Java.Lang.Object
    {
        internal ScanResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
