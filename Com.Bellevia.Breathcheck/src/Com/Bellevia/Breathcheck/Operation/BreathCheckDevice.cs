/*
 * Gives managed code a handle on a Java device object: each method and property forwards the call
 * over JNI to the Java method named in its __id string, resolved through the shared _members
 * lookup. Apart from the two string properties, IsConnected and Disconnect, the calls return
 * nothing, so results can only come back through the callback objects passed in, which must be
 * Java-backed. Observe and UnObserve members take a pair of callbacks, Read members take one, and
 * Write members take a value and then a callback. The nested callback class carries calls the
 * other way, from Java into overridable managed methods.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Breathcheck.Operation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']"
	[global::Android.Runtime.Register ("com/bellevia/breathcheck/operation/BreathCheckDevice", DoNotGenerateAcw=true)]
	public sealed class BreathCheckDevice : global::Java.Lang.Object {
		/// <summary>
		/// One lookup for the whole class, keyed by the JNI class name and the managed type. Every
		/// constructor, method and property below resolves its Java member through it, and resolved
		/// method IDs are cached there after first use. The class name string must match the Java
		/// class exactly, or the first call that needs it fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/breathcheck/operation/BreathCheckDevice", typeof (BreathCheckDevice));
		/// <summary>
		/// Raw JNI class handle taken from the lookup. The lookup owns the reference, so code that
		/// reads class_ref must not delete it or keep it beyond the lookup's lifetime.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets runtime code that holds only a Java.Lang.Object reach this class's lookup instead
		/// of the base class's. It returns the same static instance for every object of this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static lookup, so all instances share one method-ID cache.
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle the base runtime treats as this wrapper's own class when it picks
		/// between virtual and non-virtual JNI calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same handle as class_ref. Both read it from the lookup instead of storing a copy, so
			// they cannot drift apart.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass. A runtime type that differs from this one
		/// would be taken as a managed subclass; because this class is sealed, it always equals
		/// GetType() here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the typeof argument given when _members was built, which is this
			// class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example when the runtime turns a reference
		/// returned from Java into a managed object. No Java constructor runs. transfer tells the
		/// wrapper whether it takes over the given reference or leaves it with the caller.
		/// </summary>
		internal BreathCheckDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The public constructor makes a new Java object from a Bluetooth LE scan result and an
		/// Android context. The base call starts with no handle, and the Java constructor is run
		/// below. Either argument may be null; it reaches Java as a null reference.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/bluetooth/le/ScanResult;Landroid/content/Context;)V", "")]
		public unsafe BreathCheckDevice (global::Android.Bluetooth.LE.ScanResult? scanResult, global::Android.Content.Context? context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object was already attached to this wrapper
			// before the constructor body ran. Creating another would leave one of the two Java
			// objects without a wrapper, so the body stops.
			if (Handle != IntPtr.Zero)
				return;

			// The try/finally makes sure the KeepAlive calls run even if creating the Java object
			// throws.
			try {
				// A two-slot argument array on the stack, in the parameter order of the Java
				// constructor signature. Stack memory needs no freeing, and it is why the member
				// is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null scanResult becomes IntPtr.Zero, the JNI null reference. Otherwise the
				// argument is cast to Java.Lang.Object and only its raw handle is copied into the
				// slot; no new reference is made.
				__args [0] = new JniArgumentValue ((scanResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scanResult).Handle);
				// The context argument follows the same rule as slot 0. It must sit in slot 1
				// because the signature lists Context second.
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);

				// StartCreateInstance and FinishCreateInstance together create and construct the
				// Java object. Depending on the runtime, the constructor runs in one step or the
				// other, so both calls are needed with the same signature and arguments.
				// this.GetType() is always this class, since it is sealed.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/bluetooth/le/ScanResult;Landroid/content/Context;)V", this.GetType (), __args);
				// Takes over the local reference just returned, so this wrapper now owns the Java
				// object. This has to happen before FinishCreateInstance, which uses the wrapper's
				// handle as its target.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction against the handle set just above, using the same
				// signature string and the same argument array.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/bluetooth/le/ScanResult;Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps both argument wrappers reachable until the Java call has finished. Only
				// their raw handles went into the argument array, and a wrapper collected early
				// could release its handle while Java was still using it.
				GC.KeepAlive (scanResult);
				// Same reason for context. The KeepAlive calls cost nothing at run time; they only
				// extend reachability to this point.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Calls Java getDeviceId on every read and caches nothing, so each access is a JNI round
		/// trip and can return a different value after the Java object changes.
		/// </summary>
		public unsafe string? DeviceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='getDeviceId' and count(parameter)=0]"
			[Register ("getDeviceId", "()Ljava/lang/String;", "")]
			get  {
				// The "name.signature" key under which the lookup finds and caches the method ID.
				// "()Ljava/lang/String;" means no arguments and a String result, and it must match
				// the Java method exactly.
				const string __id = "getDeviceId.()Ljava/lang/String;";
				// InvokeAbstractObjectMethod makes a virtual call with no arguments, passed as
				// null. GetString copies the Java string into a .NET string and, with
				// TransferLocalRef, deletes the local reference; a null Java result gives null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as DeviceId, against Java getDeviceName. The value is fetched fresh on
		/// every read.
		/// </summary>
		public unsafe string? DeviceName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='getDeviceName' and count(parameter)=0]"
			[Register ("getDeviceName", "()Ljava/lang/String;", "")]
			get  {
				// The key must match getDeviceName's Java signature exactly; a mismatch surfaces
				// as a lookup failure on first access, not at build time.
				const string __id = "getDeviceName.()Ljava/lang/String;";
				// The local reference to the returned string is released inside GetString, so
				// nothing is left to clean up here.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Asks Java isConnected on every read. "()Z" means no arguments and a boolean result.
		/// </summary>
		public unsafe bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='isConnected' and count(parameter)=0]"
			[Register ("isConnected", "()Z", "")]
			get  {
				// The cached method ID is shared by all instances through the static lookup; only
				// the object handle differs between calls.
				const string __id = "isConnected.()Z";
				// The JNI boolean is converted to a .NET bool: a nonzero value reads as true, zero
				// as false.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='connect' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.BreathCheckAPICallback']]"
		[Register ("connect", "(Lcom/bellevia/breathcheck/BreathCheckAPICallback;)V", "")]
		public unsafe void Connect (global::Com.Bellevia.Breathcheck.IBreathCheckAPICallback? breathCheckAPICallback)
		{
			// Forwards to Java connect with one callback and returns nothing. Anything Java
			// reports can reach managed code only through that callback, or through later reads
			// such as IsConnected.
			const string __id = "connect.(Lcom/bellevia/breathcheck/BreathCheckAPICallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to reach its handle. An implementation
				// that is not a Java.Lang.Object subclass throws InvalidCastException here, before
				// Java is called; null passes a Java null.
				__args [0] = new JniArgumentValue ((breathCheckAPICallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) breathCheckAPICallback).Handle);
				// InvokeAbstractVoidMethod always makes a virtual JNI call on the Java object,
				// looking up the method ID by __id the first time and reusing it afterwards.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback wrapper alive until Java has returned. Whether Java keeps its
				// own reference after that is decided on the Java side, not here.
				GC.KeepAlive (breathCheckAPICallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()Z", "")]
		public unsafe bool Disconnect ()
		{
			// Forwards to Java disconnect. Unlike the void operations, the boolean Java returns is
			// handed straight back to the caller.
			const string __id = "disconnect.()Z";
			// No arguments are passed, hence null instead of an argument array.
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='observeBracTestCompletionPercentage' and count(parameter)=2 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback'] and parameter[2][@type='com.bellevia.breathcheck.operation.ObserveOperationCallback']]"
		[Register ("observeBracTestCompletionPercentage", "(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V", "")]
		public unsafe void ObserveBracTestCompletionPercentage (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Breathcheck.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// Forwards both callbacks to Java observeBracTestCompletionPercentage. The
			// OperationCallback goes in slot 0 and the ObserveOperationCallback in slot 1, in the
			// parameter order of the signature string.
			const string __id = "observeBracTestCompletionPercentage.(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V";
			try {
				// Two slots on the stack, one per reference parameter. Neither argument is copied;
				// only handles are stored.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either callback may be null and becomes IntPtr.Zero. A non-null one that is not
				// a Java.Lang.Object subclass throws InvalidCastException at this cast.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue ((observeOperationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				// The call returns nothing. Any observed values can only come back through the
				// callbacks handed over here.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both callbacks are kept reachable to the end of the call, because only their raw
				// handles were passed.
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='observeBracTestResult' and count(parameter)=2 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback'] and parameter[2][@type='com.bellevia.breathcheck.operation.ObserveOperationCallback']]"
		[Register ("observeBracTestResult", "(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V", "")]
		public unsafe void ObserveBracTestResult (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Breathcheck.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// Forwards the two callbacks to Java observeBracTestResult, with the same slot order
			// and null handling as the other observe methods.
			const string __id = "observeBracTestResult.(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 holds the OperationCallback handle, or zero for null.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Slot 1 holds the ObserveOperationCallback handle, or zero for null.
				__args [1] = new JniArgumentValue ((observeOperationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				// A virtual call on the Java object with no return value; results arrive, if at
				// all, through the callbacks.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held alive until the Java call returns, so neither handle can be released
				// mid-call.
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='observeDeviceBatteryLevel' and count(parameter)=2 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback'] and parameter[2][@type='com.bellevia.breathcheck.operation.ObserveOperationCallback']]"
		[Register ("observeDeviceBatteryLevel", "(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V", "")]
		public unsafe void ObserveDeviceBatteryLevel (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Breathcheck.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// Forwards the two callbacks to Java observeDeviceBatteryLevel.
			// UnObserveDeviceBatteryLevel takes the same pair of parameter types.
			const string __id = "observeDeviceBatteryLevel.(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V";
			try {
				// A fresh stack array per call; argument arrays are never shared between calls.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue ((observeOperationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				// Dispatched virtually on this device's Java object through the cached method ID
				// for the key above.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until Java has returned from
				// observeDeviceBatteryLevel.
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='observeErrorCode' and count(parameter)=2 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback'] and parameter[2][@type='com.bellevia.breathcheck.operation.ObserveOperationCallback']]"
		[Register ("observeErrorCode", "(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V", "")]
		public unsafe void ObserveErrorCode (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Breathcheck.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// Forwards the two callbacks to Java observeErrorCode. UnObserveErrorCode takes the
			// same pair of parameter types.
			const string __id = "observeErrorCode.(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V";
			try {
				// Two reference slots in signature order: OperationCallback first,
				// ObserveOperationCallback second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue ((observeOperationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				// Returns nothing; with both callbacks null the call still reaches Java, passing
				// two null references.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the first callback alive across the JNI call.
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='observeFsmState' and count(parameter)=2 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback'] and parameter[2][@type='com.bellevia.breathcheck.operation.ObserveOperationCallback']]"
		[Register ("observeFsmState", "(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V", "")]
		public unsafe void ObserveFsmState (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Breathcheck.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// Forwards the two callbacks to Java observeFsmState. ReadFsmState reaches the same
			// Java object with only an OperationCallback.
			const string __id = "observeFsmState.(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V";
			try {
				// Stack storage for the two handles, released automatically when the method
				// returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue ((observeOperationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				// Virtual call through the lookup; a wrong __id would fail only when this method
				// is first called.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers are held until the Java call completes.
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='observeLedColor' and count(parameter)=2 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback'] and parameter[2][@type='com.bellevia.breathcheck.operation.ObserveOperationCallback']]"
		[Register ("observeLedColor", "(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V", "")]
		public unsafe void ObserveLedColor (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Breathcheck.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// Forwards the two callbacks to Java observeLedColor. ReadLedColor and WriteLedColor
			// reach Java methods of the same family.
			const string __id = "observeLedColor.(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null turns into IntPtr.Zero; otherwise the handle of the callback's Java peer is
				// stored.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue ((observeOperationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				// Returns nothing; observed values can only be delivered through the callbacks.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback wrappers alive until after the Java call.
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='observeLedState' and count(parameter)=2 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback'] and parameter[2][@type='com.bellevia.breathcheck.operation.ObserveOperationCallback']]"
		[Register ("observeLedState", "(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V", "")]
		public unsafe void ObserveLedState (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Breathcheck.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// Forwards the two callbacks to Java observeLedState, with the same argument layout as
			// the other observe methods.
			const string __id = "observeLedState.(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 takes the OperationCallback handle, or zero when null.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue ((observeOperationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				// Virtual JNI call; any exception thrown by the Java method propagates to the
				// caller after the finally block runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so the wrappers are never left unreachable
				// mid-call.
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readAssemblyPartNumber' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readAssemblyPartNumber", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadAssemblyPartNumber (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readAssemblyPartNumber with one callback and returns at once with
			// no value. This call itself hands nothing back, so with a null callback the caller
			// gets nothing from it.
			const string __id = "readAssemblyPartNumber.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				// A one-slot array, matching the single OperationCallback parameter in the
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The callback must be a Java.Lang.Object subclass, or the cast throws
				// InvalidCastException; null passes a Java null.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call through the method ID cached under the readAssemblyPartNumber key.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback wrapper alive until Java has returned.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readBatteryChargingStatus' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readBatteryChargingStatus", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadBatteryChargingStatus (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readBatteryChargingStatus with one callback. Nothing is returned
			// here; any value goes to the callback.
			const string __id = "readBatteryChargingStatus.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the raw handle of the callback's Java peer is passed.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call on this device's Java object; no return value is read.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held alive across the JNI call because only its handle was passed.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readBatteryCycleCount' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readBatteryCycleCount", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadBatteryCycleCount (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readBatteryCycleCount with one callback. Like every Read method
			// here, it returns void.
			const string __id = "readBatteryCycleCount.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback is passed through as a Java null rather than rejected on the
				// managed side.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Resolves readBatteryCycleCount by the key above on first use and reuses the
				// cached ID afterwards.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback reachable to the end of the call.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readBatteryTemperature' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readBatteryTemperature", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadBatteryTemperature (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readBatteryTemperature with one callback and returns nothing.
			const string __id = "readBatteryTemperature.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One reference argument in slot 0, as the signature requires.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Any Java exception thrown here propagates, and the finally block still runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held alive until the Java call returns.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readBatteryTimeToEmpty' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readBatteryTimeToEmpty", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadBatteryTimeToEmpty (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readBatteryTimeToEmpty with one callback; the value reaches managed
			// code only through that callback.
			const string __id = "readBatteryTimeToEmpty.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handle, or zero for null, of the callback's Java peer.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call with no return value.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback wrapper alive across the call.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readBatteryTimeToFull' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readBatteryTimeToFull", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadBatteryTimeToFull (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readBatteryTimeToFull with one callback and returns immediately
			// with no value.
			const string __id = "readBatteryTimeToFull.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to read its handle; a non-Java
				// implementation throws here.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call on the Java object through the cached ID.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held alive until Java has returned.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readBootLoaderPartNumber' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readBootLoaderPartNumber", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadBootLoaderPartNumber (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readBootLoaderPartNumber. The matching write is
			// WriteBootloaderPartNumber, whose Java name writeBootloaderPartNumber is cased
			// differently, and each key must keep its own casing to resolve.
			const string __id = "readBootLoaderPartNumber.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A single callback handle in slot 0.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call with no result read on the managed side.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback alive for the duration of the call.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readBracCalibrationData' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readBracCalibrationData", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadBracCalibrationData (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readBracCalibrationData with one callback. WriteBracCalibrationData
			// sends an FcCalData object to the matching Java write.
			const string __id = "readBracCalibrationData.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a Java null; otherwise the peer's handle is used.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Returns nothing; data comes back, if at all, through the callback.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held alive until Java returns.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readBracCalibrationDate' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readBracCalibrationDate", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadBracCalibrationDate (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readBracCalibrationDate with one callback. The matching write takes
			// a java.util.Date.
			const string __id = "readBracCalibrationDate.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The callback handle goes in the only argument slot.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call through the lookup.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback reachable across the call.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readBracCalibrationMode' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readBracCalibrationMode", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadBracCalibrationMode (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readBracCalibrationMode with one callback. The matching write takes
			// a primitive boolean.
			const string __id = "readBracCalibrationMode.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is allowed and passed through as zero.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// No return value; the result is delivered, if at all, to the callback.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held alive until the JNI call ends.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readBracCalibrationSettings' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readBracCalibrationSettings", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadBracCalibrationSettings (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readBracCalibrationSettings with one callback. The matching write
			// takes an FcCalSettings object.
			const string __id = "readBracCalibrationSettings.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Slot 0 receives the callback handle.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call using the method ID cached for this key.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback alive during the call.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readBracResult' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readBracResult", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadBracResult (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readBracResult with one callback and returns void.
			const string __id = "readBracResult.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The callback's Java peer handle, or zero.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual dispatch on the device's Java object.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held alive until Java has returned.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readBracTestCompletionPercentage' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readBracTestCompletionPercentage", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadBracTestCompletionPercentage (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readBracTestCompletionPercentage once with one callback.
			// ObserveBracTestCompletionPercentage is the two-callback form of the same item.
			const string __id = "readBracTestCompletionPercentage.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A single reference argument, as in every Read method.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// No result is read here.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback reachable to the end of the call.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readBreathCheckSerialNumber' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readBreathCheckSerialNumber", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadBreathCheckSerialNumber (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readBreathCheckSerialNumber with one callback. The write
			// counterpart sends a Java string made from a .NET string.
			const string __id = "readBreathCheckSerialNumber.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null passes as a Java null.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call through the cached method ID.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held alive across the JNI call.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readDeviceBatteryLevel' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readDeviceBatteryLevel", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadDeviceBatteryLevel (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readDeviceBatteryLevel with one callback.
			// WrappedBatteryLevelCallback below is a callback whose success method takes a
			// java.lang.Integer.
			const string __id = "readDeviceBatteryLevel.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handle of the passed callback, or zero.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Returns nothing; the level can reach the caller only through the callback.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback wrapper alive until Java returns.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readDeviceSerialNumber' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readDeviceSerialNumber", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadDeviceSerialNumber (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readDeviceSerialNumber with one callback. This Java method name is
			// separate from readBreathCheckSerialNumber and has its own cached ID.
			const string __id = "readDeviceSerialNumber.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One callback slot.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call with no return value.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held alive for the call.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readErrorCode' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readErrorCode", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadErrorCode (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readErrorCode once. ObserveErrorCode is the two-callback form.
			const string __id = "readErrorCode.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes zero; a non-Java implementation throws at the cast.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Dispatched through the lookup's cached ID.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback alive across the call.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readExitErrorState' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readExitErrorState", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadExitErrorState (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readExitErrorState with one callback. WriteExitErrorState sends a
			// boolean to the matching Java write.
			const string __id = "readExitErrorState.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The callback handle goes in slot 0.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// No result is read here.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held alive until Java returns.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readFirmwarePartNumber' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readFirmwarePartNumber", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadFirmwarePartNumber (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readFirmwarePartNumber with one callback. The matching write passes
			// a Java string created per call.
			const string __id = "readFirmwarePartNumber.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is allowed and passed as zero.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call on the Java object.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback reachable during the call.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readFirmwareRevision' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readFirmwareRevision", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadFirmwareRevision (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readFirmwareRevision with one callback. No write counterpart is
			// exposed here.
			const string __id = "readFirmwareRevision.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Single callback handle.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Returns void; the revision can reach the caller only through the callback.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held alive across the JNI call.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readFsmState' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readFsmState", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadFsmState (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readFsmState once. ObserveFsmState and UnObserveFsmState manage the
			// ongoing form.
			const string __id = "readFsmState.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The callback's Java peer handle, or zero.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call through the cached ID.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback wrapper alive until Java returns.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readHardwareRevision' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readHardwareRevision", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadHardwareRevision (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readHardwareRevision with one callback and returns nothing.
			const string __id = "readHardwareRevision.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One reference slot.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call; any Java exception reaches the caller after the finally block.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held alive for the duration of the call.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readInactivityTime' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readInactivityTime", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadInactivityTime (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readInactivityTime with one callback. The matching write takes a
			// boxed java.lang.Integer.
			const string __id = "readInactivityTime.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null passes as a Java null.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// No return value is read.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback alive across the call.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readInitiateDFU' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readInitiateDFU", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadInitiateDFU (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readInitiateDFU with one callback. The matching write takes a
			// boolean.
			const string __id = "readInitiateDFU.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The callback handle in slot 0.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call using the method ID cached under readInitiateDFU.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held alive until Java returns.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readLedColor' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readLedColor", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadLedColor (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readLedColor once. ObserveLedColor is the two-callback form, and
			// WriteLedColor sends a LedColor object.
			const string __id = "readLedColor.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is turned into zero.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call with no result read.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback reachable.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readLedState' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readLedState", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadLedState (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readLedState once. WriteLedState sends a LedState object.
			const string __id = "readLedState.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One callback slot.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Returns void.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held alive across the call.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readManufacturerName' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readManufacturerName", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadManufacturerName (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readManufacturerName with one callback and returns nothing.
			const string __id = "readManufacturerName.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The callback's handle, or zero for null.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual dispatch through the lookup.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback alive until Java returns.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readMaximumPressure' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readMaximumPressure", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadMaximumPressure (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readMaximumPressure with one callback. WriteMaximumPressure sends a
			// boxed Integer.
			const string __id = "readMaximumPressure.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One reference argument.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// No result comes back through this call.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held alive for the call.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readMinimumBreathVolume' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readMinimumBreathVolume", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadMinimumBreathVolume (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readMinimumBreathVolume with one callback. Its write takes a
			// java.lang.Float, not an Integer.
			const string __id = "readMinimumBreathVolume.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null passes as a Java null.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call via the cached ID.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback reachable across the call.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readMinimumPressure' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readMinimumPressure", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadMinimumPressure (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readMinimumPressure with one callback.
			const string __id = "readMinimumPressure.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The callback handle in the only slot.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Returns void; the value can reach the caller only through the callback.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held alive until Java returns.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readModelNumber' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readModelNumber", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadModelNumber (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readModelNumber with one callback and returns nothing.
			const string __id = "readModelNumber.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes zero.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call on the Java object.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback alive across the call.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readPressureConstants' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readPressureConstants", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadPressureConstants (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readPressureConstants with one callback. The matching write sends a
			// PressureConstants object.
			const string __id = "readPressureConstants.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One callback slot.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// No return value.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held alive for the duration of the call.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='readSoftwareRevision' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("readSoftwareRevision", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void ReadSoftwareRevision (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java readSoftwareRevision with one callback.
			const string __id = "readSoftwareRevision.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The callback's Java peer handle, or zero.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call through the cached method ID.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback reachable until Java returns.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='setBreathCheckAPICallback' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.BreathCheckAPICallback']]"
		[Register ("setBreathCheckAPICallback", "(Lcom/bellevia/breathcheck/BreathCheckAPICallback;)V", "")]
		public unsafe void SetBreathCheckAPICallback (global::Com.Bellevia.Breathcheck.IBreathCheckAPICallback? breathCheckAPICallback)
		{
			// Forwards one callback to Java setBreathCheckAPICallback. It is the same callback
			// type Connect takes, but here it is handed over without connecting.
			const string __id = "setBreathCheckAPICallback.(Lcom/bellevia/breathcheck/BreathCheckAPICallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null passes as a Java null; a non-Java implementation throws
				// InvalidCastException at the cast.
				__args [0] = new JniArgumentValue ((breathCheckAPICallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) breathCheckAPICallback).Handle);
				// Returns nothing; whether Java keeps the callback is decided on the Java side.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held alive until the Java call has returned.
				GC.KeepAlive (breathCheckAPICallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='unObserveBracTestCompletionPercentage' and count(parameter)=2 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback'] and parameter[2][@type='com.bellevia.breathcheck.operation.ObserveOperationCallback']]"
		[Register ("unObserveBracTestCompletionPercentage", "(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V", "")]
		public unsafe void UnObserveBracTestCompletionPercentage (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Breathcheck.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// Forwards two callbacks to Java unObserveBracTestCompletionPercentage, with the same
			// parameter types and order as the observe method.
			const string __id = "unObserveBracTestCompletionPercentage.(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 is the OperationCallback, or zero.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Slot 1 is the ObserveOperationCallback, or zero.
				__args [1] = new JniArgumentValue ((observeOperationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				// Virtual call; no result is returned to the caller.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until Java returns.
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='unObserveBracTestResult' and count(parameter)=2 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback'] and parameter[2][@type='com.bellevia.breathcheck.operation.ObserveOperationCallback']]"
		[Register ("unObserveBracTestResult", "(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V", "")]
		public unsafe void UnObserveBracTestResult (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Breathcheck.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// Forwards the pair to Java unObserveBracTestResult, laid out as in
			// ObserveBracTestResult.
			const string __id = "unObserveBracTestResult.(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The OperationCallback handle goes first, as in the signature.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue ((observeOperationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				// Virtual call through the cached ID.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps both callbacks alive for the call.
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='unObserveDeviceBatteryLevel' and count(parameter)=2 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback'] and parameter[2][@type='com.bellevia.breathcheck.operation.ObserveOperationCallback']]"
		[Register ("unObserveDeviceBatteryLevel", "(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V", "")]
		public unsafe void UnObserveDeviceBatteryLevel (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Breathcheck.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// Forwards the pair to Java unObserveDeviceBatteryLevel.
			const string __id = "unObserveDeviceBatteryLevel.(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments become zero handles.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue ((observeOperationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				// Returns void.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held alive across the JNI call.
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='unObserveErrorCode' and count(parameter)=2 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback'] and parameter[2][@type='com.bellevia.breathcheck.operation.ObserveOperationCallback']]"
		[Register ("unObserveErrorCode", "(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V", "")]
		public unsafe void UnObserveErrorCode (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Breathcheck.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// Forwards the pair to Java unObserveErrorCode.
			const string __id = "unObserveErrorCode.(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot order follows the signature: OperationCallback, then
				// ObserveOperationCallback.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue ((observeOperationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				// Virtual call on the Java object.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers reachable until Java returns.
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='unObserveFsmState' and count(parameter)=2 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback'] and parameter[2][@type='com.bellevia.breathcheck.operation.ObserveOperationCallback']]"
		[Register ("unObserveFsmState", "(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V", "")]
		public unsafe void UnObserveFsmState (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Breathcheck.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// Forwards the pair to Java unObserveFsmState.
			const string __id = "unObserveFsmState.(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The first callback's handle, or zero.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue ((observeOperationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				// No return value.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held alive for the call.
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='unObserveLedColor' and count(parameter)=2 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback'] and parameter[2][@type='com.bellevia.breathcheck.operation.ObserveOperationCallback']]"
		[Register ("unObserveLedColor", "(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V", "")]
		public unsafe void UnObserveLedColor (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Breathcheck.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// Forwards the pair to Java unObserveLedColor.
			const string __id = "unObserveLedColor.(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either callback may be null and is passed as zero.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue ((observeOperationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				// Virtual call via the lookup.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps both callbacks alive across the call.
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='unObserveLedState' and count(parameter)=2 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback'] and parameter[2][@type='com.bellevia.breathcheck.operation.ObserveOperationCallback']]"
		[Register ("unObserveLedState", "(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V", "")]
		public unsafe void UnObserveLedState (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback, global::Com.Bellevia.Breathcheck.Operation.IObserveOperationCallback? observeOperationCallback)
		{
			// Forwards the pair to Java unObserveLedState.
			const string __id = "unObserveLedState.(Lcom/bellevia/breathcheck/operation/OperationCallback;Lcom/bellevia/breathcheck/operation/ObserveOperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 is the OperationCallback.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				__args [1] = new JniArgumentValue ((observeOperationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observeOperationCallback).Handle);
				// Returns void.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held alive until Java has returned.
				GC.KeepAlive (operationCallback);
				GC.KeepAlive (observeOperationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='writeAssemblyPartNumber' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("writeAssemblyPartNumber", "(Ljava/lang/String;Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void WriteAssemblyPartNumber (string? newAssemblyPartNumber, global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards a new part number and a callback to Java writeAssemblyPartNumber. The
			// string goes first and the callback second, as in the signature.
			const string __id = "writeAssemblyPartNumber.(Ljava/lang/String;Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			// Creates a Java string from the .NET string as a local reference. It is made before
			// the try block so that the finally block only deletes a reference that exists.
			IntPtr native_newAssemblyPartNumber = JNIEnv.NewString (newAssemblyPartNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The local string reference is passed as-is; Java receives its own view of the
				// string, and the .NET string is not pinned or shared.
				__args [0] = new JniArgumentValue (native_newAssemblyPartNumber);
				__args [1] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call with no return value.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Releases the local string reference even if the Java call throws. Otherwise
				// repeated calls on one thread could pile up local references.
				JNIEnv.DeleteLocalRef (native_newAssemblyPartNumber);
				// Only the callback needs KeepAlive: the .NET string has no Java peer that could
				// be collected mid-call.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='writeBootloaderPartNumber' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("writeBootloaderPartNumber", "(Ljava/lang/String;Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void WriteBootloaderPartNumber (string? newBootloaderPartNumber, global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards a new part number and a callback to Java writeBootloaderPartNumber. The
			// lowercase "loader" in the key must match the Java name.
			const string __id = "writeBootloaderPartNumber.(Ljava/lang/String;Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			// A local Java string reference made from the argument, before the try block.
			IntPtr native_newBootloaderPartNumber = JNIEnv.NewString (newBootloaderPartNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 holds the Java string, slot 1 the callback.
				__args [0] = new JniArgumentValue (native_newBootloaderPartNumber);
				__args [1] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call; no result is read.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Always deletes the local string reference, even when the call throws.
				JNIEnv.DeleteLocalRef (native_newBootloaderPartNumber);
				// Keeps the callback alive until Java returns.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='writeBracAbortTest' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("writeBracAbortTest", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void WriteBracAbortTest (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java writeBracAbortTest with only a callback; nothing is sent apart from
			// the callback reference.
			const string __id = "writeBracAbortTest.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One callback slot, zero for null.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Returns void.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held alive for the call.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='writeBracCalibrationData' and count(parameter)=2 and parameter[1][@type='com.bellevia.breathcheck.model.FcCalData'] and parameter[2][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("writeBracCalibrationData", "(Lcom/bellevia/breathcheck/model/FcCalData;Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void WriteBracCalibrationData (global::Com.Bellevia.Breathcheck.Model.FcCalData? fcCalData, global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards an FcCalData object and a callback to Java writeBracCalibrationData. Both
			// are passed by handle, and neither is copied.
			const string __id = "writeBracCalibrationData.(Lcom/bellevia/breathcheck/model/FcCalData;Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null fcCalData is passed as a Java null; no managed check rejects it.
				__args [0] = new JniArgumentValue ((fcCalData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fcCalData).Handle);
				__args [1] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call on the Java object.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// fcCalData is a Java-backed object too, so it must stay reachable until the call
				// ends.
				GC.KeepAlive (fcCalData);
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='writeBracCalibrationDate' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("writeBracCalibrationDate", "(Ljava/util/Date;Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void WriteBracCalibrationDate (global::Java.Util.Date? calibrationDate, global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards a java.util.Date and a callback to Java writeBracCalibrationDate. The
			// caller must build a Java.Util.Date, since a .NET DateTime is not accepted.
			const string __id = "writeBracCalibrationDate.(Ljava/util/Date;Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The date's handle, or zero for null.
				__args [0] = new JniArgumentValue ((calibrationDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) calibrationDate).Handle);
				__args [1] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Returns void.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the date wrapper alive across the call.
				GC.KeepAlive (calibrationDate);
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='writeBracCalibrationMode' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("writeBracCalibrationMode", "(ZLcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void WriteBracCalibrationMode (bool enable, global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards a boolean and a callback to Java writeBracCalibrationMode. "Z" in the
			// signature is the JNI code for boolean.
			const string __id = "writeBracCalibrationMode.(ZLcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// JniArgumentValue(bool) stores a JNI boolean, 1 for true and 0 for false. A
				// primitive carries no reference, so nothing in this slot needs keeping alive.
				__args [0] = new JniArgumentValue (enable);
				__args [1] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call with no return value.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only the callback is a Java-backed object that needs keeping alive.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='writeBracCalibrationSettings' and count(parameter)=2 and parameter[1][@type='com.bellevia.breathcheck.model.FcCalSettings'] and parameter[2][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("writeBracCalibrationSettings", "(Lcom/bellevia/breathcheck/model/FcCalSettings;Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void WriteBracCalibrationSettings (global::Com.Bellevia.Breathcheck.Model.FcCalSettings? fcCalSettings, global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards an FcCalSettings object and a callback to Java
			// writeBracCalibrationSettings.
			const string __id = "writeBracCalibrationSettings.(Lcom/bellevia/breathcheck/model/FcCalSettings;Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Passed by handle; null becomes zero.
				__args [0] = new JniArgumentValue ((fcCalSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fcCalSettings).Handle);
				__args [1] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call through the cached ID.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the settings wrapper alive until Java returns.
				GC.KeepAlive (fcCalSettings);
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='writeBracStartTest' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("writeBracStartTest", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void WriteBracStartTest (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards to Java writeBracStartTest with only a callback. WriteBracAbortTest has the
			// same shape.
			const string __id = "writeBracStartTest.(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One callback slot.
				__args [0] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Returns void.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held alive for the call.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='writeBreathCheckSerialNumber' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("writeBreathCheckSerialNumber", "(Ljava/lang/String;Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void WriteBreathCheckSerialNumber (string? newSerialNumber, global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards a serial number and a callback to Java writeBreathCheckSerialNumber, with
			// the same string handling as the other string writes.
			const string __id = "writeBreathCheckSerialNumber.(Ljava/lang/String;Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			// A local Java string reference, created before the try block so that cleanup only
			// runs on a reference that exists.
			IntPtr native_newSerialNumber = JNIEnv.NewString (newSerialNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 holds the local string reference.
				__args [0] = new JniArgumentValue (native_newSerialNumber);
				__args [1] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call; no result is read.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local string reference whether or not the call throws.
				JNIEnv.DeleteLocalRef (native_newSerialNumber);
				// Keeps the callback alive across the call.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='writeExitErrorState' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("writeExitErrorState", "(ZLcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void WriteExitErrorState (bool enable, global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards a boolean and a callback to Java writeExitErrorState; the boolean is passed
			// as 1 for true and 0 for false.
			const string __id = "writeExitErrorState.(ZLcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A primitive slot with no reference to manage.
				__args [0] = new JniArgumentValue (enable);
				__args [1] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call on the Java object.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only the callback needs KeepAlive.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='writeFirmwarePartNumber' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("writeFirmwarePartNumber", "(Ljava/lang/String;Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void WriteFirmwarePartNumber (string? firmwarePartNumber, global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards a part number and a callback to Java writeFirmwarePartNumber.
			const string __id = "writeFirmwarePartNumber.(Ljava/lang/String;Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			// The .NET string becomes a local Java string reference for the call.
			IntPtr native_firmwarePartNumber = JNIEnv.NewString (firmwarePartNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 holds the string, slot 1 the callback.
				__args [0] = new JniArgumentValue (native_firmwarePartNumber);
				__args [1] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Returns void.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The local string reference is released in every case.
				JNIEnv.DeleteLocalRef (native_firmwarePartNumber);
				// Keeps the callback reachable until Java returns.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='writeInactivityTime' and count(parameter)=2 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("writeInactivityTime", "(Ljava/lang/Integer;Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void WriteInactivityTime (global::Java.Lang.Integer? newInactivityTime, global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards a boxed java.lang.Integer and a callback to Java writeInactivityTime.
			// Passing new Java.Lang.Integer(30), for example, sends a Java Integer holding 30.
			const string __id = "writeInactivityTime.(Ljava/lang/Integer;Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Integer is passed as an object reference, not a primitive int, so null is
				// allowed by the signature and reaches Java as null.
				__args [0] = new JniArgumentValue ((newInactivityTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newInactivityTime).Handle);
				__args [1] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call with no return value.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The Integer wrapper is Java-backed and must stay reachable for the call.
				GC.KeepAlive (newInactivityTime);
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='writeInactivityTimerReset' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("writeInactivityTimerReset", "(ZLcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void WriteInactivityTimerReset (bool enable, global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards a boolean and a callback to Java writeInactivityTimerReset.
			const string __id = "writeInactivityTimerReset.(ZLcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The boolean goes in slot 0 as a JNI boolean.
				__args [0] = new JniArgumentValue (enable);
				__args [1] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Returns void.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only the callback is kept alive; the boolean needs no reference.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='writeInitiateDFU' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("writeInitiateDFU", "(ZLcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void WriteInitiateDFU (bool enable, global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards a boolean and a callback to Java writeInitiateDFU.
			const string __id = "writeInitiateDFU.(ZLcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 gets 1 for true, 0 for false.
				__args [0] = new JniArgumentValue (enable);
				__args [1] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call through the cached ID.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback alive across the call.
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='writeLedColor' and count(parameter)=2 and parameter[1][@type='com.bellevia.breathcheck.model.LedColor'] and parameter[2][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("writeLedColor", "(Lcom/bellevia/breathcheck/model/LedColor;Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void WriteLedColor (global::Com.Bellevia.Breathcheck.Model.LedColor? ledColor, global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards a LedColor object and a callback to Java writeLedColor.
			const string __id = "writeLedColor.(Lcom/bellevia/breathcheck/model/LedColor;Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The color's handle, or zero for null.
				__args [0] = new JniArgumentValue ((ledColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ledColor).Handle);
				__args [1] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Returns void.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the LedColor wrapper reachable until Java returns.
				GC.KeepAlive (ledColor);
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='writeLedState' and count(parameter)=2 and parameter[1][@type='com.bellevia.breathcheck.model.LedState'] and parameter[2][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("writeLedState", "(Lcom/bellevia/breathcheck/model/LedState;Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void WriteLedState (global::Com.Bellevia.Breathcheck.Model.LedState? ledState, global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards a LedState object and a callback to Java writeLedState.
			const string __id = "writeLedState.(Lcom/bellevia/breathcheck/model/LedState;Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null becomes zero; otherwise the LedState's Java handle is passed.
				__args [0] = new JniArgumentValue ((ledState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ledState).Handle);
				__args [1] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call on the Java object.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the LedState wrapper alive for the call.
				GC.KeepAlive (ledState);
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='writeMaximumPressure' and count(parameter)=2 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("writeMaximumPressure", "(Ljava/lang/Integer;Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void WriteMaximumPressure (global::Java.Lang.Integer? newMaximumPressure, global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards a boxed Integer and a callback to Java writeMaximumPressure. The value must
			// be a Java.Lang.Integer, not a .NET int.
			const string __id = "writeMaximumPressure.(Ljava/lang/Integer;Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Passed as an object reference; null reaches Java as null.
				__args [0] = new JniArgumentValue ((newMaximumPressure == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newMaximumPressure).Handle);
				__args [1] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Returns void.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Integer wrapper alive across the call.
				GC.KeepAlive (newMaximumPressure);
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='writeMinimumBreathVolume' and count(parameter)=2 and parameter[1][@type='java.lang.Float'] and parameter[2][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("writeMinimumBreathVolume", "(Ljava/lang/Float;Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void WriteMinimumBreathVolume (global::Java.Lang.Float? newMinimumBreathVolume, global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards a boxed java.lang.Float and a callback to Java writeMinimumBreathVolume.
			// Passing new Java.Lang.Float(1.5f) sends a Float holding 1.5.
			const string __id = "writeMinimumBreathVolume.(Ljava/lang/Float;Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// An object reference, so null is allowed and passed as zero.
				__args [0] = new JniArgumentValue ((newMinimumBreathVolume == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newMinimumBreathVolume).Handle);
				__args [1] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call through the cached ID.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Float wrapper reachable until Java returns.
				GC.KeepAlive (newMinimumBreathVolume);
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='writeMinimumPressure' and count(parameter)=2 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("writeMinimumPressure", "(Ljava/lang/Integer;Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void WriteMinimumPressure (global::Java.Lang.Integer? newMinimumPressure, global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards a boxed Integer and a callback to Java writeMinimumPressure, with the same
			// layout as WriteMaximumPressure.
			const string __id = "writeMinimumPressure.(Ljava/lang/Integer;Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Integer's handle, or zero.
				__args [0] = new JniArgumentValue ((newMinimumPressure == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newMinimumPressure).Handle);
				__args [1] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Returns void.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Integer wrapper alive for the call.
				GC.KeepAlive (newMinimumPressure);
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice']/method[@name='writePressureConstants' and count(parameter)=2 and parameter[1][@type='com.bellevia.breathcheck.model.PressureConstants'] and parameter[2][@type='com.bellevia.breathcheck.operation.OperationCallback']]"
		[Register ("writePressureConstants", "(Lcom/bellevia/breathcheck/model/PressureConstants;Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
		public unsafe void WritePressureConstants (global::Com.Bellevia.Breathcheck.Model.PressureConstants? pressureConstants, global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? operationCallback)
		{
			// Forwards a PressureConstants object and a callback to Java writePressureConstants.
			const string __id = "writePressureConstants.(Lcom/bellevia/breathcheck/model/PressureConstants;Lcom/bellevia/breathcheck/operation/OperationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Passed by handle; null becomes zero.
				__args [0] = new JniArgumentValue ((pressureConstants == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pressureConstants).Handle);
				__args [1] = new JniArgumentValue ((operationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationCallback).Handle);
				// Virtual call on the Java object.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the PressureConstants wrapper alive until Java returns.
				GC.KeepAlive (pressureConstants);
				GC.KeepAlive (operationCallback);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice.WrappedBatteryLevelCallback']"
		[global::Android.Runtime.Register ("com/bellevia/breathcheck/operation/BreathCheckDevice$WrappedBatteryLevelCallback", DoNotGenerateAcw=true)]
		public class WrappedBatteryLevelCallback : global::Java.Lang.Object, global::Com.Bellevia.Breathcheck.Operation.IOperationCallback {
			/// <summary>
			/// The nested class has its own lookup, keyed on the nested Java name with the $
			/// separator. Inside this class, _members refers to this field, not to the outer
			/// class's, which resolves against a different Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/breathcheck/operation/BreathCheckDevice$WrappedBatteryLevelCallback", typeof (WrappedBatteryLevelCallback));

			/// <summary>
			/// Class handle of the nested Java class, owned by its lookup.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the nested class's lookup to the base runtime.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The Java class the runtime uses as the boundary when choosing virtual or non-virtual
			/// calls for this class and its subclasses.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Unlike the outer class, this type is not sealed. A managed subclass has a different
			/// runtime type, which makes the base OnFailure and OnSuccess calls below non-virtual.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object. It is protected so a managed subclass can chain to
			/// it, and the runtime uses it when Java hands such an object to managed code.
			/// </summary>
			protected WrappedBatteryLevelCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates the Java object around another OperationCallback. The new object implements
			/// IOperationCallback itself, so it can be passed anywhere the device methods take a
			/// callback.
			/// </summary>
			[Register (".ctor", "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V", "")]
			public unsafe WrappedBatteryLevelCallback (global::Com.Bellevia.Breathcheck.Operation.IOperationCallback? callback)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lcom/bellevia/breathcheck/operation/OperationCallback;)V";

				// A subclass instance created from Java can arrive with its handle already set.
				// Returning then keeps one Java object per wrapper.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// One slot for the wrapped callback.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes zero; a non-Java implementation throws InvalidCastException at
					// the cast.
					__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
					// this.GetType() can be a managed subclass here, so the runtime may create an
					// instance of that subclass's Java class. With FinishCreateInstance, the
					// constructor for __id runs once.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
					// Takes ownership of the returned local reference before construction
					// completes.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction against the handle just set.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the wrapped callback's wrapper alive until the Java constructor has
					// returned.
					GC.KeepAlive (callback);
				}
			}

			/// <summary>
			/// Cached delegate for calls from Java into onFailure. It is created on first request
			/// and held by this static field, so it is not collected while Java can still call
			/// through it.
			/// </summary>
			static Delegate? cb_onFailure_Lcom_bellevia_breathcheck_operation_OperationError_;
			/// <summary>
			/// This is the handler name in OnFailure's Register attribute. The runtime calls it
			/// when wiring Java's onFailure to managed code for a subclass that overrides it.
			/// </summary>
			static Delegate GetOnFailure_Lcom_bellevia_breathcheck_operation_OperationError_Handler ()
			{
				// Creates the delegate only while the field is null; later requests get the same
				// instance.
				if (cb_onFailure_Lcom_bellevia_breathcheck_operation_OperationError_ == null)
					cb_onFailure_Lcom_bellevia_breathcheck_operation_OperationError_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnFailure_Lcom_bellevia_breathcheck_operation_OperationError_));
				return cb_onFailure_Lcom_bellevia_breathcheck_operation_OperationError_;
			}

			/// <summary>
			/// Entry point when Java calls onFailure on an object bound to managed code. It
			/// recovers the managed peer for the Java this, wraps the error, and calls the virtual
			/// OnFailure so an override runs.
			/// </summary>
			static void n_OnFailure_Lcom_bellevia_breathcheck_operation_OperationError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_operationError)
			{
				// DoNotTransfer because both references belong to the current JNI call frame,
				// which frees them when it returns. The wrapper only borrows them.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Operation.BreathCheckDevice.WrappedBatteryLevelCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null Java error arrives as a null managed argument.
				var operationError = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Operation.OperationError> (native_operationError, JniHandleOwnership.DoNotTransfer);
				// A virtual call, so a managed override runs if there is one. Otherwise the base
				// version below calls the Java method.
				__this.OnFailure (operationError);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice.WrappedBatteryLevelCallback']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.operation.OperationError']]"
			[Register ("onFailure", "(Lcom/bellevia/breathcheck/operation/OperationError;)V", "GetOnFailure_Lcom_bellevia_breathcheck_operation_OperationError_Handler")]
			public virtual unsafe void OnFailure (global::Com.Bellevia.Breathcheck.Operation.OperationError? operationError)
			{
				// The base OnFailure calls Java onFailure. A managed override that calls
				// base.OnFailure ends up here.
				const string __id = "onFailure.(Lcom/bellevia/breathcheck/operation/OperationError;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The error's handle, or zero for null.
					__args [0] = new JniArgumentValue ((operationError == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationError).Handle);
					// For an object of exactly this class this is a normal virtual call. For a
					// managed subclass it calls this Java class's onFailure non-virtually, so
					// control does not loop back into the override through the handler.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the error wrapper alive until the Java call has returned.
					GC.KeepAlive (operationError);
				}
			}

			/// <summary>
			/// Cached delegate for calls from Java into onSuccess. It is created once and kept
			/// alive by this static field.
			/// </summary>
			static Delegate? cb_onSuccess_Ljava_lang_Integer_;
			/// <summary>
			/// The handler name in OnSuccess's Register attribute, used when wiring Java's
			/// onSuccess to a managed override.
			/// </summary>
			static Delegate GetOnSuccess_Ljava_lang_Integer_Handler ()
			{
				// Reuses the cached delegate after the first request.
				if (cb_onSuccess_Ljava_lang_Integer_ == null)
					cb_onSuccess_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnSuccess_Ljava_lang_Integer_));
				return cb_onSuccess_Ljava_lang_Integer_;
			}

			/// <summary>
			/// Entry point when Java calls onSuccess on an object bound to managed code. It finds
			/// the managed peer and passes the value on as a java.lang.Integer wrapper.
			/// </summary>
			static void n_OnSuccess_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
			{
				// Borrows the Java this reference for the duration of the call without taking
				// ownership.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Operation.BreathCheckDevice.WrappedBatteryLevelCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the incoming reference as a Java.Lang.Integer without taking ownership; a
				// null Java value gives null.
				var @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native__object, JniHandleOwnership.DoNotTransfer);
				// Virtual dispatch to OnSuccess, so an override runs if there is one.
				__this.OnSuccess (@object);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='BreathCheckDevice.WrappedBatteryLevelCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("onSuccess", "(Ljava/lang/Integer;)V", "GetOnSuccess_Ljava_lang_Integer_Handler")]
			public virtual unsafe void OnSuccess (global::Java.Lang.Integer? @object)
			{
				// The base OnSuccess calls Java onSuccess with an Integer. The key must name
				// java.lang.Integer, matching the Java overload exactly.
				const string __id = "onSuccess.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The Integer's handle, or zero for null.
					__args [0] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
					// The call is virtual for this exact class and non-virtual for a managed
					// subclass, as in OnFailure, so base calls do not recurse.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Integer wrapper reachable until Java returns.
					GC.KeepAlive (@object);
				}
			}

			/// <summary>
			/// IOperationCallback.OnSuccess takes a plain Java object; this forwards it to the
			/// Integer-typed OnSuccess. JavaCast checks the Java type, so an argument that is not a
			/// java.lang.Integer fails with an exception here instead of reaching OnSuccess.
			/// </summary>
			void global::Com.Bellevia.Breathcheck.Operation.IOperationCallback.OnSuccess (global::Java.Lang.Object? p0)
			{
				// After the cast, the call goes through the virtual OnSuccess, so managed code
				// calling through the interface also reaches any override.
				OnSuccess (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Integer> (p0));
			}
		}

	}
}
