/*
 * Wraps an existing Java class that implements OperationCallback and is built around another
 * OperationCallback. Managed code can create it, call its onSuccess and onFailure, and receive
 * those calls when a managed subclass overrides them. Outgoing calls pack their arguments into a
 * stack-allocated JNI argument array and go through the shared _members table, keyed by
 * name-plus-descriptor strings. Incoming calls arrive through lazily cached delegates whose getter
 * names appear in the Register attributes; the static n_ methods rewrap the raw JNI handles and
 * forward to the virtual managed methods. The untyped interface OnSuccess narrows its argument to
 * Integer first.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Bare.Sdk.Operation {
	public partial class Device {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bare.sdk.operation']/class[@name='Device']/class[@name='WrappedBatteryLevelCallback']"
		[global::Android.Runtime.Register ("com/bellevia/bare/sdk/operation/Device$WrappedBatteryLevelCallback", DoNotGenerateAcw=true)]
		public class WrappedBatteryLevelCallback : global::Java.Lang.Object, global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback {
			/// <summary>
			/// Exposes the JNI class reference that _members resolved, so code inside this assembly
			/// can reach the Java class without a second lookup.
			/// </summary>
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Used when a Java object already exists and needs a managed wrapper. transfer says
			/// whether this wrapper takes over the given JNI reference or leaves it with the
			/// caller.
			/// </summary>
			protected WrappedBatteryLevelCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// A single per-type table binds this wrapper to the Java class named in its Register
			/// attribute. The constructor and every JNI call in this class look up their Java
			/// member through it by a name-plus-descriptor key.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bare/sdk/operation/Device$WrappedBatteryLevelCallback", typeof (WrappedBatteryLevelCallback));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
			[global::Android.Runtime.Register (".ctor", "(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", "")]
			public unsafe WrappedBatteryLevelCallback (global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback? callback)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means the Java side created the object first and is now
				// attaching this wrapper. Creating a second Java instance here would leave one of
				// the two without a partner.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
					// Start creates the Java object, or only allocates it when GetType() is a
					// managed subclass. SetHandle then binds it to this wrapper and takes over the
					// local reference, and Finish runs any constructor call that Start deferred.
					// Finish depends on the handle already being set, so the order cannot change.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/bellevia/bare/sdk/operation/OperationCallback;)V", this, __args);
				} finally {
					// Keeps the managed callback reachable until the constructor returns, so its
					// Java handle stays valid while Java reads the argument.
					GC.KeepAlive (callback);
				}
			}

			static Delegate? cb_onFailure_Lcom_bellevia_bare_sdk_operation_OperationError_;
#pragma warning disable 0169
			static Delegate GetOnFailure_Lcom_bellevia_bare_sdk_operation_OperationError_Handler ()
			{
				// Creates the marshalling delegate on first request and caches it in the static
				// field. The Register attribute on OnFailure names this getter, which is how
				// Java's onFailure gets bound to n_OnFailure.
				if (cb_onFailure_Lcom_bellevia_bare_sdk_operation_OperationError_ == null)
					cb_onFailure_Lcom_bellevia_bare_sdk_operation_OperationError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFailure_Lcom_bellevia_bare_sdk_operation_OperationError_);
				return cb_onFailure_Lcom_bellevia_bare_sdk_operation_OperationError_;
			}

			static void n_OnFailure_Lcom_bellevia_bare_sdk_operation_OperationError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_operationError)
			{
				// Both handles belong to the incoming JNI call frame, so DoNotTransfer wraps them
				// without taking ownership. The call then goes to the virtual OnFailure, which
				// reaches any managed override.
				global::Com.Bellevia.Bare.Sdk.Operation.Device.WrappedBatteryLevelCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Operation.Device.WrappedBatteryLevelCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Bellevia.Bare.Sdk.Operation.OperationError? operationError = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Operation.OperationError> (native_operationError, JniHandleOwnership.DoNotTransfer)!;
				__this.OnFailure (operationError);
			}
#pragma warning restore 0169

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
			[global::Android.Runtime.Register ("onFailure", "(Lcom/bellevia/bare/sdk/operation/OperationError;)V", "GetOnFailure_Lcom_bellevia_bare_sdk_operation_OperationError_Handler")]
			public virtual unsafe void OnFailure (global::Com.Bellevia.Bare.Sdk.Operation.OperationError? operationError)
			{
				const string __id = "onFailure.(Lcom/bellevia/bare/sdk/operation/OperationError;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (operationError == null ? IntPtr.Zero : ((global::Java.Lang.Object) operationError).Handle);
					// The descriptor (Lcom/.../OperationError;)V means one object argument and a
					// void return. InvokeVirtualVoidMethod chooses between virtual and nonvirtual
					// JNI dispatch depending on whether this object's runtime type is exactly this
					// class.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (operationError);
				}
			}

			static Delegate? cb_onSuccess_Ljava_lang_Integer_;
#pragma warning disable 0169
			static Delegate GetOnSuccess_Ljava_lang_Integer_Handler ()
			{
				// Same lazy caching as the failure path, but bound to the onSuccess member whose
				// descriptor takes a java.lang.Integer.
				if (cb_onSuccess_Ljava_lang_Integer_ == null)
					cb_onSuccess_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Ljava_lang_Integer_);
				return cb_onSuccess_Ljava_lang_Integer_;
			}

			static void n_OnSuccess_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
			{
				global::Com.Bellevia.Bare.Sdk.Operation.Device.WrappedBatteryLevelCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Operation.Device.WrappedBatteryLevelCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The Integer argument is rewrapped the same way as the error on the failure path,
				// so a zero handle from Java arrives here as null.
				global::Java.Lang.Integer? @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native__object, JniHandleOwnership.DoNotTransfer)!;
				__this.OnSuccess (@object);
			}
#pragma warning restore 0169

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RegisterAttribute' usage on override methods is not supported", Justification = "Interface and overridden methods are preserved")]
			[global::Android.Runtime.Register ("onSuccess", "(Ljava/lang/Integer;)V", "GetOnSuccess_Ljava_lang_Integer_Handler")]
			public virtual unsafe void OnSuccess (global::Java.Lang.Integer? @object)
			{
				const string __id = "onSuccess.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
					// Calls Java onSuccess with the Integer handle in slot 0; a null value is sent
					// as a zero handle.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (@object);
				}
			}

			void global::Com.Bellevia.Bare.Sdk.Operation.IOperationCallback.OnSuccess (global::Java.Lang.Object? p0)
			{
				// Satisfies the untyped interface member by casting the Java object to Integer
				// with JavaCast and passing it to the typed overload. Both entry points therefore
				// end in the same Java onSuccess call.
				OnSuccess (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Integer> (p0));
			}
		}
	}
}
