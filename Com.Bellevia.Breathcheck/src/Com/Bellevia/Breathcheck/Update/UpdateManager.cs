/*
 * Wraps the Java class com/bellevia/breathcheck/update/UpdateManager so .NET code can run and
 * steer an update on a BreathCheckDevice. Every method forwards over JNI, through the shared
 * _members table, to the Java instance method of the same name. An instance is made from an
 * Android Context, which creates the Java object. ExecuteUpdate pairs a device with a callback,
 * and SwitchToBootloaderMode pairs a device with a file path and a ScanManager, while
 * ScanManager.StartScanAndUpdate takes an UpdateManager in turn, so the two wrappers are used
 * together. AbortUpdate, PauseUpdate, ResumeUpdate and UnRegister pass nothing but the target
 * object.
 */
using System;

namespace Com.Bellevia.Breathcheck.Update {

	/// <java-name>
	/// com/bellevia/breathcheck/update/UpdateManager
	/// </java-name>
	[global::Android.Runtime.Register ("com/bellevia/breathcheck/update/UpdateManager", DoNotGenerateAcw=true)]
	public sealed class UpdateManager : global::Java.Lang.Object {

		/// <summary>
		/// Per-class table shared by every UpdateManager instance; it finds the Java class by this
		/// name and resolves the method IDs used below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bellevia/breathcheck/update/UpdateManager", typeof (UpdateManager));

