/*
 * Exposes a Java SDK class to .NET on Android: each property and method forwards to the Java
 * member of the same name, found through the shared static _members table by a string made of the
 * member name plus its JNI signature. Callers get an object through the static Instance getter,
 * which asks the Java getInstance method for it, because this class has no public constructor;
 * Init is the other static entry point and needs no instance. Reference arguments travel as JNI
 * handles, strings are copied into short-lived Java strings, and object results are wrapped back
 * into managed peers. The wrapper has no fields of its own beyond its handle, so all state lives
 * in the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Bare.Sdk {
	[global::Android.Runtime.Register ("com/bellevia/bare/sdk/BareAPI", DoNotGenerateAcw=true)]
	public sealed class BareAPI : global::Java.Lang.Object {
		/// <summary>
		/// Reads and writes the Java instance field directly instead of calling a getter or setter;
		/// the Z suffix in the id is the JNI code for boolean, and both name and type must match
		/// the Java field or the lookup fails at runtime.
		/// </summary>
		[global::Android.Runtime.Register ("IsPrintDebug")]
		public bool IsPrintDebug {
			get {
				const string __id = "IsPrintDebug.Z";
				try {
					var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
					return __rm;
				} finally {
				}
			}
			set  {
				const string __id = "IsPrintDebug.Z";
				try {
			_members.InstanceFields.SetValue (__id, this, value);
			return;
				} finally {
				}
			}
		}

		/// <summary>
		/// JNI handle of the Java class, taken from _members; new hides the base class_ref so code
		/// using this type resolves against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These overrides point the base Java.Lang.Object machinery at this class's JNI type and
		/// managed type rather than the base ones when it resolves members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, with transfer saying whether this wrapper takes over the
		/// given reference; being the only constructor, it is how Instance and GetObject produce
		/// BareAPI objects.
		/// </summary>
		internal BareAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public  unsafe global::Com.Bellevia.Bare.Sdk.Operation.Device CurrentDevice {
			[global::Android.Runtime.Register ("getCurrentDevice", "()Lcom/bellevia/bare/sdk/operation/Device;", "")]
			get {
				const string __id = "getCurrentDevice.()Lcom/bellevia/bare/sdk/operation/Device;";
				try {
					// The abstract-style invoke dispatches virtually on the Java object; GetObject
					// with TransferLocalRef takes ownership of the returned local reference and
					// releases it after wrapping it as a Device.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Operation.Device> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		public static  unsafe global::Com.Bellevia.Bare.Sdk.BareAPI Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/bellevia/bare/sdk/BareAPI;", "")]
			get {
				const string __id = "getInstance.()Lcom/bellevia/bare/sdk/BareAPI;";
				try {
					// Static call, so there is no target object; the returned local reference is
					// again owned and freed by GetObject.
					global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.BareAPI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		[global::Android.Runtime.Register ("abortFirmwareUpdate", "()V", "")]
		public unsafe void AbortFirmwareUpdate ()
		{
			const string __id = "abortFirmwareUpdate.()V";
			try {
				// A ()V method has nothing to marshal, so null is passed for the argument pointer;
				// every no-argument command below has this same shape.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}
		[global::Android.Runtime.Register ("abortTest", "()V", "")]
		public unsafe void AbortTest ()
		{
			const string __id = "abortTest.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("ackLog", "(Ljava/lang/Integer;Ljava/lang/Integer;)V", "")]
		public unsafe void AckLog (global::Java.Lang.Integer firstEventID, global::Java.Lang.Integer lastEventID)
		{
			const string __id = "ackLog.(Ljava/lang/Integer;Ljava/lang/Integer;)V";
			try {
				// Argument slots live on the stack, and their count must equal the parameters in
				// the signature, two here.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null Integer becomes IntPtr.Zero, which Java receives as null, so either event
				// ID can be sent as null.
				__args [0] = new JniArgumentValue ((firstEventID == null) ? IntPtr.Zero : ((global::Java.Lang.Object) firstEventID).Handle);
				__args [1] = new JniArgumentValue ((lastEventID == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lastEventID).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers reachable until the Java call returns, so a collection
				// cannot release their handles while Java is still using them.
				global::System.GC.KeepAlive (firstEventID);
				global::System.GC.KeepAlive (lastEventID);
			}
		}

		[global::Android.Runtime.Register ("activate", "(Lcom/bellevia/bare/sdk/model/BareConfiguration;)V", "")]
		public unsafe void Activate (global::Com.Bellevia.Bare.Sdk.Model.BareConfiguration bareConfiguration)
		{
			const string __id = "activate.(Lcom/bellevia/bare/sdk/model/BareConfiguration;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Activate and Configure send the same configuration type to two different Java
				// methods; a null configuration is passed on as a Java null rather than rejected.
				__args [0] = new JniArgumentValue ((bareConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bareConfiguration).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (bareConfiguration);
			}
		}

		[global::Android.Runtime.Register ("configure", "(Lcom/bellevia/bare/sdk/model/BareConfiguration;)V", "")]
		public unsafe void Configure (global::Com.Bellevia.Bare.Sdk.Model.BareConfiguration bareConfiguration)
		{
			const string __id = "configure.(Lcom/bellevia/bare/sdk/model/BareConfiguration;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((bareConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bareConfiguration).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (bareConfiguration);
			}
		}

		[global::Android.Runtime.Register ("connect", "(Lcom/bellevia/bare/sdk/operation/Device;)V", "")]
		public unsafe void Connect (global::Com.Bellevia.Bare.Sdk.Operation.Device device)
		{
			const string __id = "connect.(Lcom/bellevia/bare/sdk/operation/Device;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((device == null) ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (device);
			}
		}

		[global::Android.Runtime.Register ("connectToDeviceWithSerialNumber", "(Ljava/lang/String;)V", "")]
		public unsafe void ConnectToDeviceWithSerialNumber (string? serialNumber)
		{
			// Copies the managed string into a new Java string held by a local reference; the
			// finally block deletes that reference even if the call throws, because JNI local
			// references are a limited per-thread resource.
			IntPtr native_serialNumber = JNIEnv.NewString (serialNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_serialNumber);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("connectToDeviceWithSerialNumber.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_serialNumber);
			}
		}
		[global::Android.Runtime.Register ("connectToFirstDevice", "()V", "")]
		public unsafe void ConnectToFirstDevice ()
		{
			const string __id = "connectToFirstDevice.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}
		[global::Android.Runtime.Register ("deactive", "()V", "")]
		public unsafe void Deactive ()
		{
			const string __id = "deactive.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("disconnect", "()Z", "")]
		public unsafe bool Disconnect ()
		{
			const string __id = "disconnect.()Z";
			try {
				// The Boolean invoke variant matches the trailing Z in the signature and returns
				// the Java result as a bool.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("enableLogging", "(Z)V", "")]
		public unsafe void EnableLogging (bool enable)
		{
			const string __id = "enableLogging.(Z)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A bool is stored by value in the argument slot, so there is no handle to keep
				// alive.
				__args [0] = new JniArgumentValue (enable);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;)V", "")]
		public static unsafe void Init (global::Android.Content.Context? context)
		{
			const string __id = "init.(Landroid/content/Context;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Goes through StaticMethods with no target, so it can run without first obtaining
				// a BareAPI instance.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Holds the Context wrapper alive until the static Java call has returned.
				global::System.GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register ("nackLog", "(Ljava/lang/Integer;Ljava/lang/Integer;)V", "")]
		public unsafe void NackLog (global::Java.Lang.Integer firstEventID, global::Java.Lang.Integer lastEventID)
		{
			const string __id = "nackLog.(Ljava/lang/Integer;Ljava/lang/Integer;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((firstEventID == null) ? IntPtr.Zero : ((global::Java.Lang.Object) firstEventID).Handle);
				__args [1] = new JniArgumentValue ((lastEventID == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lastEventID).Handle);
				// Marshals exactly as AckLog does, but targets the Java nackLog method.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (firstEventID);
				global::System.GC.KeepAlive (lastEventID);
			}
		}
		[global::Android.Runtime.Register ("pauseFirmwareUpdate", "()V", "")]
		public unsafe void PauseFirmwareUpdate ()
		{
			const string __id = "pauseFirmwareUpdate.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}
		[global::Android.Runtime.Register ("printDebugLog", "(Ljava/lang/String;)V", "")]
		public unsafe void PrintDebugLog (string? message)
		{
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("printDebugLog.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the temporary Java copy of the message on every path, as in
				// ConnectToDeviceWithSerialNumber.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}
		[global::Android.Runtime.Register ("reboot", "()V", "")]
		public unsafe void Reboot ()
		{
			const string __id = "reboot.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}
		[global::Android.Runtime.Register ("reset", "()V", "")]
		public unsafe void Reset ()
		{
			const string __id = "reset.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}
		[global::Android.Runtime.Register ("resumeFirmwareUpdate", "()V", "")]
		public unsafe void ResumeFirmwareUpdate ()
		{
			const string __id = "resumeFirmwareUpdate.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("setCallbacks", "(Lcom/bellevia/bare/sdk/BareAPICallbacks;)V", "")]
		public unsafe void SetCallbacks (global::Com.Bellevia.Bare.Sdk.IBareAPICallbacks apiCallbacks)
		{
			const string __id = "setCallbacks.(Lcom/bellevia/bare/sdk/BareAPICallbacks;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The interface value is cast to Java.Lang.Object to get its handle, so an
				// implementation not derived from Java.Lang.Object throws InvalidCastException
				// here before any Java call is made.
				__args [0] = new JniArgumentValue ((apiCallbacks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) apiCallbacks).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (apiCallbacks);
			}
		}
		[global::Android.Runtime.Register ("startFirmwareUpdate", "(Ljava/lang/String;)V", "")]
		public unsafe void StartFirmwareUpdate (string? filePath)
		{
			// Only the path text crosses to Java; nothing here checks that the file exists.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filePath);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("startFirmwareUpdate.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}
		[global::Android.Runtime.Register ("startScan", "()V", "")]
		public unsafe void StartScan ()
		{
			const string __id = "startScan.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("startTest", "(Lcom/bellevia/bare/sdk/model/LedState;Lcom/bellevia/bare/sdk/model/LedColor;)V", "")]
		public unsafe void StartTest (global::Com.Bellevia.Bare.Sdk.Model.LedState ledState, global::Com.Bellevia.Bare.Sdk.Model.LedColor ledColor)
		{
			const string __id = "startTest.(Lcom/bellevia/bare/sdk/model/LedState;Lcom/bellevia/bare/sdk/model/LedColor;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Both LED arguments are Java-backed wrappers passed by handle, and a null one
				// reaches Java as null.
				__args [0] = new JniArgumentValue ((ledState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ledState).Handle);
				__args [1] = new JniArgumentValue ((ledColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ledColor).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (ledState);
				global::System.GC.KeepAlive (ledColor);
			}
		}
		[global::Android.Runtime.Register ("stopScan", "()V", "")]
		public unsafe void StopScan ()
		{
			const string __id = "stopScan.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}
		[global::Android.Runtime.Register ("transmit", "(Z)V", "")]
		public unsafe void Transmit (bool isAutoSend)
		{
			const string __id = "transmit.(Z)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Passed by value like the flag in EnableLogging.
				__args [0] = new JniArgumentValue (isAutoSend);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type and resolves every id string above against
		/// that class; it is static, so all wrappers share one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bare/sdk/BareAPI", typeof (BareAPI));
	}
}
