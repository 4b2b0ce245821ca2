/*
 * Wraps a Java alert-dialog helper for C#. Static SetDialog overloads pass a Context, a message, a
 * title and, optionally, a callback and button labels to the matching Java static method. A nested
 * interface describes the two-method dialog callback. Its invoker class lets managed code call a
 * Java object that implements the interface, and it supplies the delegates Java uses to call a
 * managed implementation. The invoker keeps a global reference to the wrapped object's Java class,
 * looks up method IDs on first use and releases that reference in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Services {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradenexAlertDialog']"
	[global::Android.Runtime.Register ("com/bradenex/androidapi/services/BradenexAlertDialog", DoNotGenerateAcw=true)]
	public partial class BradenexAlertDialog : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table for the outer Java class. The constructor and the SetDialog overloads
		/// resolve their Java methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/services/BradenexAlertDialog", typeof (BradenexAlertDialog));

		/// <summary>
		/// Raw jclass handle for the outer Java class, taken from the cached peer type.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own table so the base class resolves members against this Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base class which Java class this wrapper binds, so it can tell this exact type
		/// apart from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the bound Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the wrapper takes over the
		/// incoming JNI reference.
		/// </summary>
		protected BradenexAlertDialog (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradenexAlertDialog']/constructor[@name='BradenexAlertDialog' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BradenexAlertDialog () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, for example during activation of a subclass, no new
			// Java object is made.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// The start step allocates an instance, using the runtime type so a subclass gets its
			// own Java peer. SetHandle then binds it, and the finish step runs the ()V constructor
			// where a subclass needs it.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The local reference from the start step passes to the wrapper here, so it must not
			// be deleted elsewhere.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradenexAlertDialog']/interface[@name='BradenexAlertDialog.BradenexDialogCallback']"
		[Register ("com/bradenex/androidapi/services/BradenexAlertDialog$BradenexDialogCallback", "", "Com.Bradenex.Androidapi.Services.BradenexAlertDialog/IBradenexDialogCallbackInvoker")]
		public partial interface IBradenexDialogCallback : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradenexAlertDialog']/interface[@name='BradenexAlertDialog.BradenexDialogCallback']/method[@name='setNegativeDialog' and count(parameter)=0]"
			[Register ("setNegativeDialog", "()V", "GetSetNegativeDialogHandler:Com.Bradenex.Androidapi.Services.BradenexAlertDialog/IBradenexDialogCallbackInvoker, ZalbeRel")]
			void SetNegativeDialog ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradenexAlertDialog']/interface[@name='BradenexAlertDialog.BradenexDialogCallback']/method[@name='setPositiveDialog' and count(parameter)=0]"
			[Register ("setPositiveDialog", "()V", "GetSetPositiveDialogHandler:Com.Bradenex.Androidapi.Services.BradenexAlertDialog/IBradenexDialogCallbackInvoker, ZalbeRel")]
			void SetPositiveDialog ();
		}

		[global::Android.Runtime.Register ("com/bradenex/androidapi/services/BradenexAlertDialog$BradenexDialogCallback", DoNotGenerateAcw=true)]
		internal partial class IBradenexDialogCallbackInvoker : global::Java.Lang.Object, IBradenexDialogCallback {

			/// <summary>
			/// Separate table for the nested Java interface. The $ in the path is how JNI names an
			/// inner type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/services/BradenexAlertDialog$BradenexDialogCallback", typeof (IBradenexDialogCallbackInvoker));

			/// <summary>
			/// Handle to the interface class. It is used in Validate to check that a wrapped object
			/// implements the interface.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives the base class the interface's table, not the outer class's.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class of the wrapped object, held in the instance field
			/// class_ref, not the interface class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type paired with the interface.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class, owned by this invoker.
			/// It is set in the constructor, used for method ID lookups and deleted in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer already registered for the handle or creates one, typed as
			/// the callback interface.
			/// </summary>
			public static new global::Com.Bradenex.Androidapi.Services.BradenexAlertDialog.IBradenexDialogCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradenexAlertDialog.IBradenexDialogCallback> (handle, transfer);
			}

			// This method or property is here to get around internal compiler limitations relating to byref arguments and generic types
			unsafe static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor, so an object that does not implement the
				// interface is never wrapped. The exception names the object's actual Java class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.bradenex.androidapi.services.BradenexAlertDialog.BradenexDialogCallback"));
				return handle;
			}

			/// <summary>
			/// The base class does not track class_ref, so the global reference is deleted here.
			/// Setting the field to zero makes a second Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IBradenexDialogCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is valid only during the current
				// native frame. It is promoted to a global reference, and the local one is deleted
				// at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The delegate is built once and kept in a static field, so the entry point handed to
			/// Java stays reachable for the process's lifetime.
			/// </summary>
			static Delegate? cb_setNegativeDialog;
#pragma warning disable 0169
			/// <summary>
			/// This handler is named in the Register attribute on SetNegativeDialog, and the
			/// runtime calls it by that name. It creates the delegate on the first request only.
			/// </summary>
			static Delegate GetSetNegativeDialogHandler ()
			{
				if (cb_setNegativeDialog == null)
					cb_setNegativeDialog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetNegativeDialog);
				return cb_setNegativeDialog;
			}

			/// <summary>
			/// Entry point Java calls. It maps the Java this handle to its managed peer without
			/// taking ownership of the reference, then calls the managed implementation.
			/// </summary>
			static void n_SetNegativeDialog (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Bradenex.Androidapi.Services.BradenexAlertDialog.IBradenexDialogCallback __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradenexAlertDialog.IBradenexDialogCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.SetNegativeDialog ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache, filled on the first call. It stays valid while class_ref keeps the
			/// class loaded.
			/// </summary>
			IntPtr id_setNegativeDialog;
			public unsafe void SetNegativeDialog ()
			{
				// The lookup uses the object's concrete class, so a subclass override on the Java
				// side is the one that runs.
				if (id_setNegativeDialog == IntPtr.Zero)
					id_setNegativeDialog = JNIEnv.GetMethodID (class_ref, "setNegativeDialog", "()V");
				// Calls the Java method on the wrapped object with no arguments.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setNegativeDialog);
			}

			/// <summary>
			/// Same caching as cb_setNegativeDialog, for the positive callback.
			/// </summary>
			static Delegate? cb_setPositiveDialog;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on SetPositiveDialog; it builds the delegate on the
			/// first request only.
			/// </summary>
			static Delegate GetSetPositiveDialogHandler ()
			{
				if (cb_setPositiveDialog == null)
					cb_setPositiveDialog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetPositiveDialog);
				return cb_setPositiveDialog;
			}

			/// <summary>
			/// Maps the Java handle to its managed peer without ownership and forwards the call to
			/// the managed implementation.
			/// </summary>
			static void n_SetPositiveDialog (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Bradenex.Androidapi.Services.BradenexAlertDialog.IBradenexDialogCallback __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradenexAlertDialog.IBradenexDialogCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.SetPositiveDialog ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID cache, looked up on first use against the concrete class.
			/// </summary>
			IntPtr id_setPositiveDialog;
			public unsafe void SetPositiveDialog ()
			{
				if (id_setPositiveDialog == IntPtr.Zero)
					id_setPositiveDialog = JNIEnv.GetMethodID (class_ref, "setPositiveDialog", "()V");
				// Calls the Java implementation on the wrapped object.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setPositiveDialog);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradenexAlertDialog']/method[@name='setDialog' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("setDialog", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SetDialog (global::Android.Content.Context? activity, string? dialogMessage, string? dialogTitle)
		{
			// Form without a callback. The message comes before the title, both in the C#
			// parameters and in the Java signature.
			IntPtr native_dialogMessage = JNIEnv.NewString (dialogMessage);
			IntPtr native_dialogTitle = JNIEnv.NewString (dialogTitle);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_dialogMessage);
				__args [2] = new JniArgumentValue (native_dialogTitle);
				// The lookup key combines the method name and the three-argument signature, which
				// selects this overload on the Java side.
				_members.StaticMethods.InvokeVoidMethod ("setDialog.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
					JNIEnv.DeleteLocalRef (native_dialogMessage);
					JNIEnv.DeleteLocalRef (native_dialogTitle);
				GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradenexAlertDialog']/method[@name='setDialog' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.bradenex.androidapi.services.BradenexAlertDialog.BradenexDialogCallback']]"
		[Register ("setDialog", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/bradenex/androidapi/services/BradenexAlertDialog$BradenexDialogCallback;)V", "")]
		public static unsafe void SetDialog (global::Android.Content.Context? activity, string? dialogMessage, string? dialogTitle, global::Com.Bradenex.Androidapi.Services.BradenexAlertDialog.IBradenexDialogCallback? dialogCallback)
		{
			// Two strings become local references, and both are freed in finally.
			IntPtr native_dialogMessage = JNIEnv.NewString (dialogMessage);
			IntPtr native_dialogTitle = JNIEnv.NewString (dialogTitle);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_dialogMessage);
				__args [2] = new JniArgumentValue (native_dialogTitle);
				// A null callback is passed to Java as null. A managed implementation is passed by
				// its Java peer handle, which Java can later call back through the handlers above.
				__args [3] = new JniArgumentValue ((dialogCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dialogCallback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setDialog.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/bradenex/androidapi/services/BradenexAlertDialog$BradenexDialogCallback;)V", __args);
			} finally {
					JNIEnv.DeleteLocalRef (native_dialogMessage);
					JNIEnv.DeleteLocalRef (native_dialogTitle);
				GC.KeepAlive (activity);
				// Keeps the callback wrapper, and so its handle, valid until this Java call has
				// returned.
				GC.KeepAlive (dialogCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradenexAlertDialog']/method[@name='setDialog' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.bradenex.androidapi.services.BradenexAlertDialog.BradenexDialogCallback'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[Register ("setDialog", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/bradenex/androidapi/services/BradenexAlertDialog$BradenexDialogCallback;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SetDialog (global::Android.Content.Context? activity, string? dialogMessage, string? dialogTitle, global::Com.Bradenex.Androidapi.Services.BradenexAlertDialog.IBradenexDialogCallback? dialogCallback, string? positive, string? negative)
		{
			// Form that adds labels for the positive and negative buttons after the callback. Four
			// strings become local references, and all four are freed in finally.
			IntPtr native_dialogMessage = JNIEnv.NewString (dialogMessage);
			IntPtr native_dialogTitle = JNIEnv.NewString (dialogTitle);
			IntPtr native_positive = JNIEnv.NewString (positive);
			IntPtr native_negative = JNIEnv.NewString (negative);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_dialogMessage);
				__args [2] = new JniArgumentValue (native_dialogTitle);
				// Slot order is activity, message, title, callback, positive, negative, matching
				// the signature on the invoke line.
				__args [3] = new JniArgumentValue ((dialogCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dialogCallback).Handle);
				__args [4] = new JniArgumentValue (native_positive);
				__args [5] = new JniArgumentValue (native_negative);
				_members.StaticMethods.InvokeVoidMethod ("setDialog.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/bradenex/androidapi/services/BradenexAlertDialog$BradenexDialogCallback;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
					JNIEnv.DeleteLocalRef (native_dialogMessage);
					JNIEnv.DeleteLocalRef (native_dialogTitle);
					JNIEnv.DeleteLocalRef (native_positive);
					JNIEnv.DeleteLocalRef (native_negative);
				// Both managed objects passed by handle are kept reachable until the Java call has
				// returned.
				GC.KeepAlive (activity);
				GC.KeepAlive (dialogCallback);
			}
		}

	}
}
