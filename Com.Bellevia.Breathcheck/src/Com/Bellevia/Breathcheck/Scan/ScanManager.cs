/*
 * Lets .NET code drive a Java scanner for BreathCheck devices through a sealed wrapper whose every
 * method forwards over JNI to the matching instance method of
 * com/bellevia/breathcheck/scan/ScanManager. A caller builds it from an Android Context, which
 * creates the Java object. The caller then hands it a callback and starts one of four scan modes:
 * plain scan, connect to the first device, connect to a given serial number, or scan and update
 * through an UpdateManager. StopScan ends the scan. None of the start methods returns a result,
 * and all calls share the static _members table, which resolves the Java method IDs by name and
 * signature.
 */
using System;

namespace Com.Bellevia.Breathcheck.Scan {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.breathcheck.scan']/class[@name='ScanManager']"
	[global::Android.Runtime.Register ("com/bellevia/breathcheck/scan/ScanManager", DoNotGenerateAcw=true)]
	public sealed class ScanManager : global::Java.Lang.Object {

		/// <summary>
		/// Shared by every instance; if its class name does not match the Java class, every call
		/// below fails to resolve.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bellevia/breathcheck/scan/ScanManager", typeof (ScanManager));

		/// <summary>
		/// JNI class handle of the Java ScanManager, read from the peer type in _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe to re-create instance of this type with the default constructor replacing RequiresUnreferencedCode since all JNI types were preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the Java.Lang.Object base this class's member table, so inherited calls
			// resolve against ScanManager's Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe to re-create instance of this type with the default constructor replacing RequiresUnreferencedCode since all JNI types were preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType name this binding's own Java class and managed type
			// for the runtime, both from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe to re-create instance of this type with the default constructor replacing RequiresUnreferencedCode since all JNI types were preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java ScanManager that already exists, such as one returned across JNI; transfer
		/// decides who owns the incoming reference.
		/// </summary>
		internal ScanManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.breathcheck.scan']/class[@name='ScanManager']/constructor[@name='ScanManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satisfy \'DynamicallyAccessedMembersAttribute\' in call to target method. The parameter of method does not have matching annotations.", Justification = "It is safe to invoke JavaObject..ctor since all it does is invoke newobj with different arguments.")]
		public unsafe ScanManager (global::Android.Content.Context context)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Constructors are keyed by JNI signature alone, here one Context argument and a void
			// return.
			const string __id = "(Landroid/content/Context;)V";

