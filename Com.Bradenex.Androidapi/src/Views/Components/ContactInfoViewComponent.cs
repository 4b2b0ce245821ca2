/*
 * Wraps a Java Android LinearLayout subclass, a contact-info view component, so managed code can
 * construct it and use its members through JNI. Calls run in two directions. Managed calls go
 * through the shared _members cache to the Java implementation. A Java call on a member that a
 * managed subclass overrides goes through a registered handler, then a static n_ callback, and
 * then the managed virtual member. Strings and objects cross the boundary as JNI local references,
 * and each wrapper either hands them over or releases them. A constructor must have produced a
 * Java handle before any member here is called.
 */
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Util;
using Android.OS;
using System;
using System.Text;
using Java.Interop;
using Com.Bradenex.Androidapi.Models;
using Com.Bradenex.Androidapi.Services;
using Com.Bradenex.Androidapi;

namespace Com.Bradenex.Androidapi.Views.Components {
	/// <summary>
	/// Binds this managed type to the named Java class. DoNotGenerateAcw tells the build not to
	/// emit a Java wrapper for this type, because the existing Java class is used as is.
	/// </summary>
	[global::Android.Runtime.Register ("com/bradenex/androidapi/views/components/ContactInfoViewComponent", DoNotGenerateAcw=true)]
	public class ContactInfoViewComponent : global::Android.Widget.LinearLayout {
		/// <summary>
		/// Shared by all instances: it holds the Java class reference and caches the method IDs,
		/// which are looked up by name plus signature strings such as
		/// "getState.()Ljava/lang/String;".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/views/components/ContactInfoViewComponent", typeof (ContactInfoViewComponent));

		/// <summary>
		/// Raw JNI handle of the Java class. It comes from the same peer type that _members
		/// resolved, so both always refer to one class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the inherited Android members route their JNI calls through this class's peer
		/// members instead of the base LinearLayout ones.
		/// </summary>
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

		/// <summary>
		/// Used by the runtime when it wraps an existing Java object. No Java constructor runs, and
		/// transfer decides whether this peer takes over the given reference.
		/// </summary>
		protected ContactInfoViewComponent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.views.components']/class[@name='ContactInfoViewComponent']/constructor[@name='ContactInfoViewComponent' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		/// <java-name>
		/// com/bradenex/androidapi/views/components/ContactInfoViewComponent
		/// </java-name>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ContactInfoViewComponent (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java side created the object first and is now
			// activating its managed peer. Creating a second Java instance here would orphan the
			// first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The arguments hold only raw handles, so a null context is sent as a Java null,
				// not rejected here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Creates the Java object for the runtime type GetType(), so a managed subclass
				// gets its own Java wrapper class rather than the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// Takes ownership of the returned local reference, which the peer keeps as its own
				// handle. This must happen before FinishCreateInstance, which needs this to have a
				// handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments on the object
				// that was just allocated.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// __args holds only the raw handle, so the managed context must stay reachable
				// until the Java constructor has returned.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.views.components']/class[@name='ContactInfoViewComponent']/constructor[@name='ContactInfoViewComponent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		/// <java-name>
		/// com/bradenex/androidapi/views/components/ContactInfoViewComponent
		/// </java-name>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ContactInfoViewComponent (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same activation guard as the one-argument constructor. This form is the one Android
			// uses when inflating the view from layout XML with attributes.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs is nullable, and a null value is passed to Java as a null AttributeSet.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The signature string must match the one passed to StartCreateInstance, or a
				// different Java constructor would be looked up.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both managed arguments are kept alive, because only their handles went into
				// __args.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.views.components']/class[@name='ContactInfoViewComponent']/constructor[@name='ContactInfoViewComponent' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		/// <java-name>
		/// com/bradenex/androidapi/views/components/ContactInfoViewComponent
		/// </java-name>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe ContactInfoViewComponent (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same activation guard. defStyleAttr is passed to the Java constructor as an int.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// A primitive int is passed by value, so unlike the object arguments it needs no
				// KeepAlive below.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				// defStyleAttr is absent here because it is a value copied into __args, not a
				// managed object.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed call of this getter. It is filled on first
		/// request and reused after that.
		/// </summary>
		static Delegate? cb_getFirstErrorEnabledOfTextInputEditTextTopPosition;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this by the name given in the property's Register attribute, when a
		/// managed subclass overrides the member and its Java wrapper needs the native entry point.
		/// </summary>
		static Delegate GetGetFirstErrorEnabledOfTextInputEditTextTopPositionHandler ()
		{
			// Builds the wrapper delegate only once, and every later call returns the cached
			// instance.
			if (cb_getFirstErrorEnabledOfTextInputEditTextTopPosition == null)
				cb_getFirstErrorEnabledOfTextInputEditTextTopPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFirstErrorEnabledOfTextInputEditTextTopPosition);
			return cb_getFirstErrorEnabledOfTextInputEditTextTopPosition;
		}