		/// <summary>
		/// JNI class handle of the Java UpdateManager, taken from _members.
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
			// Returns this class's table so members inherited from Java.Lang.Object resolve
			// against the UpdateManager Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe to re-create instance of this type with the default constructor replacing RequiresUnreferencedCode since all JNI types were preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report this binding's own Java class and managed
			// type to the runtime, both read from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe to re-create instance of this type with the default constructor replacing RequiresUnreferencedCode since all JNI types were preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java UpdateManager reference handed over by the runtime; transfer sets
		/// who owns it.
		/// </summary>
		internal UpdateManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satisfy \'DynamicallyAccessedMembersAttribute\' in call to target method. The parameter of method does not have matching annotations.", Justification = "It is safe to invoke JavaObject..ctor since all it does is invoke newobj with different arguments.")]
		public unsafe UpdateManager (global::Android.Content.Context context)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// An attached handle means the Java object already exists for this wrapper, so no
			// second one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null context reaches Java as a null argument.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
				// Creates the Java object and adopts its local reference as this wrapper's handle
				// via TransferLocalRef, then finishes construction. SetHandle must come between
				// the two calls because the finish step works on this wrapper's handle.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The context wrapper stays reachable until the Java constructor returns or
				// throws.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.update']/class[@name='UpdateManager']/method[@name='abortUpdate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("abortUpdate", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe to re-create instance of this type with the default constructor replacing RequiresUnreferencedCode since all JNI types were preserved.")]
		public unsafe void AbortUpdate ()
		{
			const string __id = "abortUpdate.()V";
				try {
					// Invokes abortUpdate with no arguments; null stands in for the argument
					// array, and nothing needs releasing afterwards.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
				} finally {
				}
			}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.update']/class[@name='UpdateManager']/method[@name='executeUpdate' and count(parameter)=2 and parameter[1][@type='com.bellevia.breathcheck.operation.BreathCheckDevice'] and parameter[2][@type='com.bellevia.breathcheck.BreathCheckAPICallback']]"
		[global::Android.Runtime.Register ("executeUpdate", "(Lcom/bellevia/breathcheck/operation/BreathCheckDevice;Lcom/bellevia/breathcheck/BreathCheckAPICallback;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe to re-create instance of this type with the default constructor replacing RequiresUnreferencedCode since all JNI types were preserved.")]
		public unsafe void ExecuteUpdate (global::Com.Bellevia.Breathcheck.Operation.BreathCheckDevice breathCheckDevice, global::Com.Bellevia.Breathcheck.IBreathCheckAPICallback breathCheckAPICallback)
		{
			const string __id = "executeUpdate.(Lcom/bellevia/breathcheck/operation/BreathCheckDevice;Lcom/bellevia/breathcheck/BreathCheckAPICallback;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// Slots follow the signature order, BreathCheckDevice then BreathCheckAPICallback, and
			// a null device is passed as a null handle.
			__args [0] = new global::Java.Interop.JniArgumentValue ((breathCheckDevice == null) ? IntPtr.Zero : ((global::Java.Lang.Object) breathCheckDevice).Handle);
			// The callback interface is cast to Java.Lang.Object for its handle, so a non-null
			// implementation that does not derive from Java.Lang.Object throws
			// InvalidCastException here, before any Java call.
			__args [1] = new global::Java.Interop.JniArgumentValue ((breathCheckAPICallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) breathCheckAPICallback).Handle);
			try {
				// Dispatches virtually on the Java object; a Java exception comes back as a
				// managed exception after the finally block runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until the call has returned, because __args holds
				// only their raw handles.
				global::System.GC.KeepAlive (breathCheckDevice);
				global::System.GC.KeepAlive (breathCheckAPICallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.update']/class[@name='UpdateManager']/method[@name='pauseUpdate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pauseUpdate", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe to re-create instance of this type with the default constructor replacing RequiresUnreferencedCode since all JNI types were preserved.")]
		public unsafe void PauseUpdate ()
		{
			const string __id = "pauseUpdate.()V";
				try {
					// pauseUpdate and resumeUpdate are separate Java calls. This wrapper keeps no
					// paused flag, so the managed side records no pause state.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
				} finally {
				}
			}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.update']/class[@name='UpdateManager']/method[@name='resumeUpdate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resumeUpdate", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe to re-create instance of this type with the default constructor replacing RequiresUnreferencedCode since all JNI types were preserved.")]
		public unsafe void ResumeUpdate ()
		{
			const string __id = "resumeUpdate.()V";
				try {
					// Same argument-free pattern as PauseUpdate.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
				} finally {
				}
			}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.update']/class[@name='UpdateManager']/method[@name='switchToBootloaderMode' and count(parameter)=3 and parameter[1][@type='com.bellevia.breathcheck.operation.BreathCheckDevice'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.bellevia.breathcheck.scan.ScanManager']]"
		[global::Android.Runtime.Register ("switchToBootloaderMode", "(Lcom/bellevia/breathcheck/operation/BreathCheckDevice;Ljava/lang/String;Lcom/bellevia/breathcheck/scan/ScanManager;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe to re-create instance of this type with the default constructor replacing RequiresUnreferencedCode since all JNI types were preserved.")]
		public unsafe void SwitchToBootloaderMode (global::Com.Bellevia.Breathcheck.Operation.BreathCheckDevice breathCheckDevice, string filePath, global::Com.Bellevia.Breathcheck.Scan.ScanManager scanManager)
		{
			const string __id = "switchToBootloaderMode.(Lcom/bellevia/breathcheck/operation/BreathCheckDevice;Ljava/lang/String;Lcom/bellevia/breathcheck/scan/ScanManager;)V";
			// The file path becomes a JNI local string reference before the slots are filled, and
			// the finally block deletes it whatever the call's outcome.
			IntPtr native_filePath = global::Android.Runtime.JNIEnv.NewString (filePath);
			var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			// Slots follow the Java signature: device, path string, then ScanManager. A null
			// device or ScanManager is passed as a null handle.
			__args [0] = new global::Java.Interop.JniArgumentValue ((breathCheckDevice == null) ? IntPtr.Zero : ((global::Java.Lang.Object) breathCheckDevice).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_filePath);
			__args [2] = new global::Java.Interop.JniArgumentValue ((scanManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scanManager).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Cleanup covers all three arguments: the string's local reference is freed, and
				// the two object wrappers are kept alive up to this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
				global::System.GC.KeepAlive (breathCheckDevice);
				global::System.GC.KeepAlive (scanManager);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.update']/class[@name='UpdateManager']/method[@name='unRegister' and count(parameter)=0]"
		[global::Android.Runtime.Register ("unRegister", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe to re-create instance of this type with the default constructor replacing RequiresUnreferencedCode since all JNI types were preserved.")]
		public unsafe void UnRegister ()
		{
			const string __id = "unRegister.()V";
				try {
					// Calls unRegister on the Java object. The wrapper's own handle is not
					// released here, so disposing the wrapper remains a separate step.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
				} finally {
				}
			}
	}
}