			// The base call leaves no handle, so a non-zero handle here means a Java object is
			// already attached to this wrapper. Creating a second one would replace it, so
			// construction stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null context is passed as a zero handle, which reaches the Java constructor as
				// null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
				// StartCreateInstance creates the Java object for this wrapper's runtime type and
				// returns a local reference. SetHandle adopts it with TransferLocalRef, so the
				// wrapper holds a lasting reference and the local one is released.
				// FinishCreateInstance then completes construction on this wrapper's handle, so
				// the three steps must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed context reachable until the Java constructor returns, because
				// __args holds only its raw handle.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.scan']/class[@name='ScanManager']/method[@name='setBreathCheckAPICallback' and count(parameter)=1 and parameter[1][@type='com.bellevia.breathcheck.BreathCheckAPICallback']]"
		[global::Android.Runtime.Register ("setBreathCheckAPICallback", "(Lcom/bellevia/breathcheck/BreathCheckAPICallback;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe to re-create instance of this type with the default constructor replacing RequiresUnreferencedCode since all JNI types were preserved.")]
		public unsafe void SetBreathCheckAPICallback (global::Com.Bellevia.Breathcheck.IBreathCheckAPICallback breathCheckAPICallback)
		{
			const string __id = "setBreathCheckAPICallback.(Lcom/bellevia/breathcheck/BreathCheckAPICallback;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The managed interface value is cast to Java.Lang.Object to get its handle, so a
			// non-null implementation that does not derive from Java.Lang.Object throws
			// InvalidCastException before any Java call is made.
			__args [0] = new global::Java.Interop.JniArgumentValue ((breathCheckAPICallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) breathCheckAPICallback).Handle);
			try {
				// InvokeAbstractVoidMethod dispatches virtually, running whatever
				// setBreathCheckAPICallback the Java object's actual class defines.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Holds the callback wrapper alive across the call; a null callback reaches Java
				// as null.
				global::System.GC.KeepAlive (breathCheckAPICallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.scan']/class[@name='ScanManager']/method[@name='startScan' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startScan", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe to re-create instance of this type with the default constructor replacing RequiresUnreferencedCode since all JNI types were preserved.")]
		public unsafe void StartScan ()
		{
			const string __id = "startScan.()V";
				try {
					// No arguments, so null is passed in place of an argument array and nothing
					// needs releasing afterwards.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
				} finally {
				}
			}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.scan']/class[@name='ScanManager']/method[@name='startScanAndConnectToDeviceWithSerialNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("startScanAndConnectToDeviceWithSerialNumber", "(Ljava/lang/String;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe to re-create instance of this type with the default constructor replacing RequiresUnreferencedCode since all JNI types were preserved.")]
		public unsafe void StartScanAndConnectToDeviceWithSerialNumber (string serialNumber)
		{
			const string __id = "startScanAndConnectToDeviceWithSerialNumber.(Ljava/lang/String;)V";
			// The serial number becomes a Java string held as a JNI local reference, freed in the
			// finally block whether the call returns or throws. No KeepAlive is needed because no
			// managed wrapper is passed.
			IntPtr native_serialNumber = global::Android.Runtime.JNIEnv.NewString (serialNumber);
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_serialNumber);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_serialNumber);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.scan']/class[@name='ScanManager']/method[@name='startScanAndConnectToFirstDevice' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startScanAndConnectToFirstDevice", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe to re-create instance of this type with the default constructor replacing RequiresUnreferencedCode since all JNI types were preserved.")]
		public unsafe void StartScanAndConnectToFirstDevice ()
		{
			const string __id = "startScanAndConnectToFirstDevice.()V";
				try {
					// Same argument-free call pattern as StartScan, for the
					// connect-to-first-device mode.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
				} finally {
				}
			}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.scan']/class[@name='ScanManager']/method[@name='startScanAndUpdate' and count(parameter)=2 and parameter[1][@type='com.bellevia.breathcheck.update.UpdateManager'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("startScanAndUpdate", "(Lcom/bellevia/breathcheck/update/UpdateManager;Ljava/lang/String;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe to re-create instance of this type with the default constructor replacing RequiresUnreferencedCode since all JNI types were preserved.")]
		public unsafe void StartScanAndUpdate (global::Com.Bellevia.Breathcheck.Update.UpdateManager updateManager, string serialNumber)
		{
			const string __id = "startScanAndUpdate.(Lcom/bellevia/breathcheck/update/UpdateManager;Ljava/lang/String;)V";
			// The string is converted before the stack array is filled. Slots in __args must
			// follow the Java signature, with the UpdateManager first and then the String.
			IntPtr native_serialNumber = global::Android.Runtime.JNIEnv.NewString (serialNumber);
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((updateManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateManager).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_serialNumber);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both cleanups run even if the Java call throws: the local string reference is
				// deleted, and the UpdateManager wrapper stays reachable until this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_serialNumber);
				global::System.GC.KeepAlive (updateManager);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.scan']/class[@name='ScanManager']/method[@name='stopScan' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopScan", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe to re-create instance of this type with the default constructor replacing RequiresUnreferencedCode since all JNI types were preserved.")]
		public unsafe void StopScan ()
		{
			const string __id = "stopScan.()V";
				try {
					// Dispatches stopScan to the Java object with no arguments and nothing to
					// release afterwards.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
				} finally {
				}
			}
	}
}