		/// <summary>
		/// Entry point when Java calls the getter on an object whose managed type overrides it.
		/// </summary>
		static int n_GetFirstErrorEnabledOfTextInputEditTextTopPosition (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this-reference belongs to the JNI caller, which
			// frees it itself. The result is the existing managed peer for that handle.
			global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual property, so the managed override supplies the int returned
			// to Java.
			return __this.FirstErrorEnabledOfTextInputEditTextTopPosition;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.views.components']/class[@name='ContactInfoViewComponent']/method[@name='getFirstErrorEnabledOfTextInputEditTextTopPosition' and count(parameter)=0]"
		/// <java-name>
		/// getFirstErrorEnabledOfTextInputEditTextTopPosition
		/// </java-name>
		public unsafe virtual int FirstErrorEnabledOfTextInputEditTextTopPosition {
			[global::Android.Runtime.Register ("getFirstErrorEnabledOfTextInputEditTextTopPosition", "()I", "GetGetFirstErrorEnabledOfTextInputEditTextTopPositionHandler")]
			get {
				const string __id = "getFirstErrorEnabledOfTextInputEditTextTopPosition.()I";
				// Java computes the value, and the managed side applies no range or default to it.
				// The property has no setter because the Java class exposes only a getter.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getState on a managed override. It follows the same
		/// lazy pattern as the other cb_ fields.
		/// </summary>
		static Delegate? cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// Java-to-managed path of the State getter.
		/// </summary>
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string into a new Java string whose local reference is handed
			// to Java as the return value, so it is not deleted here.
			return JNIEnv.NewString (__this.State);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java-to-managed setState call.
		/// </summary>
		static Delegate? cb_setState_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetState_Ljava_lang_String_Handler ()
		{
			if (cb_setState_Ljava_lang_String_ == null)
				cb_setState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetState_Ljava_lang_String_);
			return cb_setState_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls setState on an object whose managed type overrides State.
		/// </summary>
		static void n_SetState_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the caller's string reference alone. A Java null yields a null
			// managed string.
			string? state = JNIEnv.GetString (native_state, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operator only silences the nullable warning, so a null from Java
			// still reaches the setter as null.
			__this.State = state!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.views.components']/class[@name='ContactInfoViewComponent']/method[@name='getState' and count(parameter)=0]"
		/// <java-name>
		/// getState
		/// </java-name>
		public unsafe virtual string? State {
			// Java's getState is the source of truth, and nothing is cached on the managed side.
			[global::Android.Runtime.Register ("getState", "()Ljava/lang/String;", "GetGetStateHandler")]
			get {
				const string __id = "getState.()Ljava/lang/String;";
				// Returns a local reference to the Java string, or a zero handle if Java returned
				// null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef converts the string and then deletes the local reference, so
				// repeated reads do not fill the JNI local reference table.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter is registered separately, so a managed override of State receives Java
			// calls to setState through its own handler.
			[global::Android.Runtime.Register ("setState", "(Ljava/lang/String;)V", "GetSetState_Ljava_lang_String_Handler")]
			set {
				// Creates a Java string local reference from value. A null value is passed to Java
				// as null.
				IntPtr native_state = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_state);
					const string __id = "setState.(Ljava/lang/String;)V";
					// Calls Java setState with the new string. Any validation or side effects
					// happen in Java.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java call throws, so the local reference created above is
					// always released.
					JNIEnv.DeleteLocalRef (native_state);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getUserCountry on a managed override.
		/// </summary>
		static Delegate? cb_getUserCountry;
#pragma warning disable 0169
		static Delegate GetGetUserCountryHandler ()
		{
			if (cb_getUserCountry == null)
				cb_getUserCountry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserCountry);
			return cb_getUserCountry;
		}

		/// <summary>
		/// Java-to-managed path of the UserCountry getter. It mirrors n_GetState, and a new Java
		/// string local reference is returned to the caller.
		/// </summary>
		static IntPtr n_GetUserCountry (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.UserCountry);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java-to-managed setUserCountry call.
		/// </summary>
		static Delegate? cb_setUserCountry_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUserCountry_Ljava_lang_String_Handler ()
		{
			if (cb_setUserCountry_Ljava_lang_String_ == null)
				cb_setUserCountry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserCountry_Ljava_lang_String_);
			return cb_setUserCountry_Ljava_lang_String_;
		}

		/// <summary>
		/// DoNotTransfer keeps the caller's string reference, and a null from Java is passed
		/// through to the setter.
		/// </summary>
		static void n_SetUserCountry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userCountry)
		{
			global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? userCountry = JNIEnv.GetString (native_userCountry, JniHandleOwnership.DoNotTransfer);
			__this.UserCountry = userCountry!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.views.components']/class[@name='ContactInfoViewComponent']/method[@name='getUserCountry' and count(parameter)=0]"
		/// <java-name>
		/// getUserCountry
		/// </java-name>
		public unsafe virtual string? UserCountry {
			// Works like State but against getUserCountry and setUserCountry. The two properties
			// share no managed state.
			[global::Android.Runtime.Register ("getUserCountry", "()Ljava/lang/String;", "GetGetUserCountryHandler")]
			get {
				const string __id = "getUserCountry.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the string and releases the returned local reference, so a Java null
				// comes back as a null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setUserCountry", "(Ljava/lang/String;)V", "GetSetUserCountry_Ljava_lang_String_Handler")]
			set {
				// Creates a local reference for the argument, which is deleted in the finally
				// block below.
				IntPtr native_userCountry = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_userCountry);
					const string __id = "setUserCountry.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument reference whether or not the Java setter succeeded.
					JNIEnv.DeleteLocalRef (native_userCountry);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getViewResourceDetails on a managed override.
		/// </summary>
		static Delegate? cb_getViewResourceDetails;
#pragma warning disable 0169
		static Delegate GetGetViewResourceDetailsHandler ()
		{
			if (cb_getViewResourceDetails == null)
				cb_getViewResourceDetails = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewResourceDetails);
			return cb_getViewResourceDetails;
		}

		/// <summary>
		/// Entry point when Java reads the details from an object whose managed type overrides the
		/// property.
		/// </summary>
		static IntPtr n_GetViewResourceDetails (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the ContactInfo's Java object, and a null
			// ContactInfo becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.ViewResourceDetails);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.views.components']/class[@name='ContactInfoViewComponent']/method[@name='getViewResourceDetails' and count(parameter)=0]"
		/// <java-name>
		/// getViewResourceDetails
		/// </java-name>
		public unsafe virtual global::Com.Bradenex.Androidapi.Models.ContactInfo? ViewResourceDetails {
			// The property is read-only here, and the details are written through
			// UpdateViewResourceWithDetails instead.
			[global::Android.Runtime.Register ("getViewResourceDetails", "()Lcom/bradenex/androidapi/models/ContactInfo;", "GetGetViewResourceDetailsHandler")]
			get {
				const string __id = "getViewResourceDetails.()Lcom/bradenex/androidapi/models/ContactInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java object as a ContactInfo peer, or reuses the peer already
				// registered for it. TransferLocalRef frees the local reference afterwards, and a
				// Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.ContactInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to the receiver-registration method on a managed
		/// override.
		/// </summary>
		static Delegate? cb_registerBradeNexLocalBroadcastReceiver;
#pragma warning disable 0169
		static Delegate GetRegisterBradeNexLocalBroadcastReceiverHandler ()
		{
			if (cb_registerBradeNexLocalBroadcastReceiver == null)
				cb_registerBradeNexLocalBroadcastReceiver = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RegisterBradeNexLocalBroadcastReceiver);
			return cb_registerBradeNexLocalBroadcastReceiver;
		}

		/// <summary>
		/// Java-to-managed path. It dispatches to the virtual method so a managed override runs.
		/// </summary>
		static void n_RegisterBradeNexLocalBroadcastReceiver (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterBradeNexLocalBroadcastReceiver ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.views.components']/class[@name='ContactInfoViewComponent']/method[@name='registerBradeNexLocalBroadcastReceiver' and count(parameter)=0]"
		/// <java-name>
		/// registerBradeNexLocalBroadcastReceiver
		/// </java-name>
		[global::Android.Runtime.Register ("registerBradeNexLocalBroadcastReceiver", "()V", "GetRegisterBradeNexLocalBroadcastReceiverHandler")]
		public unsafe virtual void RegisterBradeNexLocalBroadcastReceiver ()
		{
			// Registers the receiver through the Java implementation, which owns the receiver
			// object. The managed side keeps no record of whether it is registered.
			const string __id = "registerBradeNexLocalBroadcastReceiver.()V";
			// The finally block is empty because there are no arguments or references to release.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to requestFocusOnNameInput on a managed override.
		/// </summary>
		static Delegate? cb_requestFocusOnNameInput;
#pragma warning disable 0169
		static Delegate GetRequestFocusOnNameInputHandler ()
		{
			if (cb_requestFocusOnNameInput == null)
				cb_requestFocusOnNameInput = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RequestFocusOnNameInput);
			return cb_requestFocusOnNameInput;
		}

		static void n_RequestFocusOnNameInput (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RequestFocusOnNameInput ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.views.components']/class[@name='ContactInfoViewComponent']/method[@name='requestFocusOnNameInput' and count(parameter)=0]"
		/// <java-name>
		/// requestFocusOnNameInput
		/// </java-name>
		[global::Android.Runtime.Register ("requestFocusOnNameInput", "()V", "GetRequestFocusOnNameInputHandler")]
		public unsafe virtual void RequestFocusOnNameInput ()
		{
			// Asks Java to move focus to the name input. This is a UI operation, so it is normally
			// called on the UI thread.
			const string __id = "requestFocusOnNameInput.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to the receiver-unregistration method on a managed
		/// override.
		/// </summary>
		static Delegate? cb_unregisterBradeNexLocalBroadcastReceiver;
#pragma warning disable 0169
		static Delegate GetUnregisterBradeNexLocalBroadcastReceiverHandler ()
		{
			if (cb_unregisterBradeNexLocalBroadcastReceiver == null)
				cb_unregisterBradeNexLocalBroadcastReceiver = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnregisterBradeNexLocalBroadcastReceiver);
			return cb_unregisterBradeNexLocalBroadcastReceiver;
		}

		static void n_UnregisterBradeNexLocalBroadcastReceiver (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnregisterBradeNexLocalBroadcastReceiver ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.views.components']/class[@name='ContactInfoViewComponent']/method[@name='unregisterBradeNexLocalBroadcastReceiver' and count(parameter)=0]"
		/// <java-name>
		/// unregisterBradeNexLocalBroadcastReceiver
		/// </java-name>
		[global::Android.Runtime.Register ("unregisterBradeNexLocalBroadcastReceiver", "()V", "GetUnregisterBradeNexLocalBroadcastReceiverHandler")]
		public unsafe virtual void UnregisterBradeNexLocalBroadcastReceiver ()
		{
			// Counterpart of RegisterBradeNexLocalBroadcastReceiver, performed in Java. Pairing
			// the two calls, for example across attach and detach, is up to the caller.
			const string __id = "unregisterBradeNexLocalBroadcastReceiver.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate that lets Java reach a managed override of this protected method.
		/// </summary>
		static Delegate? cb_updateTaxOnCountryStateChange;
#pragma warning disable 0169
		static Delegate GetUpdateTaxOnCountryStateChangeHandler ()
		{
			if (cb_updateTaxOnCountryStateChange == null)
				cb_updateTaxOnCountryStateChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateTaxOnCountryStateChange);
			return cb_updateTaxOnCountryStateChange;
		}

		/// <summary>
		/// Because of this callback, a subclass override still runs when the Java side triggers the
		/// tax update itself.
		/// </summary>
		static void n_UpdateTaxOnCountryStateChange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateTaxOnCountryStateChange ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.views.components']/class[@name='ContactInfoViewComponent']/method[@name='updateTaxOnCountryStateChange' and count(parameter)=0]"
		/// <java-name>
		/// updateTaxOnCountryStateChange
		/// </java-name>
		[global::Android.Runtime.Register ("updateTaxOnCountryStateChange", "()V", "GetUpdateTaxOnCountryStateChangeHandler")]
		protected unsafe virtual void UpdateTaxOnCountryStateChange ()
		{
			// This method is protected, so only this class and its subclasses can request the
			// update from managed code. The work runs in the Java implementation.
			const string __id = "updateTaxOnCountryStateChange.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to updateViewResourceWithDetails on a managed override.
		/// </summary>
		static Delegate? cb_updateViewResourceWithDetails_Lcom_bradenex_androidapi_models_ContactInfo_;
#pragma warning disable 0169
		static Delegate GetUpdateViewResourceWithDetails_Lcom_bradenex_androidapi_models_ContactInfo_Handler ()
		{
			if (cb_updateViewResourceWithDetails_Lcom_bradenex_androidapi_models_ContactInfo_ == null)
				cb_updateViewResourceWithDetails_Lcom_bradenex_androidapi_models_ContactInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateViewResourceWithDetails_Lcom_bradenex_androidapi_models_ContactInfo_);
			return cb_updateViewResourceWithDetails_Lcom_bradenex_androidapi_models_ContactInfo_;
		}

		/// <summary>
		/// Entry point when Java pushes contact details into an object whose managed type overrides
		/// the update method.
		/// </summary>
		static void n_UpdateViewResourceWithDetails_Lcom_bradenex_androidapi_models_ContactInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contactInfo)
		{
			global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java argument as a ContactInfo peer without taking the caller's reference.
			// A Java null gives null.
			global::Com.Bradenex.Androidapi.Models.ContactInfo? contactInfo = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.ContactInfo> (native_contactInfo, JniHandleOwnership.DoNotTransfer);
			// Null is passed on as is; the operator only suppresses the nullability warning for
			// the non-nullable parameter.
			__this.UpdateViewResourceWithDetails (contactInfo!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.views.components']/class[@name='ContactInfoViewComponent']/method[@name='updateViewResourceWithDetails' and count(parameter)=1 and parameter[1][@type='com.bradenex.androidapi.models.ContactInfo']]"
		/// <java-name>
		/// updateViewResourceWithDetails
		/// </java-name>
		[global::Android.Runtime.Register ("updateViewResourceWithDetails", "(Lcom/bradenex/androidapi/models/ContactInfo;)V", "GetUpdateViewResourceWithDetails_Lcom_bradenex_androidapi_models_ContactInfo_Handler")]
		public unsafe virtual void UpdateViewResourceWithDetails (global::Com.Bradenex.Androidapi.Models.ContactInfo contactInfo)
		{
			// Sends the details to Java, which fills the view from them.
			const string __id = "updateViewResourceWithDetails.(Lcom/bradenex/androidapi/models/ContactInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The parameter is declared non-nullable, but a null is still sent to Java as a
				// null ContactInfo rather than rejected here.
				__args [0] = new JniArgumentValue ((contactInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contactInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps contactInfo alive until Java has returned, since only its raw handle is in
				// __args.
				global::System.GC.KeepAlive (contactInfo);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to validateInfo on a managed override.
		/// </summary>
		static Delegate? cb_validateInfo;
#pragma warning disable 0169
		static Delegate GetValidateInfoHandler ()
		{
			if (cb_validateInfo == null)
				cb_validateInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ValidateInfo);
			return cb_validateInfo;
		}

		/// <summary>
		/// Returns the managed override's result to Java as a JNI boolean.
		/// </summary>
		static bool n_ValidateInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Components.ContactInfoViewComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ValidateInfo ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.views.components']/class[@name='ContactInfoViewComponent']/method[@name='validateInfo' and count(parameter)=0]"
		/// <java-name>
		/// validateInfo
		/// </java-name>
		[global::Android.Runtime.Register ("validateInfo", "()Z", "GetValidateInfoHandler")]
		public unsafe virtual bool ValidateInfo ()
		{
			// The validation rules are entirely in the Java implementation, and the managed side
			// only relays the result.
			const string __id = "validateInfo.()Z";
			try {
				// InvokeVirtualBooleanMethod returns the Java boolean as a managed bool. Any Java
				// exception surfaces from this call as a managed exception.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
