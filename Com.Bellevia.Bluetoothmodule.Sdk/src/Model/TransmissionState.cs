/*
 * Wraps a Java enum so managed code can read its constants and look them up by name. Every
 * constant property, ValueOf and Values go through the one static _members object, which resolves
 * the Java class and its fields and methods over JNI. Each call fetches a new Java reference and
 * passes it to GetObject or GetArray with TransferLocalRef, so the managed result takes over
 * releasing it. Instances come from the runtime through the internal handle constructor; callers
 * outside the assembly cannot construct values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Bluetoothmodule.Sdk.Model {

	/// <summary>
	/// DoNotGenerateAcw=true: the Java class already exists in the library, so no Java wrapper
	/// class is generated for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/bellevia/bluetoothmodule/sdk/model/TransmissionState", DoNotGenerateAcw=true)]
	public sealed class TransmissionState : global::Java.Lang.Enum {


		[global::Android.Runtime.Register ("AdvancingLockout")]
		public static unsafe TransmissionState AdvancingLockout {
			get {
				// The id is the Java field name, a dot, then the field's JNI type descriptor; both
				// must match the Java class exactly or the field lookup fails at run time.
				const string __id = "AdvancingLockout.Lcom/bellevia/bluetoothmodule/sdk/model/TransmissionState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from GetObjectValue to GetObject,
				// which then owns its release.
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.Model.TransmissionState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Connecting")]
		public static unsafe TransmissionState Connecting {
			get {
				const string __id = "Connecting.Lcom/bellevia/bluetoothmodule/sdk/model/TransmissionState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.Model.TransmissionState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Failed")]
		public static unsafe TransmissionState Failed {
			get {
				const string __id = "Failed.Lcom/bellevia/bluetoothmodule/sdk/model/TransmissionState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.Model.TransmissionState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Finished")]
		public static unsafe TransmissionState Finished {
			get {
				const string __id = "Finished.Lcom/bellevia/bluetoothmodule/sdk/model/TransmissionState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.Model.TransmissionState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ReceivingConfiguration")]
		public static unsafe TransmissionState ReceivingConfiguration {
			get {
				const string __id = "ReceivingConfiguration.Lcom/bellevia/bluetoothmodule/sdk/model/TransmissionState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.Model.TransmissionState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TransmittingBundles")]
		public static unsafe TransmissionState TransmittingBundles {
			get {
				const string __id = "TransmittingBundles.Lcom/bellevia/bluetoothmodule/sdk/model/TransmissionState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.Model.TransmissionState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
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
			// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			// managed type this binding corresponds to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor: the runtime uses it when GetObject wraps a Java constant, with
		/// transfer saying who owns the handle.
		/// </summary>
		internal TransmissionState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This is static readonly, so the type initializer sets it before any property or method
		/// first uses it; the class name must match the Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/bellevia/bluetoothmodule/sdk/model/TransmissionState", typeof (TransmissionState));

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/bellevia/bluetoothmodule/sdk/model/TransmissionState;", "")]
		public static unsafe global::Com.Bellevia.Bluetoothmodule.Sdk.Model.TransmissionState ValueOf (string? name)
		{
			// native_name is a JNI local reference; the finally deletes it even when valueOf
			// throws, so repeated lookups do not pile up local references.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One stack-allocated argument slot, so passing the argument needs no heap
				// allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf matches the exact, case-sensitive constant name and throws for
				// anything else, so "connecting" fails where "Connecting" succeeds.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/bellevia/bluetoothmodule/sdk/model/TransmissionState;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.Model.TransmissionState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/bellevia/bluetoothmodule/sdk/model/TransmissionState;", "")]
		public static unsafe global::Com.Bellevia.Bluetoothmodule.Sdk.Model.TransmissionState[] Values ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/bellevia/bluetoothmodule/sdk/model/TransmissionState;", null);
				// Java returns the constants in its declaration order, which need not be the
				// alphabetical order of the properties here; GetArray builds a managed array and
				// takes over the local reference.
				return (global::Com.Bellevia.Bluetoothmodule.Sdk.Model.TransmissionState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bellevia.Bluetoothmodule.Sdk.Model.TransmissionState));
			} finally {
			}
		}
	}
}
