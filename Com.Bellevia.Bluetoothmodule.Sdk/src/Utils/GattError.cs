/*
 * Turns integer GATT error codes into text by calling two static Java methods, Parse and
 * ParseConnectionError. Each passes its int through JNI with the same shape and returns the Java
 * string as a .NET string, or null. Because they are separate Java methods, the same code can
 * yield different text depending on which one is called.
 */
using System;
using Android.Runtime;

namespace Com.Bellevia.Bluetoothmodule.Sdk.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.utils']/class[@name='GattError']"
	[global::Android.Runtime.Register ("com/bellevia/bluetoothmodule/sdk/utils/GattError", DoNotGenerateAcw=true)]
	public class GattError : global::Java.Lang.Object {
		/// <summary>
		/// Both static calls find their Java method in this table by key. The class path must match
		/// the Java class, or the first call fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bellevia/bluetoothmodule/sdk/utils/GattError", typeof (GattError));
		/// <summary>
		/// Hides the inherited class_ref to give this Java class's handle.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java GattError object.
		/// </summary>
		protected GattError (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.utils']/class[@name='GattError']/constructor[@name='GattError' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GattError () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means only the managed peer is being bound, so no second Java
			// object is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binding the handle before the Java constructor runs lets callbacks made during
				// construction find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.utils']/class[@name='GattError']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("parse", "(I)Ljava/lang/String;", "")]
		public static unsafe string? Parse (int error)
		{
			// The key parse.(I)Ljava/lang/String; reads as one int in and a String out. There is
			// no object argument, so the finally block is empty.
			const string __id = "parse.(I)Ljava/lang/String;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (error);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString converts the Java result and takes over its local reference. A null
				// Java string gives null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.utils']/class[@name='GattError']/method[@name='parseConnectionError' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("parseConnectionError", "(I)Ljava/lang/String;", "")]
		public static unsafe string? ParseConnectionError (int error)
		{
			// This key differs from Parse's only in the method name. A typo here would resolve to
			// no method and fail on the first call.
			const string __id = "parseConnectionError.(I)Ljava/lang/String;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (error);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
