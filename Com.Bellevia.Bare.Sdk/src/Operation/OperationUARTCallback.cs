/*
 * Exposes a Java class to .NET through JNI, in both directions. OnUpdate and SetCallback call the
 * Java methods. The static n_ methods are the entry points Java calls back into, found through the
 * handler names in each Register attribute. Each entry point wraps the Java object and its
 * arguments as managed values, then calls the matching virtual method, so a managed subclass that
 * overrides OnUpdate or SetCallback receives calls made from Java. All members resolve the Java
 * class and its methods through the shared static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Bare.Sdk.Operation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bare.sdk.operation']/class[@name='OperationUARTCallback']"
	[global::Android.Runtime.Register("com/bellevia/bare/sdk/operation/OperationUARTCallback", DoNotGenerateAcw=true)]
	public class OperationUARTCallback : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class reference that _members holds; it stays the same for the life
		/// of the process.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base Java.Lang.Object which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer states whether this wrapper takes
		/// ownership of that reference.
		/// </summary>
		protected OperationUARTCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bare.sdk.operation']/class[@name='OperationUARTCallback']/constructor[@name='OperationUARTCallback' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OperationUARTCallback ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java object exists, so a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the runtime type, binds its local reference to
				// this wrapper, and only then runs the ()V constructor, so the wrapper is bound
				// before the constructor runs.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached marshalling delegate for onUpdate, built on first request and reused afterwards.
		/// </summary>
		static Delegate? cb_onUpdate_arrayB;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetOnUpdate_arrayBHandler ()
		{
			if (cb_onUpdate_arrayB == null)
				cb_onUpdate_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnUpdate_arrayB);
			return cb_onUpdate_arrayB;
		}

		/// <summary>
		/// Called from Java when onUpdate runs on this object; finds the existing managed wrapper
		/// and dispatches to the virtual OnUpdate.
		/// </summary>
		static void n_OnUpdate_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationUARTCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java byte array into a new managed array; the Java array itself is not
			// handed over.
			var data = (byte[]?)global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnUpdate (data);
			// Writes any changes OnUpdate made to the managed copy back into the Java array, so
			// the Java caller sees them.
			if (data != null)
				global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.operation']/class[@name='OperationUARTCallback']/method[@name='onUpdate' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("onUpdate", "([B)V", "GetOnUpdate_arrayBHandler")]
		public virtual unsafe void OnUpdate (byte[]? data)
		{
			// Copies data into a new Java array, because Java cannot read the managed array
			// directly.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onUpdate.([B)V", this, __args);
			} finally {
				// For non-null data, copies back any bytes Java changed, then frees the local
				// reference so local references do not build up on repeated calls.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data from being collected until the Java call has returned.
				GC.KeepAlive (data);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_setCallback_Lcom_bellevia_bare_sdk_operation_OperationCallback_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetCallback_Lcom_bellevia_bare_sdk_operation_OperationCallback_Handler ()
		{
			if (cb_setCallback_Lcom_bellevia_bare_sdk_operation_OperationCallback_ == null)
				cb_setCallback_Lcom_bellevia_bare_sdk_operation_OperationCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCallback_Lcom_bellevia_bare_sdk_operation_OperationCallback_);
			return cb_setCallback_Lcom_bellevia_bare_sdk_operation_OperationCallback_;
		}

		/// <summary>
		/// Called from Java when setCallback runs; wraps the Java callback as IOperationCallback
		/// before dispatching to SetCallback.
		/// </summary>
		static void n_SetCallback_Lcom_bellevia_bare_sdk_operation_OperationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationUARTCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var callback = global::Java.Lang.Object.GetObject<Com.Bellevia.Bare.Sdk.Operation.IOperationCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCallback (callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.operation']/class[@name='OperationUARTCallback']/method[@name='setCallback' and count(parameter)=1 and parameter[1][@type='com.bellevia.bare.sdk.operation.OperationCallback']]"
		[global::Android.Runtime.Register ("setCallback", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "GetSetCallback_Lcom_bellevia_bare_sdk_operation_OperationCallback_Handler")]
		public virtual unsafe void SetCallback (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback is passed as a null Java reference; otherwise the callback must
				// be a Java.Lang.Object, or this cast throws.
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCallback.(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Binds this type to the named Java class; every constructor, method and property above
		/// resolves through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bare/sdk/operation/OperationUARTCallback", typeof (OperationUARTCallback));
	}
}
