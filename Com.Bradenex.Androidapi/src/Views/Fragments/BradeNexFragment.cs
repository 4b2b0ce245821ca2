/*
 * Exposes a Java fragment class to managed code as a peer object. Each Java method is reached
 * through a virtual managed method that calls into Java, using name-and-signature strings that the
 * shared _members table resolves. Java reaches managed overrides the other way: the third argument
 * of a Register attribute names a Get...Handler method, which builds a delegate around the
 * matching static n_ method and caches it in a cb_ field. Every instance member needs a live Java
 * handle, and one of the constructors sets it up before any other call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Views.Fragments
{
    /// <summary>
    /// <para>The base of BradeNex fragments. </para>
    /// </summary>
    [global::Android.Runtime.Register ("com/bradenex/androidapi/views/fragments/BradeNexFragment", DoNotGenerateAcw=true)]
    public class BradeNexFragment : global::Android.App.Fragment {
		/// <summary>
		/// Cached callback delegates, one per overridable Java method; each stays null until its
		/// Get...Handler first runs and is then reused.
		/// </summary>
		static Delegate cb_onActivityBackPressed;
		static Delegate cb_onActivityRestoredInstanceState_Landroid_os_Bundle_;
		static Delegate cb_onActivitySavedInstanceState_Landroid_os_Bundle_;
		static Delegate cb_registerBradeNexLocalBroadcastReceiver;
		static Delegate cb_unregisterBradeNexLocalBroadcastReceiver;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate only on the first request; there is no lock, so two threads racing
		/// here can each create one, and the last assignment is kept.
		/// </summary>
		static Delegate GetOnActivityBackPressedHandler ()
		{
			if (cb_onActivityBackPressed == null)
				cb_onActivityBackPressed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnActivityBackPressed);
			return cb_onActivityBackPressed;
		}

		/// <summary>
		/// Entry point when Java calls onActivityBackPressed. The Java this is wrapped with
		/// DoNotTransfer, so Java keeps its own reference, and the virtual call lets a managed
		/// subclass override run.
		/// </summary>
		static void n_OnActivityBackPressed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Views.Fragments.BradeNexFragment __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Fragments.BradeNexFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityBackPressed ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to a Java instance field rather than a method; __id addresses it as the field name
		/// followed by its type signature.
		/// </summary>
		[global::Android.Runtime.Register ("buttonComponentText")]
		protected Com.Bradenex.Androidapi.Views.Components.ButtonComponent.ButtonComponentText ButtonComponentText {
			get {
				const string __id = "buttonComponentText.Lcom/bradenex/androidapi/views/components/ButtonComponent$ButtonComponentText;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference returned by the field read to the
				// wrapper, so repeated reads do not pile up local references; a Java null gives
				// null.
				return global::Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Views.Components.ButtonComponent.ButtonComponentText> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "buttonComponentText.Lcom/bradenex/androidapi/views/components/ButtonComponent$ButtonComponentText;";
				// A null value becomes a zero handle, which stores Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The temporary local reference is released even if SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer says whether this wrapper takes
		/// over the given reference.
		/// </summary>
		protected BradeNexFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public BradeNexFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java
			// constructed the fragment and this managed peer is being attached to it, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates a Java object of the class registered for the runtime type, so a
				// subclass gets its own Java class. FinishCreateInstance then runs the no-argument
				// constructor. Allocation and construction are split so that the handle is set
				// before Java constructor code can call back into this object.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			} finally {
			}
		}

		[global::Android.Runtime.Register ("onActivityBackPressed", "()V", "GetOnActivityBackPressedHandler")]
		public virtual unsafe void OnActivityBackPressed ()
		{
			const string __id = "onActivityBackPressed.()V";
			try {
				// Through _members the call is virtual when this object's type is the registered
				// type and non-virtual otherwise. A managed override that calls base therefore
				// reaches the Java implementation instead of re-entering itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetOnActivityRestoredInstanceState_Landroid_os_Bundle_Handler ()
		{
			if (cb_onActivityRestoredInstanceState_Landroid_os_Bundle_ == null)
				cb_onActivityRestoredInstanceState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActivityRestoredInstanceState_Landroid_os_Bundle_);
			return cb_onActivityRestoredInstanceState_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Callback for the restored-state hook. The Bundle is wrapped without taking ownership and
		/// is null when Java passes null.
		/// </summary>
		static void n_OnActivityRestoredInstanceState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			global::Com.Bradenex.Androidapi.Views.Fragments.BradeNexFragment __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Fragments.BradeNexFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityRestoredInstanceState (savedInstanceState);
		}

		[global::Android.Runtime.Register ("onActivityRestoredInstanceState", "(Landroid/os/Bundle;)V", "GetOnActivityRestoredInstanceState_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnActivityRestoredInstanceState (global::Android.OS.Bundle savedInstanceState)
		{
			const string __id = "onActivityRestoredInstanceState.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bundle is passed to Java as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Bundle wrapper reachable until the Java call returns, so its handle is
				// not released while Java still uses it.
				GC.KeepAlive (savedInstanceState);
			}
		}

		static Delegate GetOnActivitySavedInstanceState_Landroid_os_Bundle_Handler ()
		{
			if (cb_onActivitySavedInstanceState_Landroid_os_Bundle_ == null)
				cb_onActivitySavedInstanceState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActivitySavedInstanceState_Landroid_os_Bundle_);
			return cb_onActivitySavedInstanceState_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Callback for the saved-state hook; the same ownership and null rules apply as for the
		/// restored-state callback.
		/// </summary>
		static void n_OnActivitySavedInstanceState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outState)
		{
			global::Com.Bradenex.Androidapi.Views.Fragments.BradeNexFragment __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Fragments.BradeNexFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle outState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_outState, JniHandleOwnership.DoNotTransfer);
			__this.OnActivitySavedInstanceState (outState);
		}

		[global::Android.Runtime.Register ("onActivitySavedInstanceState", "(Landroid/os/Bundle;)V", "GetOnActivitySavedInstanceState_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnActivitySavedInstanceState (global::Android.OS.Bundle outState)
		{
			const string __id = "onActivitySavedInstanceState.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((outState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) outState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (outState);
			}
		}

		static Delegate GetRegisterBradeNexLocalBroadcastReceiverHandler ()
		{
			if (cb_registerBradeNexLocalBroadcastReceiver == null)
				cb_registerBradeNexLocalBroadcastReceiver = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RegisterBradeNexLocalBroadcastReceiver);
			return cb_registerBradeNexLocalBroadcastReceiver;
		}

		/// <summary>
		/// Lets Java's registerBradeNexLocalBroadcastReceiver call reach a managed override.
		/// </summary>
		static void n_RegisterBradeNexLocalBroadcastReceiver (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Views.Fragments.BradeNexFragment __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Fragments.BradeNexFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RegisterBradeNexLocalBroadcastReceiver ();
		}

		[global::Android.Runtime.Register ("registerBradeNexLocalBroadcastReceiver", "()V", "GetRegisterBradeNexLocalBroadcastReceiverHandler")]
		public virtual unsafe void RegisterBradeNexLocalBroadcastReceiver ()
		{
			const string __id = "registerBradeNexLocalBroadcastReceiver.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetUnregisterBradeNexLocalBroadcastReceiverHandler ()
		{
			if (cb_unregisterBradeNexLocalBroadcastReceiver == null)
				cb_unregisterBradeNexLocalBroadcastReceiver = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnregisterBradeNexLocalBroadcastReceiver);
			return cb_unregisterBradeNexLocalBroadcastReceiver;
		}

		/// <summary>
		/// Lets Java's unregisterBradeNexLocalBroadcastReceiver call reach a managed override.
		/// </summary>
		static void n_UnregisterBradeNexLocalBroadcastReceiver (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Views.Fragments.BradeNexFragment __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Fragments.BradeNexFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterBradeNexLocalBroadcastReceiver ();
		}

		[global::Android.Runtime.Register ("unregisterBradeNexLocalBroadcastReceiver", "()V", "GetUnregisterBradeNexLocalBroadcastReceiverHandler")]
		public virtual unsafe void UnregisterBradeNexLocalBroadcastReceiver ()
		{
			const string __id = "unregisterBradeNexLocalBroadcastReceiver.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handle of the Java class object behind this type, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// One table per Java class, keyed by the JNI class name and the managed type. It caches
		/// the method and field IDs looked up by the __id strings, so it is static and shared by
		/// all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/views/fragments/BradeNexFragment", typeof (BradeNexFragment));

	}
}
