/*
 * Device is a managed handle to a Java Device object built from a Bluetooth LE scan result and an
 * Android context. Each property and method forwards to the Java member named in its Register
 * attribute through the shared _members table. The getters and Disconnect return their Java result
 * directly. The Read, Write, Observe and UnObserve methods return void and hand Java an
 * OperationCallback, so any value or outcome can reach the caller only through that callback.
 * String and byte-array arguments become Java local references that are released in finally
 * blocks, and object arguments are kept alive until the JNI call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Bare.Sdk.Operation {
	/// <summary>
	/// <para>Provides an interface for GUI to interact with Device. Also sets and gets device data.</para>
	/// </summary>
	/// <java-name>com/bellevia/bare/sdk/operation/Device</java-name>
	[global::Android.Runtime.Register ("com/bellevia/bare/sdk/operation/Device", DoNotGenerateAcw=true)]
	public sealed partial class Device : global::Java.Lang.Object
	{
		/// <summary>
		/// Returns the JNI class handle that _members resolved for the Java Device class. It is
		/// internal, so only code inside this assembly reads it.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps a Java Device that already exists, for example one returned from a Java call. It
		/// is internal, so outside code must use the public constructor, which creates a new Java
		/// object.
		/// </summary>
		internal Device (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-type JNI lookup table bound to the Java class named in the Register attribute. Every
		/// member below resolves its Java method through it with a key made of the method name, a
		/// dot, and the JNI descriptor. Because the field is static, one table serves every Device
		/// instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bare/sdk/operation/Device", typeof (Device));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the Java.Lang.Object base class make its JNI calls through this class's table
			// rather than a base table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same handle as class_ref. Together with ThresholdType, it tells the base class which
			// Java class and managed type this wrapper binds.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is the Device type that was passed in when _members was created.
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register (".ctor", "(Landroid/bluetooth/le/ScanResult;Landroid/content/Context;)V", "")]
		public unsafe Device (global::Android.Bluetooth.LE.ScanResult? scanResult, global::Android.Content.Context? context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java built the object first and is now attaching this
			// wrapper. Returning early stops a second Java Device from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots in descriptor order: ScanResult first, then Context. A null argument
				// is passed as a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (scanResult == null ? IntPtr.Zero : ((global::Java.Lang.Object) scanResult).Handle);
				__args [1] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Start creates or allocates the Java object, SetHandle ties it to this wrapper
				// and takes over the local reference, and Finish completes construction. If these
				// were reordered, Finish would run without a bound handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/bluetooth/le/ScanResult;Landroid/content/Context;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/bluetooth/le/ScanResult;Landroid/content/Context;)V", this, __args);
			} finally {
				// Both arguments stay reachable until the Java constructor has returned, so their
				// handles cannot be released while Java still reads them.
				GC.KeepAlive (scanResult);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// <para>Returns device address.</para>
		/// </summary>
		/// <java-name>getDeviceId</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		public unsafe string? DeviceId {
			[global::Android.Runtime.Register ("getDeviceId", "()Ljava/lang/String;", "")]
			get {
				// The key is the method name, a dot, then its JNI descriptor. ()Ljava/lang/String;
				// means no arguments and a String result.
				const string __id = "getDeviceId.()Ljava/lang/String;";
				try {
					// The Abstract form dispatches on the object's actual Java class. null stands
					// for the empty argument list, because the descriptor takes no arguments.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString copies the Java string into a .NET string and, because of
					// TransferLocalRef, releases the returned local reference. A null Java result
					// comes back as null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Returns device name.</para>
		/// </summary>
		/// <java-name>getDeviceName</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		public unsafe string? DeviceName {
			[global::Android.Runtime.Register ("getDeviceName", "()Ljava/lang/String;", "")]
			get {
				// Same shape as DeviceId: a call with no arguments whose String result is copied
				// into managed memory and whose local reference is then freed. Each read of the
				// property makes a new JNI call.
				const string __id = "getDeviceName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Returns connection state of device.</para>
		/// </summary>
		/// <java-name>isConnected</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		public unsafe bool IsConnected {
			[global::Android.Runtime.Register ("isConnected", "()Z", "")]
			get {
				// Descriptor ()Z: no arguments and a Java boolean result. JNI hands the boolean
				// back directly, so there is no reference to release. The value is fetched from
				// Java on each read and is not cached here.
				const string __id = "isConnected.()Z";
				try {
					// The bool goes straight through unchanged. The empty finally holds no cleanup
					// because nothing was allocated.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Method to make a connection by use of generic Callbacks. Use when not implementing the individual callback classes as generalized callbacks are already implemented in this overloaded method.</para>
		/// </summary>
		/// <java-name>connect</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("connect", "(Lcom/bellevia/bare/sdk/BareAPICallbacks;)V", "")]
		public unsafe void Connect (global::Com.Bellevia.Bare.Sdk.IBareAPICallbacks? apiCallbacks)
		{
			// Both connect overloads share the Java name, so this one-argument descriptor is what
			// selects the form that takes only the API callbacks object. Changing the descriptor
			// would route the call to a different overload or make the lookup fail.
			const string __id = "connect.(Lcom/bellevia/bare/sdk/BareAPICallbacks;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to reach its JNI handle, so the
				// implementation must derive from Java.Lang.Object for the cast to succeed. A null
				// argument becomes a zero handle.
				__args [0] = new JniArgumentValue (apiCallbacks == null ? IntPtr.Zero : ((global::Java.Lang.Object) apiCallbacks).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callbacks object reachable until connect returns. Whether Java holds
				// on to it afterwards is decided on the Java side.
				GC.KeepAlive (apiCallbacks);
			}
		}

		/// <summary>
		/// <para>Method to make a connection by passing in ApiCallback and ConnectCallback instances.</para>
		/// </summary>
		/// <java-name>connect</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("connect", "(Lcom/bellevia/bare/sdk/BareAPICallbacks;Lcom/bellevia/bare/sdk/ConnectCallback;)V", "")]
		public unsafe void Connect (global::Com.Bellevia.Bare.Sdk.IBareAPICallbacks? apiCallbacks, global::Com.Bellevia.Bare.Sdk.IConnectCallback? connectCallback)
		{
			// The descriptor lists the API callbacks and then ConnectCallback, matching slots 0
			// and 1 below. The two-argument descriptor is what selects this overload over the
			// one-argument form above.
			const string __id = "connect.(Lcom/bellevia/bare/sdk/BareAPICallbacks;Lcom/bellevia/bare/sdk/ConnectCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (apiCallbacks == null ? IntPtr.Zero : ((global::Java.Lang.Object) apiCallbacks).Handle);
				// A null connect callback is sent as a zero handle, the same null that Java would
				// receive from a Java caller.
				__args [1] = new JniArgumentValue (connectCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) connectCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both callbacks stay reachable for the whole JNI call, in the same order as they
				// were packed.
				GC.KeepAlive (apiCallbacks);
				GC.KeepAlive (connectCallback);
			}
		}

		/// <summary>
		/// <para>Method to disconnect from device.</para>
		/// </summary>
		/// <returns>
		/// <para>No callback needed.</para>
		/// </returns>
		/// <java-name>disconnect</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("disconnect", "()Z", "")]
		public unsafe bool Disconnect ()
		{
			// Descriptor ()Z: no arguments and a boolean result. Unlike Connect, this takes no
			// callback, so the returned boolean is the only outcome the caller sees.
			const string __id = "disconnect.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// <para>Method to start observing changes to Device Battery Level. For Classic state, every sample rate ms, the device battery level value is read and sent. For other states, only changes to device battery level are sent.</para>
		/// </summary>
		/// <java-name>observeDeviceBatteryLevel</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("observeDeviceBatteryLevel", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V", "")]
		public unsafe void ObserveDeviceBatteryLevel (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Bare.Sdk.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// The descriptor takes an OperationCallback and then an ObserveOperationCallback and
			// returns void, so nothing comes back here; results can reach the caller only through
			// the two callbacks. The same pair of parameter types appears in
			// UnObserveDeviceBatteryLevel.
			const string __id = "observeDeviceBatteryLevel.(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot order must follow the descriptor: the operation callback in slot 0, the
				// observe callback in slot 1. Swapping them would hand Java objects of the wrong
				// class for each parameter.
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue (observeOperationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
				// Both callbacks stay reachable until the JNI call returns. After that, their
				// lifetime depends on any references Java keeps.
				GC.KeepAlive (observeOperationCallback);
			}
		}

		/// <summary>
		/// <para>Method to start observing changes to Error Code.</para>
		/// </summary>
		/// <java-name>observeErrorCode</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("observeErrorCode", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V", "")]
		public unsafe void ObserveErrorCode (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Bare.Sdk.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// Same two-callback shape as the battery observer, keyed to observeErrorCode.
			// ReadErrorCode takes a single callback, whereas this method also takes an observe
			// callback.
			const string __id = "observeErrorCode.(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue (observeOperationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}
		}

		/// <summary>
		/// <para>Method to start observing changes to the device's FSM state.</para>
		/// </summary>
		/// <java-name>observeFsmState</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("observeFsmState", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V", "")]
		public unsafe void ObserveFsmState (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Bare.Sdk.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// Observes the state value that ReadFsmState reads once. Only the key string differs
			// from the other observe wrappers, so a wrong name or descriptor here would fail when
			// Java looks up the method.
			const string __id = "observeFsmState.(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue (observeOperationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}
		}

		/// <summary>
		/// <para>Method to start observing changes to LED color.</para>
		/// </summary>
		/// <java-name>observeLedColor</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("observeLedColor", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V", "")]
		public unsafe void ObserveLedColor (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Bare.Sdk.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// LED color observer. It pairs with UnObserveLedColor further down, and with
			// ReadLedColor for one-off reads.
			const string __id = "observeLedColor.(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue (observeOperationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}
		}

		/// <summary>
		/// <para>Method to start observing changes to LED state.</para>
		/// </summary>
		/// <java-name>observeLedState</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("observeLedState", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V", "")]
		public unsafe void ObserveLedState (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Bare.Sdk.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// LED state observer, built like the others: two handles packed in descriptor order, a
			// void call dispatched on the object's Java class, then both arguments kept alive.
			const string __id = "observeLedState.(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue (observeOperationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}
		}

		/// <summary>
		/// <para>Method to start observing changes to UART Data.</para>
		/// </summary>
		/// <java-name>observeUARTData</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("observeUARTData", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V", "")]
		public unsafe void ObserveUARTData (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Bare.Sdk.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// UART data observer. ReadUARTData takes only the operation callback, while this
			// method also takes the observe callback, matching the two-slot descriptor.
			const string __id = "observeUARTData.(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue (observeOperationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the ASSEM Firmware Part Number.</para>
		/// </summary>
		/// <java-name>readASSEMFirmwarePartNumber</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readASSEMFirmwarePartNumber", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadASSEMFirmwarePartNumber (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Descriptor (Lcom/.../OperationCallback;)V: one object argument and a void result.
			// This wrapper does not return the part number; it can reach the caller only through
			// the callback. WriteASSEMFirmwarePartNumber is the counterpart that takes a string.
			const string __id = "readASSEMFirmwarePartNumber.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback still makes the call, with a zero handle in slot 0. What Java
				// then does with a null callback is up to the Java method.
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback alive until the call returns, so its handle stays valid
				// during the JNI call.
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the device's accelerometer midnight reset option.</para>
		/// </summary>
		/// <java-name>readAccMidnightReset</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readAccMidnightReset", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadAccMidnightReset (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Reads the flag that the midnight-reset write sets with a Java Boolean. The two Java
			// method names differ (readAccMidnightReset here, a longer name on the write), so each
			// key must match its own Java name exactly.
			const string __id = "readAccMidnightReset.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the device's accelerometer sample rate.</para>
		/// </summary>
		/// <java-name>readAccSampleRate</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readAccSampleRate", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadAccSampleRate (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Counterpart of WriteAccSampleRate, which passes a Java Integer. This read takes only
			// the callback, so the rate must come back through it.
			const string __id = "readAccSampleRate.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the device's accelerometer step rate.</para>
		/// </summary>
		/// <java-name>readAccStepRate</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readAccStepRate", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadAccStepRate (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Read side of the step rate. WriteAccStepRate sends the value as a Java Integer, and
			// this method takes only the callback that can receive it.
			const string __id = "readAccStepRate.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the device's accelerometer tap threshold.</para>
		/// </summary>
		/// <java-name>readAccTapThresh</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readAccTapThresh", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadAccTapThresh (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Tap threshold read. Its single slot holds the callback handle, and the matching
			// write adds a Java Integer ahead of the callback in its descriptor.
			const string __id = "readAccTapThresh.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the accelerometer and temperature sample rate.</para>
		/// </summary>
		/// <java-name>readAccelerometerTemperatureSampleRate</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readAccelerometerTemperatureSampleRate", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadAccelerometerTemperatureSampleRate (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// Same marshalling as the other single-callback reads; only the parameter name differs
			// (callback instead of operationCallback). The write counterpart takes a Java Integer
			// named value.
			const string __id = "readAccelerometerTemperatureSampleRate.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to read Acct No.</para>
		/// </summary>
		/// <java-name>readAcctNo</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readAcctNo", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadAcctNo (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Acct No read. WriteAcctNo sends the value as a Java string, and this method passes
			// Java only the callback that can receive it.
			const string __id = "readAcctNo.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the alcohol sensor serial number.</para>
		/// </summary>
		/// <java-name>readAlcoholSensorSerialNumber</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readAlcoholSensorSerialNumber", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadAlcoholSensorSerialNumber (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Alcohol sensor serial number read. Its write counterpart converts a .NET string to a
			// Java local reference, which a read does not need because it has no data argument.
			const string __id = "readAlcoholSensorSerialNumber.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the App firmware part number.</para>
		/// </summary>
		/// <java-name>readAppFirmwarePartNumber</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readAppFirmwarePartNumber", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadAppFirmwarePartNumber (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// App firmware part number read, parallel to the ASSEM and BL part-number reads. Each
			// uses its own Java method name with the same one-callback descriptor.
			const string __id = "readAppFirmwarePartNumber.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the device mode.</para>
		/// </summary>
		/// <java-name>readBAREDeviceMode</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readBAREDeviceMode", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadBAREDeviceMode (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Device mode read. The matching write passes a DeviceMode model object rather than a
			// primitive or string, so that value is marshalled as a Java object handle.
			const string __id = "readBAREDeviceMode.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the logging enabled state.</para>
		/// </summary>
		/// <java-name>readBARELoggingOn</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readBARELoggingOn", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadBARELoggingOn (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Logging-enabled read. The write counterpart takes a Java Boolean object, so callers
			// there must box the flag, for example as Java.Lang.Boolean.True.
			const string __id = "readBARELoggingOn.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the device's password.</para>
		/// </summary>
		/// <java-name>readBAREPassword</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readBAREPassword", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadBAREPassword (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Password read. The write counterpart passes the value as a Java string built from
			// the .NET string; this read takes only the callback.
			const string __id = "readBAREPassword.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read Program No.</para>
		/// </summary>
		/// <java-name>readBAREProgramNo</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readBAREProgramNo", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadBAREProgramNo (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Program No read. It pairs with the Program No write, which sends the value as a Java
			// string.
			const string __id = "readBAREProgramNo.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the device's serial number.</para>
		/// </summary>
		/// <java-name>readBARESerialNumber</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readBARESerialNumber", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadBARESerialNumber (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Serial number read keyed to readBARESerialNumber. ReadDeviceSerialNumber further
			// down has the same descriptor but a different Java name, so the two keys reach
			// different Java methods.
			const string __id = "readBARESerialNumber.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the device's internal timestamp from init, in milliseconds.</para>
		/// </summary>
		/// <java-name>readBARETimestamp</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readBARETimestamp", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadBARETimestamp (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Timestamp read. The matching write passes a Java Integer, so values the caller sends
			// there must fit in a 32-bit int.
			const string __id = "readBARETimestamp.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the BL firmware part number.</para>
		/// </summary>
		/// <java-name>readBLFirmwarePartNumber</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readBLFirmwarePartNumber", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadBLFirmwarePartNumber (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// BL firmware part number read, one of three part-number reads that differ only in
			// their Java method name.
			const string __id = "readBLFirmwarePartNumber.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the device's DST enabled flag.</para>
		/// </summary>
		/// <java-name>readBareDST</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readBareDST", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadBareDST (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// DST flag read. The write counterpart passes the flag as a Java Integer rather than a
			// Boolean, per its own descriptor.
			const string __id = "readBareDST.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the battery charging status.</para>
		/// </summary>
		/// <java-name>readBatteryChargingStatus</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readBatteryChargingStatus", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadBatteryChargingStatus (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Charging status read. No write for it appears in this class, so the value can only
			// be read, through the callback.
			const string __id = "readBatteryChargingStatus.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the battery low level shutdown warning in Percent.</para>
		/// </summary>
		/// <java-name>readBatteryCriticalShutdownLevel</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readBatteryCriticalShutdownLevel", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadBatteryCriticalShutdownLevel (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// Critical shutdown level read. Its parameter is named callback, and the write
			// counterpart sends the level as a Java Integer.
			const string __id = "readBatteryCriticalShutdownLevel.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to read the battery cycle count.</para>
		/// </summary>
		/// <java-name>readBatteryCycleCount</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readBatteryCycleCount", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadBatteryCycleCount (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Battery cycle count read. There is no write counterpart in this class, and the count
			// can reach the caller only via the callback.
			const string __id = "readBatteryCycleCount.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the battery low level warning in Percent.</para>
		/// </summary>
		/// <java-name>readBatteryLowLevelWarning</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readBatteryLowLevelWarning", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadBatteryLowLevelWarning (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// Low-level warning read. It pairs with WriteBatteryLowLevelWarning, whose Integer
			// value goes in slot 0 ahead of the callback.
			const string __id = "readBatteryLowLevelWarning.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to read the battery temperature.</para>
		/// </summary>
		/// <java-name>readBatteryTemperature</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readBatteryTemperature", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadBatteryTemperature (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Battery temperature read. It takes one callback handle, and there is no matching
			// write.
			const string __id = "readBatteryTemperature.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the battery time to empty.</para>
		/// </summary>
		/// <java-name>readBatteryTimeToEmpty</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readBatteryTimeToEmpty", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadBatteryTimeToEmpty (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Time-to-empty read. It is one of several battery reads with the identical
			// one-callback descriptor; only the Java method name in the key tells them apart.
			const string __id = "readBatteryTimeToEmpty.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the battery time to full.</para>
		/// </summary>
		/// <java-name>readBatteryTimeToFull</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readBatteryTimeToFull", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadBatteryTimeToFull (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Time-to-full read, built the same way as the time-to-empty read above with its own
			// Java method name.
			const string __id = "readBatteryTimeToFull.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the device's calibration data.</para>
		/// </summary>
		/// <java-name>readBracCalibrationData</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readBracCalibrationData", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadBracCalibrationData (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Calibration data read. The write counterpart passes a CalibrationData model object,
			// whose handle it reads directly without casting.
			const string __id = "readBracCalibrationData.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the device battery level in millivolts.</para>
		/// </summary>
		/// <java-name>readDeviceBatteryLevel</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readDeviceBatteryLevel", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadDeviceBatteryLevel (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Single battery-level read. ObserveDeviceBatteryLevel is the method that registers
			// for repeated values, using an extra observe callback.
			const string __id = "readDeviceBatteryLevel.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the device's serial number.</para>
		/// </summary>
		/// <java-name>readDeviceSerialNumber</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readDeviceSerialNumber", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadDeviceSerialNumber (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Serial number read keyed to readDeviceSerialNumber. Its Java name differs from the
			// other serial-number read above even though the descriptors match.
			const string __id = "readDeviceSerialNumber.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the device's encryption key. Some commands will not work until the device's encryption key is set. If the Access Level is read before this, the Access Level round can be set.</para>
		/// </summary>
		/// <java-name>readEncryptionKey</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readEncryptionKey", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadEncryptionKey (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Encryption key read. The write counterpart passes a java.math.BigInteger, so the key
			// travels as a Java object rather than a primitive.
			const string __id = "readEncryptionKey.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Read the device error code.</para>
		/// </summary>
		/// <java-name>readErrorCode</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readErrorCode", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadErrorCode (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Error code read. ObserveErrorCode and UnObserveErrorCode handle repeated updates
			// with the extra observe callback.
			const string __id = "readErrorCode.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the on/off state of the exit error state.</para>
		/// </summary>
		/// <java-name>readExitErrorState</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readExitErrorState", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadExitErrorState (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Exit error state read. The matching write takes a primitive Java boolean (descriptor
			// Z) rather than a boxed Boolean.
			const string __id = "readExitErrorState.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the firmware revision.</para>
		/// </summary>
		/// <java-name>readFirmwareRevision</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readFirmwareRevision", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadFirmwareRevision (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Firmware revision read, with no write counterpart in this class. The callback is the
			// only argument.
			const string __id = "readFirmwareRevision.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the device's FSM state value.</para>
		/// </summary>
		/// <java-name>readFsmState</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readFsmState", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadFsmState (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// State machine read. ObserveFsmState takes the same operation callback type plus an
			// observe callback for ongoing changes.
			const string __id = "readFsmState.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the sample rate of the BRAC HRM .</para>
		/// </summary>
		/// <java-name>readHRMSampleRate</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readHRMSampleRate", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadHRMSampleRate (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// HRM sample rate read. The write counterpart takes a Java Integer.
			const string __id = "readHRMSampleRate.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the hardware revision.</para>
		/// </summary>
		/// <java-name>readHardwareRevision</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readHardwareRevision", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadHardwareRevision (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Hardware revision read. This is a read-only value in this class, passed through one
			// callback slot.
			const string __id = "readHardwareRevision.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the device DFU state.</para>
		/// </summary>
		/// <java-name>readInitiateDFU</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readInitiateDFU", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadInitiateDFU (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// DFU flag read. WriteInitiateDFU sends a primitive boolean, whose value JNI passes
			// directly with no object reference.
			const string __id = "readInitiateDFU.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the LED custom configuration flag value.</para>
		/// </summary>
		/// <java-name>readLEDCustomConfigFlags</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readLEDCustomConfigFlags", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadLEDCustomConfigFlags (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// LED custom config flags read. The parameter is named callback, and the write
			// counterpart sends the flags as a Java Integer named value.
			const string __id = "readLEDCustomConfigFlags.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to read the last calibration info.</para>
		/// </summary>
		/// <java-name>readLastCalibrationInfo</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readLastCalibrationInfo", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadLastCalibrationInfo (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// Last calibration info read. It has no matching write;
			// WriteClearCalibrationHistoryState takes only a callback and carries no data.
			const string __id = "readLastCalibrationInfo.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to read the LED blink rate.</para>
		/// </summary>
		/// <java-name>readLedBlinkRate</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readLedBlinkRate", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadLedBlinkRate (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// LED blink rate read. The blink-rate write passes a Java Integer in slot 0.
			const string __id = "readLedBlinkRate.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the current LED color.</para>
		/// </summary>
		/// <java-name>readLedColor</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readLedColor", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadLedColor (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// LED color read. The write counterpart passes a LedColor model object, and
			// ObserveLedColor covers repeated updates.
			const string __id = "readLedColor.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the LED state in bitmap.</para>
		/// </summary>
		/// <java-name>readLedState</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readLedState", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadLedState (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// LED state read. The write counterpart takes a LedState model object, and
			// ObserveLedState registers for changes.
			const string __id = "readLedState.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the log battery info rate.</para>
		/// </summary>
		/// <java-name>readLogBatteryInfoRate</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readLogBatteryInfoRate", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadLogBatteryInfoRate (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// Battery info logging rate read, paired with a write that takes a Java Integer named
			// value.
			const string __id = "readLogBatteryInfoRate.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to read the manufacturer name.</para>
		/// </summary>
		/// <java-name>readManufacturerName</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readManufacturerName", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadManufacturerName (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Manufacturer name read, read-only in this class. It has the same one-callback layout
			// as the revision and model reads.
			const string __id = "readManufacturerName.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the device's measurement enable.</para>
		/// </summary>
		/// <java-name>readMeasurementEnable</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readMeasurementEnable", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadMeasurementEnable (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Measurement enable read. The write counterpart takes a boxed Java Boolean rather
			// than a primitive boolean.
			const string __id = "readMeasurementEnable.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the memory status.</para>
		/// </summary>
		/// <java-name>readMemoryStatusEEPROMState</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readMemoryStatusEEPROMState", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadMemoryStatusEEPROMState (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// EEPROM memory status read. It shares its doc summary with the FLASH read below, but
			// the Java method names differ, so each key reaches its own method.
			const string __id = "readMemoryStatusEEPROMState.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to read the memory status.</para>
		/// </summary>
		/// <java-name>readMemoryStatusFLASHState</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readMemoryStatusFLASHState", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadMemoryStatusFLASHState (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// FLASH memory status read, the companion of the EEPROM read above. The two differ
			// only in the key string.
			const string __id = "readMemoryStatusFLASHState.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to read the model number.</para>
		/// </summary>
		/// <java-name>readModelNumber</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readModelNumber", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadModelNumber (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Model number read. It has no write counterpart here and sends the callback as its
			// only argument.
			const string __id = "readModelNumber.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the sensor sample rate.</para>
		/// </summary>
		/// <java-name>readSensorSampleRate</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readSensorSampleRate", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadSensorSampleRate (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Sensor sample rate read. The write counterpart passes a Java Integer.
			const string __id = "readSensorSampleRate.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the sensor samples to average.</para>
		/// </summary>
		/// <java-name>readSensorSamplesToAverage</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readSensorSamplesToAverage", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadSensorSamplesToAverage (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Samples-to-average read. It pairs with a write that takes a Java Integer.
			const string __id = "readSensorSamplesToAverage.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the on/off state of the sensor mode.</para>
		/// </summary>
		/// <java-name>readSensorsEnabled</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readSensorsEnabled", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadSensorsEnabled (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// Sensors-enabled read. Its parameter is named callback, and the write counterpart
			// takes a Java Boolean.
			const string __id = "readSensorsEnabled.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to read the time to sleep since the last sensor detection or log, in seconds.</para>
		/// </summary>
		/// <java-name>readSleepInterval</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readSleepInterval", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadSleepInterval (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// Sleep interval read. The write counterpart takes the interval as a Java Integer.
			const string __id = "readSleepInterval.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to read the sensor sleep mode enable.</para>
		/// </summary>
		/// <java-name>readSleepModeEnable</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readSleepModeEnable", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadSleepModeEnable (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Sleep mode enable read. It pairs with a write that takes a Java Boolean.
			const string __id = "readSleepModeEnable.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the software revision.</para>
		/// </summary>
		/// <java-name>readSoftwareRevision</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readSoftwareRevision", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadSoftwareRevision (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Software revision read. It is read-only here, like the firmware and hardware
			// revision reads.
			const string __id = "readSoftwareRevision.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the BLE stream mode enabled flag.</para>
		/// </summary>
		/// <java-name>readStreamModeBLE</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readStreamModeBLE", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadStreamModeBLE (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// BLE stream mode read. The write counterpart passes a Java Boolean named data.
			const string __id = "readStreamModeBLE.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the device USB streaming mode enabled flag.</para>
		/// </summary>
		/// <java-name>readStreamingModeUSB</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readStreamingModeUSB", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadStreamingModeUSB (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// USB streaming mode read. Its write counterpart also takes a Java Boolean.
			const string __id = "readStreamingModeUSB.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read the BARE RTC timezone value.</para>
		/// </summary>
		/// <java-name>readTimeZone</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readTimeZone", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadTimeZone (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Time zone read. The write counterpart sends the zone as a Java Integer.
			const string __id = "readTimeZone.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to read UART Data.</para>
		/// </summary>
		/// <java-name>readUARTData</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("readUARTData", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void ReadUARTData (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// One-off UART data read. ObserveUARTData and UnObserveUARTData handle ongoing data,
			// and WriteUARTData sends a Java string.
			const string __id = "readUARTData.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to update callbacks.</para>
		/// </summary>
		/// <java-name>setApiCallbacks</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("setApiCallbacks", "(Lcom/bellevia/bare/sdk/BareAPICallbacks;)V", "")]
		public unsafe void SetApiCallbacks (global::Com.Bellevia.Bare.Sdk.IBareAPICallbacks? apiCallbacks)
		{
			// Replaces the API callbacks object on the Java side without connecting. The
			// descriptor takes the same callbacks type as the first Connect overload.
			const string __id = "setApiCallbacks.(Lcom/bellevia/bare/sdk/BareAPICallbacks;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a zero handle. Any result of clearing versus
				// replacing is decided by the Java setApiCallbacks method.
				__args [0] = new JniArgumentValue (apiCallbacks == null ? IntPtr.Zero : ((global::Java.Lang.Object) apiCallbacks).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (apiCallbacks);
			}
		}

		/// <summary>
		/// <para>Method to update connect callback.</para>
		/// </summary>
		/// <java-name>setConnectCallback</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("setConnectCallback", "(Lcom/bellevia/bare/sdk/ConnectCallback;)V", "")]
		public unsafe void SetConnectCallback (global::Com.Bellevia.Bare.Sdk.IConnectCallback? callback)
		{
			// Replaces only the connect callback. Its descriptor takes the same ConnectCallback
			// type as the second slot of the two-argument Connect.
			const string __id = "setConnectCallback.(Lcom/bellevia/bare/sdk/ConnectCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to stop observing changes to Device Battery Level.</para>
		/// </summary>
		/// <java-name>unObserveDeviceBatteryLevel</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("unObserveDeviceBatteryLevel", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V", "")]
		public unsafe void UnObserveDeviceBatteryLevel (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Bare.Sdk.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// Stops the battery level observer. Its descriptor and slot layout match
			// ObserveDeviceBatteryLevel exactly, an operation callback followed by an observe
			// callback.
			const string __id = "unObserveDeviceBatteryLevel.(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Packed in the same order as in the matching observe call. Java decides which
				// registration, if any, these handles refer to.
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue (observeOperationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
				// Both callbacks stay alive across the JNI call, mirroring the observe method's
				// finally block.
				GC.KeepAlive (observeOperationCallback);
			}
		}

		/// <summary>
		/// <para>Method to stop observing changes to Error Code.</para>
		/// </summary>
		/// <java-name>unObserveErrorCode</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("unObserveErrorCode", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V", "")]
		public unsafe void UnObserveErrorCode (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Bare.Sdk.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// Error code unobserve. It has the same two-slot layout as ObserveErrorCode and a void
			// return, so any acknowledgement can only come through the callbacks.
			const string __id = "unObserveErrorCode.(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue (observeOperationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}
		}

		/// <summary>
		/// <para>Method to stop observing changes to the device's FSM state.</para>
		/// </summary>
		/// <java-name>unObserveFsmState</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("unObserveFsmState", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V", "")]
		public unsafe void UnObserveFsmState (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Bare.Sdk.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// State machine unobserve, matching ObserveFsmState slot for slot.
			const string __id = "unObserveFsmState.(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue (observeOperationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}
		}

		/// <summary>
		/// <para>Method to stop observing changes to LED color.</para>
		/// </summary>
		/// <java-name>unObserveLedColor</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("unObserveLedColor", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V", "")]
		public unsafe void UnObserveLedColor (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Bare.Sdk.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// LED color unobserve. It passes the two callback handles in descriptor order and
			// returns nothing.
			const string __id = "unObserveLedColor.(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue (observeOperationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}
		}

		/// <summary>
		/// <para>Method to stop observing changes to LED state.</para>
		/// </summary>
		/// <java-name>unObserveLedState</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("unObserveLedState", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V", "")]
		public unsafe void UnObserveLedState (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Bare.Sdk.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// LED state unobserve, matching ObserveLedState's argument layout.
			const string __id = "unObserveLedState.(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue (observeOperationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}
		}

		/// <summary>
		/// <para>Method to stop observing changes to UART Data.</para>
		/// </summary>
		/// <java-name>unObserveUARTData</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("unObserveUARTData", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V", "")]
		public unsafe void UnObserveUARTData (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Bare.Sdk.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// UART data unobserve, the last of the observe/unobserve pairs. It has the same
			// two-callback descriptor as the others.
			const string __id = "unObserveUARTData.(Lcom/bellevia/bare/sdk/operation/OperationCallback;Lcom/bellevia/bare/sdk/operation/ObserveOperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue (observeOperationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write to the ASSEM Firmware Partnumber.</para>
		/// </summary>
		/// <java-name>writeASSEMFirmwarePartNumber</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeASSEMFirmwarePartNumber", "(Ljava/lang/String;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteASSEMFirmwarePartNumber (string? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Converts the .NET string into a new Java string local reference before the call. It
			// is released in the finally block, because local references stay alive until the JNI
			// frame ends.
			IntPtr native_data = JNIEnv.NewString (data);
			// Descriptor (Ljava/lang/String;L.../OperationCallback;)V: the string goes in slot 0
			// and the callback in slot 1, with no return value.
			const string __id = "writeASSEMFirmwarePartNumber.(Ljava/lang/String;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees the Java string created above, even when the call throws, so repeated
				// writes do not pile up local references.
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write to the device's accelerometer sample rate.</para>
		/// </summary>
		/// <java-name>writeAccSampleRate</java-name>
		[global::Android.Runtime.Register ("writeAccSampleRate", "(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteAccSampleRate (global::Java.Lang.Integer? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Descriptor takes a java.lang.Integer, not a primitive int, so the caller passes a
			// boxed value; for example, new Java.Lang.Integer(100) puts that object's handle in
			// slot 0. A null data is sent as a zero handle.
			const string __id = "writeAccSampleRate.(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The Integer wrapper stays reachable during the call, because its handle is all
				// that slot 0 carries.
				GC.KeepAlive (data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write to the device accelerometer step rate.</para>
		/// </summary>
		/// <java-name>writeAccStepRate</java-name>
		[global::Android.Runtime.Register ("writeAccStepRate", "(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteAccStepRate (global::Java.Lang.Integer? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Step rate write, with the same Integer-then-callback layout as the sample rate write
			// above.
			const string __id = "writeAccStepRate.(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write to the device's accelerometer tap threshold.</para>
		/// </summary>
		/// <java-name>writeAccTapThresh</java-name>
		[global::Android.Runtime.Register ("writeAccTapThresh", "(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteAccTapThresh (global::Java.Lang.Integer? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Tap threshold write. The boxed Integer's handle goes in slot 0, and nothing is
			// returned, so success or failure is visible only through the callback.
			const string __id = "writeAccTapThresh.(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write the accelerometer and temperature sample rate.</para>
		/// </summary>
		/// <java-name>writeAccelerometerTemperatureSampleRate</java-name>
		[global::Android.Runtime.Register ("writeAccelerometerTemperatureSampleRate", "(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteAccelerometerTemperatureSampleRate (global::Java.Lang.Integer? value, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// Accelerometer and temperature rate write. The parameters are named value and
			// callback, but the slot layout matches the other Integer writes.
			const string __id = "writeAccelerometerTemperatureSampleRate.(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to write Acct No.</para>
		/// </summary>
		/// <java-name>writeAcctNo</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeAcctNo", "(Ljava/lang/String;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteAcctNo (string? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Acct No write. The string is converted to a Java local reference here and released
			// in finally, as in the other string writes.
			IntPtr native_data = JNIEnv.NewString (data);
			const string __id = "writeAcctNo.(Ljava/lang/String;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Releases the Java string even if the call throws.
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write the alcohol sensor serial number.</para>
		/// </summary>
		/// <java-name>writeAlcoholSensorSerialNumber</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeAlcoholSensorSerialNumber", "(Ljava/lang/String;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteAlcoholSensorSerialNumber (string? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Alcohol sensor serial number write, following the string-write pattern: create a
			// local reference, pass it in slot 0, delete it afterwards.
			IntPtr native_data = JNIEnv.NewString (data);
			const string __id = "writeAlcoholSensorSerialNumber.(Ljava/lang/String;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write to the App Firmware Partnumber.</para>
		/// </summary>
		/// <java-name>writeAppFirmwarePartNumber</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeAppFirmwarePartNumber", "(Ljava/lang/String;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteAppFirmwarePartNumber (string? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// App firmware part number write, with the same string-then-callback descriptor as the
			// ASSEM and BL part-number writes.
			IntPtr native_data = JNIEnv.NewString (data);
			const string __id = "writeAppFirmwarePartNumber.(Ljava/lang/String;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write the device mode.</para>
		/// </summary>
		/// <java-name>writeBAREDeviceMode</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeBAREDeviceMode", "(Lcom/bellevia/bare/sdk/model/DeviceMode;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteBAREDeviceMode (global::Com.Bellevia.Bare.Sdk.Model.DeviceMode? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Takes a DeviceMode model object. The cast to Java.Lang.Object exposes its handle for
			// slot 0, and null becomes a zero handle.
			const string __id = "writeBAREDeviceMode.(Lcom/bellevia/bare/sdk/model/DeviceMode;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the DeviceMode wrapper alive so its handle stays valid until Java returns.
				GC.KeepAlive (data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write the logging enabled state.</para>
		/// </summary>
		/// <java-name>writeBARELoggingOn</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeBARELoggingOn", "(Ljava/lang/Boolean;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteBARELoggingOn (global::Java.Lang.Boolean? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Logging flag write. The descriptor requires a boxed java.lang.Boolean, so the caller
			// passes a Java.Lang.Boolean such as Java.Lang.Boolean.True rather than a bool.
			const string __id = "writeBARELoggingOn.(Ljava/lang/Boolean;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write the device's password.</para>
		/// </summary>
		/// <java-name>writeBAREPassword</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeBAREPassword", "(Ljava/lang/String;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteBAREPassword (string? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Password write. The .NET string is copied into a Java string local reference, which
			// the finally block deletes after the call.
			IntPtr native_data = JNIEnv.NewString (data);
			const string __id = "writeBAREPassword.(Ljava/lang/String;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write Program No.</para>
		/// </summary>
		/// <java-name>writeBAREProgramNo</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeBAREProgramNo", "(Ljava/lang/String;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteBAREProgramNo (string? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Program No write, using the same string marshalling as the Acct No write.
			IntPtr native_data = JNIEnv.NewString (data);
			const string __id = "writeBAREProgramNo.(Ljava/lang/String;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write the device's serial number.</para>
		/// </summary>
		/// <java-name>writeBARESerialNumber</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeBARESerialNumber", "(Ljava/lang/String;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteBARESerialNumber (string? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Serial number write. The string goes into slot 0 as a Java local reference; it has
			// the same shape as the other string writes.
			IntPtr native_data = JNIEnv.NewString (data);
			const string __id = "writeBARESerialNumber.(Ljava/lang/String;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write the device's internal timestamp from init, in milliseconds.</para>
		/// </summary>
		/// <java-name>writeBARETimestamp</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeBARETimestamp", "(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteBARETimestamp (global::Java.Lang.Integer? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Timestamp write. Because the descriptor uses java.lang.Integer, the value must fit
			// in a 32-bit int to be boxed as one.
			const string __id = "writeBARETimestamp.(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write to the BL Firmware Partnumber.</para>
		/// </summary>
		/// <java-name>writeBLFirmwarePartNumber</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeBLFirmwarePartNumber", "(Ljava/lang/String;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteBLFirmwarePartNumber (string? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// BL firmware part number write. It creates a Java string, passes it, and deletes it
			// in finally.
			IntPtr native_data = JNIEnv.NewString (data);
			const string __id = "writeBLFirmwarePartNumber.(Ljava/lang/String;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write to the device's accelerometer midnight reset option.</para>
		/// </summary>
		/// <java-name>writeBareAccelMidnightReset</java-name>
		[global::Android.Runtime.Register ("writeBareAccelMidnightReset", "(Ljava/lang/Boolean;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteBareAccelMidnightReset (global::Java.Lang.Boolean? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Midnight-reset write with a boxed Boolean. Its Java name is not the same as the read
			// above (readAccMidnightReset), and each key must match its own Java method.
			const string __id = "writeBareAccelMidnightReset.(Ljava/lang/Boolean;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write to the device's DST enabled flag. 1 = ON, 0 = OFF.</para>
		/// </summary>
		/// <java-name>writeBareDST</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeBareDST", "(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteBareDST (global::Java.Lang.Integer? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// DST flag write. The descriptor takes a java.lang.Integer, so the flag is sent as an
			// integer object (the doc gives 1 for on and 0 for off) rather than a Boolean.
			const string __id = "writeBareDST.(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write the battery low level shutdown warning in Percent.</para>
		/// </summary>
		/// <java-name>writeBatteryCriticalShutdownLevel</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeBatteryCriticalShutdownLevel", "(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteBatteryCriticalShutdownLevel (global::Java.Lang.Integer? value, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// Critical shutdown level write. The boxed Integer goes in slot 0 and the callback in
			// slot 1.
			const string __id = "writeBatteryCriticalShutdownLevel.(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to write the battery low level warning in Percent.</para>
		/// </summary>
		/// <java-name>writeBatteryLowLevelWarning</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeBatteryLowLevelWarning", "(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteBatteryLowLevelWarning (global::Java.Lang.Integer? value, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// Low-level warning write, with the same Integer-then-callback layout as the shutdown
			// level write above.
			const string __id = "writeBatteryLowLevelWarning.(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to write the device's calibration data.</para>
		/// </summary>
		/// <java-name>writeBracCalibrationData</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeBracCalibrationData", "(Lcom/bellevia/bare/sdk/model/CalibrationData;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteBracCalibrationData (global::Com.Bellevia.Bare.Sdk.Model.CalibrationData? fcCalData, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// CalibrationData write. The descriptor names the model class directly.
			const string __id = "writeBracCalibrationData.(Lcom/bellevia/bare/sdk/model/CalibrationData;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The parameter is typed as the model class itself, so its Handle is read without
				// the interface cast used for callbacks; null still becomes a zero handle.
				__args [0] = new JniArgumentValue (fcCalData == null ? IntPtr.Zero : fcCalData.Handle);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (fcCalData);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write to clear the device's calibration history.</para>
		/// </summary>
		/// <java-name>writeClearCalibrationHistoryState</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeClearCalibrationHistoryState", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteClearCalibrationHistoryState (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// Carries no data, only the callback, so the Java method name in the key alone decides
			// what is cleared.
			const string __id = "writeClearCalibrationHistoryState.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to write to clear the device's data logs.</para>
		/// </summary>
		/// <java-name>writeClearDataLogsState</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeClearDataLogsState", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteClearDataLogsState (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// Data log clear. Like the calibration history clear, it sends one callback handle and
			// returns void.
			const string __id = "writeClearDataLogsState.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to write to the Firmware.</para>
		/// </summary>
		/// <java-name>writeData</java-name>
		[global::Android.Runtime.Register ("writeData", "(Lcom/bellevia/bare/sdk/operation/OperationType;[BLjava/util/UUID;Ljava/util/UUID;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteData (global::Com.Bellevia.Bare.Sdk.Operation.OperationType type, byte[]? data, global::Java.Util.UUID? serviceUUID, global::Java.Util.UUID? characteristicUUID, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// NewArray copies the managed byte array into a new Java byte[] local reference, which
			// goes in slot 1 of the five-slot argument array.
			IntPtr native_data = JNIEnv.NewArray (data);
			// Descriptor order is OperationType, byte[] ([B), service UUID, characteristic UUID,
			// then the callback; the argument slots below follow it one for one.
			const string __id = "writeData.(Lcom/bellevia/bare/sdk/operation/OperationType;[BLjava/util/UUID;Ljava/util/UUID;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// OperationType is treated as a Java object here, so its handle is passed like any
				// other wrapper, and null becomes a zero handle.
				__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (serviceUUID == null ? IntPtr.Zero : ((global::Java.Lang.Object) serviceUUID).Handle);
				__args [3] = new JniArgumentValue (characteristicUUID == null ? IntPtr.Zero : ((global::Java.Lang.Object) characteristicUUID).Handle);
				__args [4] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Cleanup runs only when data was not null. CopyArray copies the Java array's
				// contents back into the managed array, so any change Java made is visible to the
				// caller; for example, a 3-byte input gets its three bytes refreshed. The local
				// reference is then deleted.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// All five arguments stay reachable until this point, so none of their handles can
				// be released during the Java call.
				GC.KeepAlive (type);
				GC.KeepAlive (data);
				GC.KeepAlive (serviceUUID);
				GC.KeepAlive (characteristicUUID);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to write the device's encryption key. Some commands will not work until the device's encryption key is set. If the Access Level is read before this, the Access Level round can be set. The encryptionKey parameter is a BigInteger.</para>
		/// </summary>
		/// <java-name>writeEncryptionKey</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeEncryptionKey", "(Ljava/math/BigInteger;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteEncryptionKey (global::Java.Math.BigInteger? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Encryption key write. The key is passed as a java.math.BigInteger object handle, so
			// the caller builds a Java.Math.BigInteger rather than a .NET number.
			const string __id = "writeEncryptionKey.(Ljava/math/BigInteger;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write the on/off state of the exit error state.</para>
		/// </summary>
		/// <java-name>writeExitErrorState</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeExitErrorState", "(ZLcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteExitErrorState (bool enable, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Descriptor (ZL.../OperationCallback;)V: a primitive boolean followed by the
			// callback.
			const string __id = "writeExitErrorState.(ZLcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The bool is stored directly in the JNI argument as a jboolean. No reference is
				// created, so only the callback needs KeepAlive below.
				__args [0] = new JniArgumentValue (enable);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write the sample rate of the BRAC HRM.</para>
		/// </summary>
		/// <java-name>writeHRMSampleRate</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeHRMSampleRate", "(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteHRMSampleRate (global::Java.Lang.Integer? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// HRM sample rate write. A boxed Integer goes in slot 0 and the callback in slot 1.
			const string __id = "writeHRMSampleRate.(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to set the on/off state for the device DFU state. Once the BARE device receives true, it will be disconnected from BLE.</para>
		/// </summary>
		/// <java-name>writeInitiateDFU</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeInitiateDFU", "(ZLcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteInitiateDFU (bool enable, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// DFU write with a primitive boolean (Z). Like WriteExitErrorState, it passes the flag
			// by value and keeps only the callback alive.
			const string __id = "writeInitiateDFU.(ZLcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (enable);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write the LED custom configuration flag value.</para>
		/// </summary>
		/// <java-name>writeLEDCustomConfigFlags</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeLEDCustomConfigFlags", "(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteLEDCustomConfigFlags (global::Java.Lang.Integer? value, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// LED custom config flags write. The boxed Integer is named value and the callback
			// callback, with the same two-slot layout as the other Integer writes.
			const string __id = "writeLEDCustomConfigFlags.(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to write to the device's LED blink rate.</para>
		/// </summary>
		/// <java-name>writeLedBlinkRate</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeLedBlinkRate", "(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteLedBlinkRate (global::Java.Lang.Integer? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// LED blink rate write, with an Integer in slot 0 and the callback in slot 1.
			const string __id = "writeLedBlinkRate.(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write the LED color.</para>
		/// </summary>
		/// <java-name>writeLedColor</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeLedColor", "(Lcom/bellevia/bare/sdk/model/LedColor;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteLedColor (global::Com.Bellevia.Bare.Sdk.Model.LedColor? ledColor, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Takes a LedColor model object, sending its handle after the cast to
			// Java.Lang.Object.
			const string __id = "writeLedColor.(Lcom/bellevia/bare/sdk/model/LedColor;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (ledColor == null ? IntPtr.Zero : ((global::Java.Lang.Object) ledColor).Handle);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (ledColor);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write the LED state.</para>
		/// </summary>
		/// <java-name>writeLedState</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeLedState", "(Lcom/bellevia/bare/sdk/model/LedState;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteLedState (global::Com.Bellevia.Bare.Sdk.Model.LedState? ledState, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Takes a LedState model object, marshalled the same way as LedColor above.
			const string __id = "writeLedState.(Lcom/bellevia/bare/sdk/model/LedState;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (ledState == null ? IntPtr.Zero : ((global::Java.Lang.Object) ledState).Handle);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (ledState);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write the log battery info rate.</para>
		/// </summary>
		/// <java-name>writeLogBatteryInfoRate</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeLogBatteryInfoRate", "(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteLogBatteryInfoRate (global::Java.Lang.Integer? value, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// Battery info logging rate write, with a boxed Integer then the callback.
			const string __id = "writeLogBatteryInfoRate.(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to write the device's measurement enable.</para>
		/// </summary>
		/// <java-name>writeMeasurementEnable</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeMeasurementEnable", "(Ljava/lang/Boolean;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteMeasurementEnable (global::Java.Lang.Boolean? value, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// Measurement enable write with a boxed Java Boolean. A null value is sent as a zero
			// handle, the same as a Java null.
			const string __id = "writeMeasurementEnable.(Ljava/lang/Boolean;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to write to device's parameter reset state.</para>
		/// </summary>
		/// <java-name>writeParameterResetState</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeParameterResetState", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteParameterResetState (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// Parameter reset. Its only argument is the callback, so there is no data to convert
			// or release.
			const string __id = "writeParameterResetState.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to write to device's RTC date and time reset state.</para>
		/// </summary>
		/// <java-name>writeRTCDateAndTimeResetState</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeRTCDateAndTimeResetState", "(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteRTCDateAndTimeResetState (global::Java.Lang.Integer? value, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// Despite the "reset state" name, this takes a java.lang.Integer value ahead of the
			// callback, unlike the parameter and software resets, which take only a callback.
			const string __id = "writeRTCDateAndTimeResetState.(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to write the sensors action.</para>
		/// </summary>
		/// <java-name>writeSensorAction</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeSensorAction", "(Ljava/lang/Boolean;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteSensorAction (global::Java.Lang.Boolean? value, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// Sensor action write with a boxed Java Boolean. It has no read counterpart in this
			// class.
			const string __id = "writeSensorAction.(Ljava/lang/Boolean;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to write the sensor sample rate.</para>
		/// </summary>
		/// <java-name>writeSensorSampleRate</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeSensorSampleRate", "(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteSensorSampleRate (global::Java.Lang.Integer? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Sensor sample rate write, with an Integer then the callback, matching
			// ReadSensorSampleRate's counterpart value.
			const string __id = "writeSensorSampleRate.(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write the sensor samples to average.</para>
		/// </summary>
		/// <java-name>writeSensorSamplesToAverage</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeSensorSamplesToAverage", "(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteSensorSamplesToAverage (global::Java.Lang.Integer? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Samples-to-average write, built like the sample rate write.
			const string __id = "writeSensorSamplesToAverage.(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write the on/off state of the sensor mode.</para>
		/// </summary>
		/// <java-name>writeSensorsEnabled</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeSensorsEnabled", "(Ljava/lang/Boolean;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteSensorsEnabled (global::Java.Lang.Boolean? value, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// Sensors-enabled write. A boxed Boolean named value goes in slot 0.
			const string __id = "writeSensorsEnabled.(Ljava/lang/Boolean;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to write the time to sleep since the last sensor detection or log, in seconds.</para>
		/// </summary>
		/// <java-name>writeSleepInterval</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeSleepInterval", "(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteSleepInterval (global::Java.Lang.Integer? value, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// Sleep interval write, with a boxed Integer holding the interval in slot 0.
			const string __id = "writeSleepInterval.(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to write the sensor sleep mode enable.</para>
		/// </summary>
		/// <java-name>writeSleepModeEnable</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeSleepModeEnable", "(Ljava/lang/Boolean;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteSleepModeEnable (global::Java.Lang.Boolean? value, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// Sleep mode enable write, with a boxed Boolean and then the callback.
			const string __id = "writeSleepModeEnable.(Ljava/lang/Boolean;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to write to device's software reset state.</para>
		/// </summary>
		/// <java-name>writeSoftwareResetState</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeSoftwareResetState", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteSoftwareResetState (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			// Software reset. It has the same callback-only descriptor as the parameter reset and
			// the two clear methods.
			const string __id = "writeSoftwareResetState.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Method to write the BLE stream mode enabled flag.</para>
		/// </summary>
		/// <java-name>writeStreamModeBLE</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeStreamModeBLE", "(Ljava/lang/Boolean;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteStreamModeBLE (global::Java.Lang.Boolean? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// BLE stream mode write, with a boxed Boolean named data.
			const string __id = "writeStreamModeBLE.(Ljava/lang/Boolean;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write the device USB streaming mode enabled flag.</para>
		/// </summary>
		/// <java-name>writeStreamingModeUSB</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeStreamingModeUSB", "(Ljava/lang/Boolean;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteStreamingModeUSB (global::Java.Lang.Boolean? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// USB streaming mode write, with the same Boolean-then-callback layout as the BLE
			// write.
			const string __id = "writeStreamingModeUSB.(Ljava/lang/Boolean;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write the BARE RTC timezone value.</para>
		/// </summary>
		/// <java-name>writeTimeZone</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeTimeZone", "(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteTimeZone (global::Java.Lang.Integer? data, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// Time zone write. The zone is sent as a boxed Java Integer.
			const string __id = "writeTimeZone.(Ljava/lang/Integer;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (data);
				GC.KeepAlive (operationCallback);
			}
		}

		/// <summary>
		/// <para>Method to write UART Data.</para>
		/// </summary>
		/// <java-name>writeUARTData</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
		[global::Android.Runtime.Register ("writeUARTData", "(Ljava/lang/String;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
		public unsafe void WriteUARTData (string? text, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? operationCallback)
		{
			// The UART text is converted into a Java string local reference and deleted in
			// finally, in the same order as the other string writes: create, pack, call, release.
			IntPtr native_text = JNIEnv.NewString (text);
			const string __id = "writeUARTData.(Ljava/lang/String;Lcom/bellevia/bare/sdk/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (operationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Releases the Java string even if the call throws, keeping the local reference
				// count from growing across repeated writes.
				JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (operationCallback);
			}
		}
	}
}
