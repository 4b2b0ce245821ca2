/*
 * Wraps a Java device-control class so C# can scan for devices, connect and disconnect, run tests
 * with LED settings, drive firmware updates, toggle logging and register callbacks. Every member
 * works the same way. A constant "name.signature" key selects the Java method through the shared
 * _members table. Arguments go into a stack-allocated JNI argument array, and the call crosses
 * into Java. Object results are wrapped as managed peers, while strings passed in become Java
 * local references that are released afterwards. Init and Instance act on the Java class itself;
 * every other member acts on the Java object this wrapper holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Breathcheck {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='BreathCheckAPI']"
	[global::Android.Runtime.Register ("com/bellevia/breathcheck/BreathCheckAPI", DoNotGenerateAcw=true)]
	public sealed class BreathCheckAPI : global::Java.Lang.Object {
		/// <summary>
		/// Binds the JNI class name to this managed type. Each member looks up and caches its Java
		/// method through this object by the key in __id, so those names and signatures must match
		/// the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/breathcheck/BreathCheckAPI", typeof (BreathCheckAPI));

		/// <summary>
		/// Hides the base class_ref so code in this assembly gets this Java class's handle rather
		/// than that of java.lang.Object.
		/// </summary>
		internal static new nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared member table to the Java.Lang.Object base, so base-class machinery
		/// resolves members against this Java class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java handle, not the base default, to Java.Lang.Object;
		/// ThresholdType below does the same for the managed type.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, for example when GetObject builds a peer for a
		/// returned object. transfer says whether the wrapper takes over that reference. No public
		/// constructor exists, so managed code only ever wraps Java objects that already exist.
		/// </summary>
		internal BreathCheckAPI (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) 
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='BreathCheckAPI']/method[@name='getCurrentDevice' and count(parameter)=0]"
		public unsafe global::Com.Bellevia.Breathcheck.Operation.BreathCheckDevice CurrentDevice {
			[Register ("getCurrentDevice", "()Lcom/bellevia/breathcheck/operation/BreathCheckDevice;", "")]
			get {
				// Java method name followed by its JNI signature: no parameters, returning the
				// device class. This key must agree with the Register attribute above.
				const string __id = "getCurrentDevice.()Lcom/bellevia/breathcheck/operation/BreathCheckDevice;";
				try {
					// Dispatches virtually on this Java object and yields a JNI local reference to
					// the result.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef lets the wrapper take over and free the local reference. A
					// null Java result comes back as null, and an existing peer for the same Java
					// object may be returned instead of a new wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Operation.BreathCheckDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='BreathCheckAPI']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Bellevia.Breathcheck.BreathCheckAPI Instance {
			[Register ("getInstance", "()Lcom/bellevia/breathcheck/BreathCheckAPI;", "")]
			get {
				const string __id = "getInstance.()Lcom/bellevia/breathcheck/BreathCheckAPI;";
				try {
					// Static call on the class, so no instance is needed; the result is wrapped
					// the same way as in CurrentDevice.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.BreathCheckAPI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='BreathCheckAPI']/method[@name='abortFirmwareUpdate' and count(parameter)=0]"
		[Register ("abortFirmwareUpdate", "()V", "")]
		public unsafe void AbortFirmwareUpdate ()
		{
			// ()V means no parameters and a void return, so null stands in for the argument array
			// in the call below.
			const string __id = "abortFirmwareUpdate.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='BreathCheckAPI']/method[@name='abortTest' and count(parameter)=0]"
		[Register ("abortTest", "()V", "")]
		public unsafe void AbortTest ()
		{
			const string __id = "abortTest.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='BreathCheckAPI']/method[@name='connect' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.BreathCheckDevice']]"
		[Register ("connect", "(Lcom/bellevia/breathcheck/operation/BreathCheckDevice;)V", "")]
		public unsafe void Connect (global::Com.Bellevia.Breathcheck.Operation.BreathCheckDevice breathCheckDevice)
		{
			const string __id = "connect.(Lcom/bellevia/breathcheck/operation/BreathCheckDevice;)V";
			try {
				// One slot per Java parameter, allocated on the stack, so nothing is left for the
				// GC to free.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null device becomes a zero handle, which Java receives as null. The cast
				// exposes the wrapper's underlying Java handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((breathCheckDevice == null) ? IntPtr.Zero : ((global::Java.Lang.Object) breathCheckDevice).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the device wrapper alive until the JNI call returns. Without this it could
				// be collected, releasing its Java reference, while only the raw handle in __args
				// still points at it.
				global::System.GC.KeepAlive (breathCheckDevice);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='BreathCheckAPI']/method[@name='connectToDeviceWithSerialNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("connectToDeviceWithSerialNumber", "(Ljava/lang/String;)V", "")]
		public unsafe void ConnectToDeviceWithSerialNumber (string serialNumber)
		{
			const string __id = "connectToDeviceWithSerialNumber.(Ljava/lang/String;)V";
			// Copies serialNumber into a new Java string held as a local reference. This is done
			// before the try, so the finally frees only a reference that was actually created.
			IntPtr native_serialNumber = global::Android.Runtime.JNIEnv.NewString (serialNumber);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_serialNumber);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees the Java string even when the call throws, so repeated calls do not fill
				// the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_serialNumber);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='BreathCheckAPI']/method[@name='connectToFirstDevice' and count(parameter)=0]"
		[Register ("connectToFirstDevice", "()V", "")]
		public unsafe void ConnectToFirstDevice ()
		{
			const string __id = "connectToFirstDevice.()V";
			try {
				// Takes no device argument; which device is chosen is decided entirely on the Java
				// side.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='BreathCheckAPI']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()Z", "")]
		public unsafe bool Disconnect ()
		{
			const string __id = "disconnect.()Z";
			try {
				// A Java boolean maps directly to bool, so no wrapping or reference cleanup is
				// needed.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='BreathCheckAPI']/method[@name='enableLogging' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableLogging", "(Z)V", "")]
		public unsafe void EnableLogging (bool enable)
		{
			const string __id = "enableLogging.(Z)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Primitives go straight into the slot and need neither a handle nor KeepAlive.
				__args [0] = new global::Java.Interop.JniArgumentValue (enable);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='BreathCheckAPI']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("init", "(Landroid/content/Context;)V", "")]
		public static unsafe void Init (global::Android.Content.Context context)
		{
			// Static method on the class itself; a null context is passed as Java null.
			const string __id = "init.(Landroid/content/Context;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Holds the context wrapper alive until the static call has used its handle.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='BreathCheckAPI']/method[@name='pauseFirmwareUpdate' and count(parameter)=0]"
		[Register ("pauseFirmwareUpdate", "()V", "")]
		public unsafe void PauseFirmwareUpdate ()
		{
			// Pause, resume, abort and start of a firmware update are separate Java calls, and
			// this layer keeps no state about which one ran last.
			const string __id = "pauseFirmwareUpdate.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='BreathCheckAPI']/method[@name='resumeFirmwareUpdate' and count(parameter)=0]"
		[Register ("resumeFirmwareUpdate", "()V", "")]
		public unsafe void ResumeFirmwareUpdate ()
		{
			const string __id = "resumeFirmwareUpdate.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='BreathCheckAPI']/method[@name='setCallbacks' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.BreathCheckAPICallback']]"
		[Register ("setCallbacks", "(Lcom/bellevia/breathcheck/BreathCheckAPICallback;)V", "")]
		public unsafe void SetCallbacks (global::Com.Bellevia.Breathcheck.IBreathCheckAPICallback breathCheckAPICallback)
		{
			const string __id = "setCallbacks.(Lcom/bellevia/breathcheck/BreathCheckAPICallback;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Any implementation must derive from Java.Lang.Object, because the argument is
				// cast to it to get a handle. Other implementations fail that cast with
				// InvalidCastException before Java is called.
				__args [0] = new global::Java.Interop.JniArgumentValue ((breathCheckAPICallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) breathCheckAPICallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback wrapper alive for the duration of the call, as in Connect.
				global::System.GC.KeepAlive (breathCheckAPICallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='BreathCheckAPI']/method[@name='startFirmwareUpdate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("startFirmwareUpdate", "(Ljava/lang/String;)V", "")]
		public unsafe void StartFirmwareUpdate (string filePath)
		{
			const string __id = "startFirmwareUpdate.(Ljava/lang/String;)V";
			// Only the path text is converted and passed; no file check happens on this side.
			IntPtr native_filePath = global::Android.Runtime.JNIEnv.NewString (filePath);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_filePath);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Releases the local reference for the path string whether or not the call
				// succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='BreathCheckAPI']/method[@name='startScan' and count(parameter)=0]"
		[Register ("startScan", "()V", "")]
		public unsafe void StartScan ()
		{
			const string __id = "startScan.()V";
			try {
				// No arguments; whatever the scan finds is not returned from this call.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='BreathCheckAPI']/method[@name='startTest' and count(parameter)=2 and parameter[1][@type='com.bellevia.breathcheck.model.LedState'] and parameter[2][@type='com.bellevia.breathcheck.model.LedColor']]"
		[Register ("startTest", "(Lcom/bellevia/breathcheck/model/LedState;Lcom/bellevia/breathcheck/model/LedColor;)V", "")]
		public unsafe void StartTest (global::Com.Bellevia.Breathcheck.Model.LedState ledState, global::Com.Bellevia.Breathcheck.Model.LedColor ledColor)
		{
			const string __id = "startTest.(Lcom/bellevia/breathcheck/model/LedState;Lcom/bellevia/breathcheck/model/LedColor;)V";
			try {
				// Two slots, filled in the Java parameter order: state first, then color.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((ledState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ledState).Handle);
				// Each argument independently maps null to a zero handle, so either one may arrive
				// in Java as null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((ledColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ledColor).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers must stay alive until the call returns, since only their raw
				// handles sit in __args.
				global::System.GC.KeepAlive (ledState);
				global::System.GC.KeepAlive (ledColor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='BreathCheckAPI']/method[@name='stopScan' and count(parameter)=0]"
		[Register ("stopScan", "()V", "")]
		public unsafe void StopScan ()
		{
			const string __id = "stopScan.()V";
			try {
				// Same no-argument forwarding as StartScan.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
