/*
 * Gives .NET callers static conversions carried out by a Java utility class: reading float and
 * integer values from a Bluetooth GATT characteristic at an offset, turning dates, floats and
 * integers into byte arrays, turning an int timestamp into a date, and turning write types and
 * states into strings. Each method packs its arguments into a stack-allocated JNI argument array
 * and calls a Java static method found by a name-plus-signature key in the shared peer-member
 * table. The Java result is then converted back into wrapped objects for Float, Integer and Date,
 * managed arrays for byte[], and .NET strings for String. The conversions are static, so no
 * instance is needed to use them.
 */
using System;
using Android.Runtime;

namespace Com.Bellevia.Bluetoothmodule.Sdk.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.utils']/class[@name='ConvertUtils']"
	[global::Android.Runtime.Register ("com/bellevia/bluetoothmodule/sdk/utils/ConvertUtils", DoNotGenerateAcw=true)]
	public class ConvertUtils : global::Java.Lang.Object {
		/// <summary>
		/// Every call below looks up its Java method in this table by the key in its __id. If this
		/// class path does not match the Java class, the failure shows up on first use, not at
		/// build time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bellevia/bluetoothmodule/sdk/utils/ConvertUtils", typeof (ConvertUtils));
		/// <summary>
		/// Hides the inherited class_ref to give this Java class's handle, resolved through
		/// _members.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// ThresholdClass and ThresholdType both come from _members, so the runtime's view of
			// where this binding stops matches the class path above.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java ConvertUtils object. transfer decides who owns
		/// the given reference.
		/// </summary>
		protected ConvertUtils (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.utils']/class[@name='ConvertUtils']/constructor[@name='ConvertUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ConvertUtils () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object already exists and only the managed peer is
			// being bound to it, so no new one is made.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before FinishCreateInstance runs the Java constructor, so
				// callbacks made during construction find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.utils']/class[@name='ConvertUtils']/method[@name='characteristicFloatValue' and count(parameter)=2 and parameter[1][@type='android.bluetooth.BluetoothGattCharacteristic'] and parameter[2][@type='int']]"
		[Register ("characteristicFloatValue", "(Landroid/bluetooth/BluetoothGattCharacteristic;I)Ljava/lang/Float;", "")]
		public static unsafe global::Java.Lang.Float CharacteristicFloatValue (global::Android.Bluetooth.BluetoothGattCharacteristic? characteristic, int offset)
		{
			// The key is the method name, a dot, then the JNI signature. Here the signature reads
			// as a BluetoothGattCharacteristic and an int in, and a boxed Float out, and it must
			// match the Java method exactly.
			const string __id = "characteristicFloatValue.(Landroid/bluetooth/BluetoothGattCharacteristic;I)Ljava/lang/Float;";
			try {
				// The two-slot argument array lives on the stack for this call only. Slot order
				// must follow the signature: characteristic first, then offset.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null characteristic is sent as a zero handle, which Java receives as null.
				// What follows then is up to the Java method.
				__args [0] = new global::Java.Interop.JniArgumentValue (characteristic == null ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (offset);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is a Java Float wrapper, not a .NET float, and a null Java result
				// comes back as null, so check it before reading its value.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive holds the managed wrapper until the JNI call has returned. Without it,
				// the garbage collector could finalize the wrapper and release its Java reference
				// while Java is still using the handle.
				global::System.GC.KeepAlive (characteristic);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.utils']/class[@name='ConvertUtils']/method[@name='characteristicIntegerValue' and count(parameter)=2 and parameter[1][@type='android.bluetooth.BluetoothGattCharacteristic'] and parameter[2][@type='int']]"
		[Register ("characteristicIntegerValue", "(Landroid/bluetooth/BluetoothGattCharacteristic;I)Ljava/lang/Integer;", "")]
		public static unsafe global::Java.Lang.Integer CharacteristicIntegerValue (global::Android.Bluetooth.BluetoothGattCharacteristic? characteristic, int offset)
		{
			// Same shape as CharacteristicFloatValue, but the signature ends in
			// Ljava/lang/Integer;, so the result is a boxed Java Integer wrapper rather than a
			// .NET int.
			const string __id = "characteristicIntegerValue.(Landroid/bluetooth/BluetoothGattCharacteristic;I)Ljava/lang/Integer;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (characteristic == null ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (offset);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (characteristic);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.utils']/class[@name='ConvertUtils']/method[@name='dateToByteArray' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("dateToByteArray", "(Ljava/util/Date;)[B", "")]
		public static unsafe byte[] DateToByteArray (global::Java.Util.Date? date)
		{
			// The signature (Ljava/util/Date;)[B takes one Date object and returns a Java byte
			// array. The byte layout is decided by the Java method.
			const string __id = "dateToByteArray.(Ljava/util/Date;)[B";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// JNIEnv.GetArray turns the returned Java byte[] into a managed byte[], typed by
				// the typeof(byte) element argument, and takes ownership of the local reference.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::System.GC.KeepAlive (date);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.utils']/class[@name='ConvertUtils']/method[@name='floatToByteArray' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
		[Register ("floatToByteArray", "(Ljava/lang/Float;)[B", "")]
		public static unsafe byte[] FloatToByteArray (global::Java.Lang.Float floatValue)
		{
			const string __id = "floatToByteArray.(Ljava/lang/Float;)[B";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null floatValue is sent to Java as null through a zero handle, like the other
				// object arguments.
				__args [0] = new global::Java.Interop.JniArgumentValue (floatValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) floatValue).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Keeps floatValue reachable until Java has finished with its handle.
				global::System.GC.KeepAlive (floatValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.utils']/class[@name='ConvertUtils']/method[@name='getWriteType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getWriteType", "(I)Ljava/lang/String;", "")]
		public static unsafe string? GetWriteType (int type)
		{
			// Only a plain int crosses JNI here, so there is no wrapper to keep alive and the
			// finally block is empty.
			const string __id = "getWriteType.(I)Ljava/lang/String;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (type);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString turns the returned Java String into a .NET string. A null Java string
				// gives null, which matches the string? return type.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.utils']/class[@name='ConvertUtils']/method[@name='intToDate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("intToDate", "(I)Ljava/util/Date;", "")]
		public static unsafe global::Java.Util.Date? IntToDate (int timeStamp)
		{
			const string __id = "intToDate.(I)Ljava/util/Date;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (timeStamp);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.utils']/class[@name='ConvertUtils']/method[@name='integerToByteArray' and count(parameter)=2 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='int']]"
		[Register ("integerToByteArray", "(Ljava/lang/Integer;I)[B", "")]
		public static unsafe byte[] IntegerToByteArray (global::Java.Lang.Integer? integer, int size)
		{
			// The two IntegerToByteArray overloads are told apart only by their JNI signatures.
			// This one has no trailing Z, so it passes no byte-order flag and the Java method
			// picks the order.
			const string __id = "integerToByteArray.(Ljava/lang/Integer;I)[B";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (integer == null ? IntPtr.Zero : ((global::Java.Lang.Object) integer).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (size);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::System.GC.KeepAlive (integer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.utils']/class[@name='ConvertUtils']/method[@name='integerToByteArray' and count(parameter)=3 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("integerToByteArray", "(Ljava/lang/Integer;IZ)[B", "")]
		public static unsafe byte[] IntegerToByteArray (global::Java.Lang.Integer? integer, int size, bool bigEndian)
		{
			// The trailing Z in this signature is a Java boolean, carried by the third slot.
			// Dropping or reordering a slot would no longer match the signature.
			const string __id = "integerToByteArray.(Ljava/lang/Integer;IZ)[B";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (integer == null ? IntPtr.Zero : ((global::Java.Lang.Object) integer).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (size);
				// The bool overload of JniArgumentValue sends bigEndian as a jboolean.
				__args [2] = new global::Java.Interop.JniArgumentValue (bigEndian);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Only integer is an object argument, so it is the only wrapper kept alive; size
				// and bigEndian are plain values.
				global::System.GC.KeepAlive (integer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.utils']/class[@name='ConvertUtils']/method[@name='stateToString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("stateToString", "(I)Ljava/lang/String;", "")]
		public static unsafe string? StateToString (int state)
		{
			// Same int-in, String-out shape as GetWriteType, but with its own key, so the two
			// cannot be swapped by changing the __id alone.
			const string __id = "stateToString.(I)Ljava/lang/String;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (state);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Null from Java becomes a null .NET string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
