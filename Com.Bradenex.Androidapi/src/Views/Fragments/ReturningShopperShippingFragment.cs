/*
 * Exposes a Java fragment class to managed code and routes its two overridable members in both
 * directions. Outgoing calls use the _members table, which caches class and method IDs resolved
 * from each __id signature string. Incoming calls from Java reach the static n_ methods, which the
 * runtime binds through the delegates returned by the Get…Handler methods named in each Register
 * attribute. Each n_ method looks up the managed peer and calls its virtual member, so a subclass
 * override takes effect. Objects come from the public constructor or from NewInstance, and
 * ViewResourceDetails returns a ShippingContactInfo.
 */
using System;
using Android.App;
using Android.Runtime;
using Android.OS;
using Java.Interop;
using Com.Bradenex.Androidapi.Models;
using Com.Bradenex.Androidapi.Services;
using Com.Bradenex.Androidapi.Views.Components;

namespace Com.Bradenex.Androidapi.Views.Fragments
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.views.fragments']/class[@name='ReturningShopperShippingFragment']"
	[Register ("com/bradenex/androidapi/views/fragments/ReturningShopperShippingFragment", DoNotGenerateAcw=true)]
	public class ReturningShopperShippingFragment : global::Com.Bradenex.Androidapi.Views.Fragments.BradeNexFragment {
		/// <summary>
		/// Per-class lookup table. The signature strings below must match the Java declarations,
		/// because each one is resolved on first use and cached from then on.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/views/fragments/ReturningShopperShippingFragment", typeof (ReturningShopperShippingFragment));

		/// <summary>
		/// JNI class handle, for code in this assembly that needs the Java class itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Wraps a Java object that already exists; transfer decides whether the wrapper takes
		/// ownership of the reference.
		/// </summary>
		protected ReturningShopperShippingFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.views.fragments']/class[@name='ReturningShopperShippingFragment']/constructor[@name='ReturningShopperShippingFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ReturningShopperShippingFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object is being constructed from the Java side
			// and only needs this peer, so no new instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Allocation, then SetHandle to register the peer, then the Java constructor: in this
			// order, callbacks made during construction resolve to this object.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Filled on first request and then reused, so registration for several managed subclasses
		/// shares one delegate.
		/// </summary>
		static Delegate cb_getViewResourceDetails;
#pragma warning disable 0169
		static Delegate GetGetViewResourceDetailsHandler ()
		{
			if (cb_getViewResourceDetails == null)
				cb_getViewResourceDetails = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewResourceDetails);
			return cb_getViewResourceDetails;
		}

		/// <summary>
		/// Does not take the caller's reference. It returns the property value as a fresh local
		/// reference for Java to own, or IntPtr.Zero for null.
		/// </summary>
		static IntPtr n_GetViewResourceDetails (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Fragments.ReturningShopperShippingFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ViewResourceDetails);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Bradenex.Androidapi.Models.ShippingContactInfo ViewResourceDetails {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.views.fragments']/class[@name='ReturningShopperShippingFragment']/method[@name='getViewResourceDetails' and count(parameter)=0]"
			[Register ("getViewResourceDetails", "()Lcom/bradenex/androidapi/models/ShippingContactInfo;", "GetGetViewResourceDetailsHandler")]
			get {
				const string __id = "getViewResourceDetails.()Lcom/bradenex/androidapi/models/ShippingContactInfo;";
				try {
					// Uses virtual or non-virtual dispatch by the threshold rule. The local
					// reference from Java is handed to GetObject, which releases it and returns
					// null for a Java null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.ShippingContactInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.views.fragments']/class[@name='ReturningShopperShippingFragment']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("newInstance", "(Landroid/app/Activity;Landroid/os/Bundle;)Lcom/bradenex/androidapi/views/fragments/ReturningShopperShippingFragment;", "")]
		public new static unsafe global::Com.Bradenex.Androidapi.Views.Fragments.ReturningShopperShippingFragment NewInstance (global::Android.App.Activity activity, global::Android.OS.Bundle bundle)
		{
			const string __id = "newInstance.(Landroid/app/Activity;Landroid/os/Bundle;)Lcom/bradenex/androidapi/views/fragments/ReturningShopperShippingFragment;";
			try {
				// A null activity or bundle becomes a Java null argument.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((Java.Lang.Object) bundle).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Fragments.ReturningShopperShippingFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both wrappers, and so their JNI handles, alive until the static Java call
				// has returned.
				GC.KeepAlive (activity);
				GC.KeepAlive (bundle);
			}
		}

		/// <summary>
		/// Lazily cached delegate for the validateAndUpdate callback, as named in its Register
		/// attribute.
		/// </summary>
		static Delegate cb_validateAndUpdate;
#pragma warning disable 0169
		static Delegate GetValidateAndUpdateHandler ()
		{
			if (cb_validateAndUpdate == null)
				cb_validateAndUpdate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ValidateAndUpdate);
			return cb_validateAndUpdate;
		}

		/// <summary>
		/// Java gets the result of the managed virtual method, which may be a subclass override.
		/// </summary>
		static bool n_ValidateAndUpdate (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Fragments.ReturningShopperShippingFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ValidateAndUpdate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.views.fragments']/class[@name='ReturningShopperShippingFragment']/method[@name='validateAndUpdate' and count(parameter)=0]"
		[Register ("validateAndUpdate", "()Z", "GetValidateAndUpdateHandler")]
		public virtual unsafe bool ValidateAndUpdate ()
		{
			const string __id = "validateAndUpdate.()Z";
			try {
				// Returns Java's boolean directly; the managed side does no validation of its own.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
