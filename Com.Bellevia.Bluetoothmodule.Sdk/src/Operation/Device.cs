/*
 * Wraps the Java Device returned by BluetoothModuleAPI.CurrentDevice, giving read-only access to
 * its id, name and connection state. Every property calls Java on each read and caches nothing, so
 * values reflect the Java object at that moment.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Bluetoothmodule.Sdk.Operation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.operation']/class[@name='Device']"
	[global::Android.Runtime.Register ("com/bellevia/bluetoothmodule/sdk/operation/Device", DoNotGenerateAcw=true)]
	public sealed partial class Device : global::Java.Lang.Object {
		/// <summary>
		/// Handle to the Java Device class, taken from _members, which static initialisation
		/// prepares before this can be read.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lookups shared by the three getters below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bluetoothmodule/sdk/operation/Device", typeof (Device));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify this binding to the runtime for call dispatch.
		/// </summary>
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
		/// Internal, so a Device wrapper only comes from the runtime, for example through
		/// CurrentDevice.
		/// </summary>
		internal Device (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Calls Java getDeviceId. The returned local reference is copied into a managed string and
		/// freed; if Java returns null, the result is null.
		/// </summary>
		public unsafe string? DeviceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.operation']/class[@name='Device']/method[@name='getDeviceId' and count(parameter)=0]"
			[Register ("getDeviceId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDeviceId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same conversion as DeviceId, for getDeviceName; null is possible here too.
		/// </summary>
		public unsafe string? DeviceName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.operation']/class[@name='Device']/method[@name='getDeviceName' and count(parameter)=0]"
			[Register ("getDeviceName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDeviceName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Asks Java each time, so two reads in a row can differ if the connection changes in
		/// between.
		/// </summary>
		public unsafe bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.operation']/class[@name='Device']/method[@name='isConnected' and count(parameter)=0]"
			[Register ("isConnected", "()Z", "")]
			get {
				const string __id = "isConnected.()Z";
				try {
					// A JNI boolean becomes a managed bool directly, with no reference to free.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
	}
}
