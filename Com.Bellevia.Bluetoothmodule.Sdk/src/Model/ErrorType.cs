/*
 * Binds the Java enum ErrorType to a sealed managed type and exposes two of its constants,
 * Bluetooth and Device, as static properties. Each property reads the Java static field through
 * JNI on every access and wraps the result. Error.ErrorType also produces values of this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Bluetoothmodule.Sdk.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.model']/class[@name='ErrorType']"
	[global::Android.Runtime.Register ("com/bellevia/bluetoothmodule/sdk/model/ErrorType", DoNotGenerateAcw=true)]
	public sealed class ErrorType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.model']/class[@name='ErrorType']/field[@name='Bluetooth']"
		[Register ("Bluetooth")]
		public static global::Com.Bellevia.Bluetoothmodule.Sdk.Model.ErrorType? Bluetooth {
			// Reads the Java static field on every access. GetObject takes over the returned local
			// reference, so nothing is left for the caller to free.
			get {
				const string __id = "Bluetooth.Lcom/bellevia/bluetoothmodule/sdk/model/ErrorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.Model.ErrorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.model']/class[@name='ErrorType']/field[@name='Device']"
		[Register ("Device")]
		public static global::Com.Bellevia.Bluetoothmodule.Sdk.Model.ErrorType? Device {
			// Same lookup as Bluetooth, but keyed on the Device field's name and type signature.
			get {
				const string __id = "Device.Lcom/bellevia/bluetoothmodule/sdk/model/ErrorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.Model.ErrorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Declared after the properties that use it. Static initialisers run before any static
		/// member is used, so it is ready before either property runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bluetoothmodule/sdk/model/ErrorType", typeof (ErrorType));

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

		/// <summary>
		/// Used with ThresholdType by the runtime when it dispatches calls on enum instances.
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
		/// Internal, so ErrorType values only come from Java, through the two properties or through
		/// Error.ErrorType.
		/// </summary>
		internal ErrorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
