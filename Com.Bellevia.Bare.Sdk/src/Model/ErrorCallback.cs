/*
 * Exposes a Java callback class to C# so that managed code can subclass it, receive onCompleted
 * calls, and call the Java onFailure and onSuccess implementations. Calls run in both directions.
 * Managed members turn their arguments into JNI handles and invoke the Java method through the
 * shared _members table. The static n_ methods are JNI entry points: each finds the managed peer
 * of a Java object and forwards to the matching managed member. Each Get...Handler method builds
 * and caches one delegate for such an entry point, and ErrorCallbackInvoker gives a concrete type
 * for wrapping Java instances whose onCompleted is implemented in Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Bare.Sdk.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ErrorCallback']"
	[global::Android.Runtime.Register ("com/bellevia/bare/sdk/model/ErrorCallback", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
	public abstract class ErrorCallback : global::Java.Lang.Object, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback {
		// Binds the Java class name to this managed type. ErrorCallback's class lookup,
		// constructor and method calls all go through it, and it caches resolved method IDs under
		// strings such as "onFailure.(Lcom/...;)V".
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bare/sdk/model/ErrorCallback", typeof (ErrorCallback));

		// Delegate for the onCompleted entry point, filled at first request by the handler method
		// below and reused afterwards.
		static Delegate cb_onCompleted_Lcom_bellevia_bare_sdk_operation_OperationError_;

		// JNI handle of the Java class, resolved through _members.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Returning this type's own _members makes method invocations resolve their IDs against
		// this Java class.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType tell the invocation helpers which class this binding
		// covers. When the instance is a managed subclass, calls go nonvirtually to this Java
		// class's method, so an override that calls base does not loop back into itself.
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

		// Wraps an existing Java object; transfer says whether this peer takes over the given
		// reference or leaves it with the caller.
		protected ErrorCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ErrorCallback']/constructor[@name='ErrorCallback' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ErrorCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this managed object is
			// being attached to it, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass get an instance of its own Java class
				// rather than of ErrorCallback itself.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The handle is stored before FinishCreateInstance completes construction, so a
				// callback into managed code during construction finds this peer. TransferLocalRef
				// makes the peer own the reference and release the local one.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// This method is named in the Register attribute on OnCompleted. The runtime calls it when
		// it registers native methods for a Java class standing in for a managed subclass, and
		// gets back the delegate bound to onCompleted.
		static Delegate GetOnCompleted_Lcom_bellevia_bare_sdk_operation_OperationError_Handler ()
		{
			// Created lazily. JNINativeWrapper.CreateDelegate wraps n_OnCompleted so that
			// exceptions from the managed override are handled at the JNI boundary instead of
			// unwinding through Java frames.
			if (cb_onCompleted_Lcom_bellevia_bare_sdk_operation_OperationError_ == null)
				cb_onCompleted_Lcom_bellevia_bare_sdk_operation_OperationError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCompleted_Lcom_bellevia_bare_sdk_operation_OperationError_);
			return cb_onCompleted_Lcom_bellevia_bare_sdk_operation_OperationError_;
		}

		static void n_OnCompleted_Lcom_bellevia_bare_sdk_operation_OperationError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer, because the references belong to the JNI call. The lookup returns the
			// managed object already attached to this Java object, and ! assumes one exists.
			global::Com.Bellevia.Bare.Sdk.Model.ErrorCallback __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ErrorCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The error may be null, and OnCompleted receives it as is.
			global::Com.Bellevia.Bare.Sdk.Operation.OperationError? p0 = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Operation.OperationError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCompleted (p0);
		}

		// Subclasses must implement this; Java calls to onCompleted on a managed subclass arrive
		// here through n_OnCompleted.
		[global::Android.Runtime.Register ("onCompleted", "(Lcom/bellevia/bare/sdk/operation/OperationError;)V", "GetOnCompleted_Lcom_bellevia_bare_sdk_operation_OperationError_Handler")]
		public abstract void OnCompleted (global::Com.Bellevia.Bare.Sdk.Operation.OperationError p0);

		// Same lazy-delegate pattern as onCompleted, used when a managed subclass overrides
		// OnFailure.
		static Delegate cb_onFailure_Lcom_bellevia_bare_sdk_operation_OperationError_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lcom_bellevia_bare_sdk_operation_OperationError_Handler ()
		{
			if (cb_onFailure_Lcom_bellevia_bare_sdk_operation_OperationError_ == null)
				cb_onFailure_Lcom_bellevia_bare_sdk_operation_OperationError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFailure_Lcom_bellevia_bare_sdk_operation_OperationError_);
			return cb_onFailure_Lcom_bellevia_bare_sdk_operation_OperationError_;
		}

		static void n_OnFailure_Lcom_bellevia_bare_sdk_operation_OperationError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_operationError)
		{
			global::Com.Bellevia.Bare.Sdk.Model.ErrorCallback __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ErrorCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Bellevia.Bare.Sdk.Operation.OperationError? operationError = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Operation.OperationError> (native_operationError, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (operationError);
		}
#pragma warning restore 0169

		// Entry-point delegate for onSuccess; the Java signature takes Object because the type
		// parameter T is erased in Java.
		static Delegate cb_onSuccess_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Ljava_lang_Object_Handler ()
		{
			if (cb_onSuccess_Ljava_lang_Object_ == null)
				cb_onSuccess_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Ljava_lang_Object_);
			return cb_onSuccess_Ljava_lang_Object_;
		}

		static void n_OnSuccess_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
		{
			global::Com.Bellevia.Bare.Sdk.Model.ErrorCallback __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ErrorCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (@object);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ErrorCallback']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.bellevia.bare.sdk.operation.OperationError']]"
		[global::Android.Runtime.Register ("onFailure", "(Lcom/bellevia/bare/sdk/operation/OperationError;)V", "GetOnFailure_Lcom_bellevia_bare_sdk_operation_OperationError_Handler")]
		public virtual unsafe void OnFailure (global::Com.Bellevia.Bare.Sdk.Operation.OperationError? operationError)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null error is passed as a zero handle, which Java sees as null. Otherwise the
				// wrapper's existing handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((operationError == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationError).Handle);
				// Calls the Java onFailure; the helper picks virtual or nonvirtual dispatch from
				// the instance's type, as ThresholdType sets up.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onFailure.(Lcom/bellevia/bare/sdk/operation/OperationError;)V", this, __args);
			} finally {
				// Keeps the wrapper alive until the Java call returns, since only its raw handle
				// is held in the argument array.
				GC.KeepAlive (operationError);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ErrorCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='T']]"
		[global::Android.Runtime.Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler")]
		public virtual unsafe void OnSuccess (global::Java.Lang.Object? @object)
		{
			// Unlike OnFailure, this converts the object to a fresh local reference; null gives a
			// zero handle.
			IntPtr native_object = JNIEnv.ToLocalJniHandle (@object);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_object);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSuccess.(Ljava/lang/Object;)V", this, __args);
			} finally {
				// The local reference made above is released here even if the call throws, since
				// local references are limited per JNI frame.
				JNIEnv.DeleteLocalRef (native_object);
				GC.KeepAlive (@object);
			}
		}

	}

	/// <summary>
	/// The same Java class is registered again for this concrete subclass, so a Java object of that
	/// class can get a managed peer even though ErrorCallback is abstract in C#.
	/// </summary>
	[global::Android.Runtime.Register ("com/bellevia/bare/sdk/model/ErrorCallback", DoNotGenerateAcw=true)]
	internal class ErrorCallbackInvoker : ErrorCallback {

		/// <summary>
		/// Keyed to ErrorCallbackInvoker so that ThresholdType matches this class and its calls use
		/// virtual dispatch into Java.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bare/sdk/model/ErrorCallback", typeof (ErrorCallbackInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java handle; it attaches to the existing object rather
		/// than creating one.
		/// </summary>
		public ErrorCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ErrorCallback']/method[@name='onCompleted' and count(parameter)=1 and parameter[1][@type='com.bellevia.bare.sdk.operation.OperationError']]"
		[global::Android.Runtime.Register ("onCompleted", "(Lcom/bellevia/bare/sdk/operation/OperationError;)V", "GetOnCompleted_Lcom_bellevia_bare_sdk_operation_OperationError_Handler")]
		public override unsafe void OnCompleted (global::Com.Bellevia.Bare.Sdk.Operation.OperationError? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes onCompleted on the Java object by virtual dispatch, reaching whichever
				// Java class implements it; there is no managed base implementation to call.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onCompleted.(Lcom/bellevia/bare/sdk/operation/OperationError;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
