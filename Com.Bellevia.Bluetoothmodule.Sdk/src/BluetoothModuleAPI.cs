/*
 * Exposes the Java BluetoothModuleAPI to .NET code. Each member turns its arguments into JNI
 * values, calls the Java method with the same name through the shared lookup cache, and turns the
 * result back into a managed value. Init and Instance are static and run on the class itself;
 * every other member acts on the Java object behind this wrapper. Local references the class
 * creates for arguments are released in finally blocks, and managed arguments are kept alive until
 * the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Bluetoothmodule.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='BluetoothModuleAPI']"
	[global::Android.Runtime.Register ("com/bellevia/bluetoothmodule/sdk/BluetoothModuleAPI", DoNotGenerateAcw=true)]
	public sealed class BluetoothModuleAPI : global::Java.Lang.Object {
		/// <summary>
		/// Class handle taken from _members. Static initialisers run before any static member is
		/// used, so this is safe even though _members is declared after it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The shared lookup cache behind every call in this class; method ids are looked up by
		/// "name.signature" keys and reused.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bluetoothmodule/sdk/BluetoothModuleAPI", typeof (BluetoothModuleAPI));

		/// <summary>
		/// Returns the shared cache, so base-class calls resolve against BluetoothModuleAPI.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used by the runtime with ThresholdType when it decides how to dispatch instance calls.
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
		/// Internal, so instances only come from the runtime wrapping Java references, for example
		/// the one returned by Instance.
		/// </summary>
		internal BluetoothModuleAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each read calls Java again. GetObject takes over the returned local reference and gives
		/// null when Java returns null, so callers must handle a missing device.
		/// </summary>
		public unsafe global::Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device? CurrentDevice {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='BluetoothModuleAPI']/method[@name='getCurrentDevice' and count(parameter)=0]"
			[Register ("getCurrentDevice", "()Lcom/bellevia/bluetoothmodule/sdk/operation/Device;", "")]
			get {
				// The key is the method name plus its JNI signature; if it differs from the Java
				// method, the lookup fails at runtime.
				const string __id = "getCurrentDevice.()Lcom/bellevia/bluetoothmodule/sdk/operation/Device;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Calls the static Java getInstance, so no wrapper object is needed first. The result may
		/// be null.
		/// </summary>
		public static unsafe global::Com.Bellevia.Bluetoothmodule.Sdk.BluetoothModuleAPI? Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='BluetoothModuleAPI']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/bellevia/bluetoothmodule/sdk/BluetoothModuleAPI;", "")]
			get {
				const string __id = "getInstance.()Lcom/bellevia/bluetoothmodule/sdk/BluetoothModuleAPI;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bluetoothmodule.Sdk.BluetoothModuleAPI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='BluetoothModuleAPI']/method[@name='connectToDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("connectToDevice", "(Ljava/lang/String;)V", "")]
		public unsafe void ConnectToDevice (string? serialNumber)
		{
			// One string argument, returning void.
			const string __id = "connectToDevice.(Ljava/lang/String;)V";
			// Copies the managed string into a new Java string local reference; a null
			// serialNumber gives a zero handle, which Java receives as null.
			IntPtr native_serialNumber = JNIEnv.NewString (serialNumber);
			try {
				// The argument block lives on the stack for this call only, with one slot for each
				// Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_serialNumber);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees the Java string even if the call throws, so the thread's local reference
				// table does not fill up.
				JNIEnv.DeleteLocalRef (native_serialNumber);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='BluetoothModuleAPI']/method[@name='connectionToGatewayDown' and count(parameter)=0]"
		[Register ("connectionToGatewayDown", "()V", "")]
		public unsafe void ConnectionToGatewayDown ()
		{
			// Like the other no-argument void members below, this looks up the Java method by its
			// key and calls it on this object. A Java exception comes back as a managed exception.
			const string __id = "connectionToGatewayDown.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='BluetoothModuleAPI']/method[@name='connectionToGatewayUp' and count(parameter)=0]"
		[Register ("connectionToGatewayUp", "()V", "")]
		public unsafe void ConnectionToGatewayUp ()
		{
			// Calls Java connectionToGatewayUp with no arguments.
			const string __id = "connectionToGatewayUp.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='BluetoothModuleAPI']/method[@name='disconnectFromDevice' and count(parameter)=0]"
		[Register ("disconnectFromDevice", "()V", "")]
		public unsafe void DisconnectFromDevice ()
		{
			// Calls Java disconnectFromDevice on this object. Nothing is returned to tell whether
			// it succeeded.
			const string __id = "disconnectFromDevice.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='BluetoothModuleAPI']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("init", "(Landroid/content/Context;)V", "")]
		public static unsafe void Init (global::Android.Content.Context? context)
		{
			// Static call on the class, so it does not need Instance.
			const string __id = "init.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a zero handle. Any other value must be a
				// Java.Lang.Object, so the cast cannot fail for Android Context types.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the managed Context alive until Java has its handle, so it cannot be
				// collected in the middle of the call.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='BluetoothModuleAPI']/method[@name='networkDown' and count(parameter)=0]"
		[Register ("networkDown", "()V", "")]
		public unsafe void NetworkDown ()
		{
			// Calls Java networkDown with no arguments.
			const string __id = "networkDown.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='BluetoothModuleAPI']/method[@name='networkUp' and count(parameter)=0]"
		[Register ("networkUp", "()V", "")]
		public unsafe void NetworkUp ()
		{
			// Calls Java networkUp with no arguments.
			const string __id = "networkUp.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='BluetoothModuleAPI']/method[@name='requestFailed' and count(parameter)=0]"
		[Register ("requestFailed", "()V", "")]
		public unsafe void RequestFailed ()
		{
			// Calls Java requestFailed with no arguments.
			const string __id = "requestFailed.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='BluetoothModuleAPI']/method[@name='requestSent' and count(parameter)=0]"
		[Register ("requestSent", "()V", "")]
		public unsafe void RequestSent ()
		{
			// Calls Java requestSent with no arguments.
			const string __id = "requestSent.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='BluetoothModuleAPI']/method[@name='responseReceived' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("responseReceived", "([B)V", "")]
		public unsafe void ResponseReceived (byte[]? response)
		{
			const string __id = "responseReceived.([B)V";
			// Copies the managed bytes into a new Java byte[]; a 20-byte response gives a
			// 20-element Java array.
			IntPtr native_response = JNIEnv.NewArray (response);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_response);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// After the call, any changes Java made to its copy are written back into
				// response: all 20 bytes in that example. A null response creates no array, so
				// nothing is copied or freed.
				if (response != null) {
					JNIEnv.CopyArray (native_response, response);
					JNIEnv.DeleteLocalRef (native_response);
				}
				global::System.GC.KeepAlive (response);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='BluetoothModuleAPI']/method[@name='setCallbacks' and count(parameter)=1 and parameter[1][@type='com.bellevia.bluetoothmodule.sdk.BluetoothModuleAPICallbacks']]"
		[Register ("setCallbacks", "(Lcom/bellevia/bluetoothmodule/sdk/BluetoothModuleAPICallbacks;)V", "")]
		public unsafe void SetCallbacks (global::Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacks? callbacks)
		{
			// The callbacks are handed to Java as a plain object reference.
			const string __id = "setCallbacks.(Lcom/bellevia/bluetoothmodule/sdk/BluetoothModuleAPICallbacks;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A non-null callbacks object must also derive from Java.Lang.Object; if it does
				// not, the cast throws before Java is called.
				__args [0] = new JniArgumentValue ((callbacks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callbacks).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callbacks wrapper alive until the Java call returns, so its handle
				// stays valid while Java receives it.
				global::System.GC.KeepAlive (callbacks);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='BluetoothModuleAPI']/method[@name='startScan' and count(parameter)=0]"
		[Register ("startScan", "()V", "")]
		public unsafe void StartScan ()
		{
			// Calls Java startScan with no arguments.
			const string __id = "startScan.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='BluetoothModuleAPI']/method[@name='stopScan' and count(parameter)=0]"
		[Register ("stopScan", "()V", "")]
		public unsafe void StopScan ()
		{
			// Calls Java stopScan with no arguments.
			const string __id = "stopScan.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
