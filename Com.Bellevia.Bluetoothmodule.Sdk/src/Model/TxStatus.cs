/*
 * Binds a Java enum through three constant properties, Failed, Ready and Succeeded, using the same
 * JNI pattern as TransmissionState. The properties read static fields, ValueOf calls valueOf and
 * Values calls values, all through one _members object. Each property access performs a new JNI
 * field read, so code that checks a status repeatedly can keep the returned instance in a local.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Bluetoothmodule.Sdk.Model {

	[global::Android.Runtime.Register ("com/bellevia/bluetoothmodule/sdk/model/TxStatus", DoNotGenerateAcw=true)]
	public sealed class TxStatus : global::Java.Lang.Enum {


		[global::Android.Runtime.Register ("Failed")]
		public static unsafe TxStatus Failed {
			get {
				// The Java name Failed plus the TxStatus descriptor; this is a different Java
				// field from TransmissionState.Failed despite the shared name.
				const string __id = "Failed.Lcom/bellevia/bluetoothmodule/sdk/model/TxStatus;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.Model.TxStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Ready")]
		public static unsafe TxStatus Ready {
			get {
				const string __id = "Ready.Lcom/bellevia/bluetoothmodule/sdk/model/TxStatus;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.Model.TxStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Succeeded")]
		public static unsafe TxStatus Succeeded {
			get {
				const string __id = "Succeeded.Lcom/bellevia/bluetoothmodule/sdk/model/TxStatus;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.Model.TxStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal handle constructor used by the runtime when wrapping a Java TxStatus; public
		/// callers get values only from the properties, ValueOf or Values.
		/// </summary>
		internal TxStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The type initializer builds this. The JNI class name here, the Register attribute and
		/// the descriptor in every id string must all name the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/bellevia/bluetoothmodule/sdk/model/TxStatus", typeof (TxStatus));

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/bellevia/bluetoothmodule/sdk/model/TxStatus;", "")]
		public static unsafe global::Com.Bellevia.Bluetoothmodule.Sdk.Model.TxStatus ValueOf (string? name)
		{
			// The Java string for name is a local reference that the finally releases whether or
			// not valueOf succeeds.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// An unknown or wrongly cased name makes Java's valueOf throw, for example "ready"
				// instead of "Ready".
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/bellevia/bluetoothmodule/sdk/model/TxStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.Model.TxStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/bellevia/bluetoothmodule/sdk/model/TxStatus;", "")]
		public static unsafe global::Com.Bellevia.Bluetoothmodule.Sdk.Model.TxStatus[] Values ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/bellevia/bluetoothmodule/sdk/model/TxStatus;", null);
				// The result follows the Java declaration order, not the order of the properties
				// above.
				return (global::Com.Bellevia.Bluetoothmodule.Sdk.Model.TxStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bellevia.Bluetoothmodule.Sdk.Model.TxStatus));
			} finally {
			}
		}
	}
}
