/*
 * Exposes a Java fragment class to managed code and lets managed subclasses override its two
 * instance members. Outgoing calls pass through the shared _members table, which resolves and
 * caches JNI class and method IDs from the signature strings in each __id constant. Incoming calls
 * from Java arrive at the static n_ methods, which the runtime binds through the delegates
 * returned by the Get…Handler methods named in each Register attribute. Each n_ method finds the
 * managed peer of the Java object and calls its virtual member, so a managed override runs in
 * place of the Java code. Instances come from the public constructor or from the static
 * NewInstance factory, which wraps the Java-created object.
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
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.views.fragments']/class[@name='ReturningShopperBillingFragment']"
	[Register ("com/bradenex/androidapi/views/fragments/ReturningShopperBillingFragment", DoNotGenerateAcw=true)]
	public class ReturningShopperBillingFragment : global::Com.Bradenex.Androidapi.Views.Fragments.BradeNexFragment {
		/// <summary>
		/// One table per class, keyed by the Java class name. Every call below goes through it, and
		/// it caches each ID after the first lookup, so a signature string that does not match the
		/// Java declaration fails only when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/views/fragments/ReturningShopperBillingFragment", typeof (ReturningShopperBillingFragment));

		/// <summary>
		/// Raw JNI handle of the Java class, for code in this assembly that needs the class
		/// reference directly.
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
		/// Used by the runtime to wrap a Java object that already exists; transfer decides whether
		/// the wrapper takes ownership of javaReference.
		/// </summary>
		protected ReturningShopperBillingFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.views.fragments']/class[@name='ReturningShopperBillingFragment']/constructor[@name='ReturningShopperBillingFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ReturningShopperBillingFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java side is already constructing this object and is
			// attaching the peer, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is allocated first. SetHandle then adopts its local reference and
			// registers this peer, and only after that does FinishCreateInstance run the Java
			// constructor, so callbacks made from that constructor can find this managed object.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Built once and reused every time the method is registered for a managed subclass.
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
		/// DoNotTransfer leaves the Java caller's reference untouched. The result goes back as a
		/// new local reference, or IntPtr.Zero for null, which the Java caller then owns.
		/// </summary>
		static IntPtr n_GetViewResourceDetails (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Fragments.ReturningShopperBillingFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ViewResourceDetails);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Bradenex.Androidapi.Models.BillingContactInfo ViewResourceDetails {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.views.fragments']/class[@name='ReturningShopperBillingFragment']/method[@name='getViewResourceDetails' and count(parameter)=0]"
			[Register ("getViewResourceDetails", "()Lcom/bradenex/androidapi/models/BillingContactInfo;", "GetGetViewResourceDetailsHandler")]
			get {
				const string __id = "getViewResourceDetails.()Lcom/bradenex/androidapi/models/BillingContactInfo;";
				try {
					// Dispatch follows the threshold rule above. GetObject then takes over the
					// returned local reference and releases it, and a Java null becomes a managed
					// null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.BillingContactInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.views.fragments']/class[@name='ReturningShopperBillingFragment']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("newInstance", "(Landroid/app/Activity;Landroid/os/Bundle;)Lcom/bradenex/androidapi/views/fragments/ReturningShopperBillingFragment;", "")]
		public new static unsafe global::Com.Bradenex.Androidapi.Views.Fragments.ReturningShopperBillingFragment NewInstance (global::Android.App.Activity activity, global::Android.OS.Bundle bundle)
		{
			const string __id = "newInstance.(Landroid/app/Activity;Landroid/os/Bundle;)Lcom/bradenex/androidapi/views/fragments/ReturningShopperBillingFragment;";
			try {
				// Two arguments on the stack; a null activity or bundle is passed as a Java null.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((Java.Lang.Object) bundle).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Fragments.ReturningShopperBillingFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both wrappers reachable until the static call returns, so their handles
				// stay valid while Java reads them.
				GC.KeepAlive (activity);
				GC.KeepAlive (bundle);
			}
		}

		/// <summary>
		/// Lazily cached in the same way as the ViewResourceDetails handler.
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
		/// Java receives the boolean from the managed virtual method, which may be a subclass
		/// override.
		/// </summary>
		static bool n_ValidateAndUpdate (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Fragments.ReturningShopperBillingFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ValidateAndUpdate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.views.fragments']/class[@name='ReturningShopperBillingFragment']/method[@name='validateAndUpdate' and count(parameter)=0]"
		[Register ("validateAndUpdate", "()Z", "GetValidateAndUpdateHandler")]
		public virtual unsafe bool ValidateAndUpdate ()
		{
			const string __id = "validateAndUpdate.()Z";
			try {
				// The boolean from Java is returned unchanged, so no managed-side state is updated
				// here.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
