/*
 * Exposes a Java fragment class and two of its instance fields to managed code. Field, method and
 * class IDs all go through the _members table, which resolves them from the signature strings in
 * each __id constant and caches them. The two field properties read and write the Java fields on
 * every access, so the managed side keeps no copy, and a value changed from Java shows on the next
 * read. No callback handlers are registered here, so Java calls on this class are not routed to
 * managed overrides.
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
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.views.fragments']/class[@name='ReturningShopperCreditCardFragment']"
	[Register ("com/bradenex/androidapi/views/fragments/ReturningShopperCreditCardFragment", DoNotGenerateAcw=true)]
	public class ReturningShopperCreditCardFragment : global::Com.Bradenex.Androidapi.Views.Fragments.BradeNexFragment {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.views.fragments']/class[@name='ReturningShopperCreditCardFragment']/field[@name='billingViewSummarizedComponent']"
		[Register ("billingViewSummarizedComponent")]
		public Com.Bradenex.Androidapi.Views.Components.BillingViewSummarizedComponent BillingViewSummarizedComponent {
			// Every read fetches the field's current value. GetObject takes over the returned
			// local reference and yields a managed wrapper for it, or null when the Java field is
			// null.
			get {
				const string __id = "billingViewSummarizedComponent.Lcom/bradenex/androidapi/views/components/BillingViewSummarizedComponent;";
				try {
					return Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Views.Components.BillingViewSummarizedComponent> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The value becomes a local reference only for the duration of the write. Once
			// SetValue stores it, the Java field holds its own reference, so the local one is
			// deleted in finally even if the write throws.
			set {
				const string __id = "billingViewSummarizedComponent.Lcom/bradenex/androidapi/views/components/BillingViewSummarizedComponent;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.views.fragments']/class[@name='ReturningShopperCreditCardFragment']/field[@name='shippingViewSummarizedComponent']"
		[Register ("shippingViewSummarizedComponent")]
		public Com.Bradenex.Androidapi.Views.Components.ShippingViewSummarizedComponent ShippingViewSummarizedComponent {
			// Reads the Java field on each access, with the same ownership handling as
			// BillingViewSummarizedComponent.
			get {
				const string __id = "shippingViewSummarizedComponent.Lcom/bradenex/androidapi/views/components/ShippingViewSummarizedComponent;";
				try {
					return Java.Lang.Object.GetObject<Com.Bradenex.Androidapi.Views.Components.ShippingViewSummarizedComponent> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The temporary local reference is released after the write, and the field keeps its
			// own reference.
			set {
				const string __id = "shippingViewSummarizedComponent.Lcom/bradenex/androidapi/views/components/ShippingViewSummarizedComponent;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Declared after the field properties, but as a static initializer it is set before any
		/// instance exists, so those properties can use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/views/fragments/ReturningShopperCreditCardFragment", typeof (ReturningShopperCreditCardFragment));

		/// <summary>
		/// JNI handle of the Java class, read from the cached peer type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the per-class table so base-class helpers look up members of this Java class
		/// rather than the base one.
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
		/// Wraps an existing Java object; transfer states whether the wrapper takes ownership of
		/// the reference.
		/// </summary>
		protected ReturningShopperCreditCardFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.views.fragments']/class[@name='ReturningShopperCreditCardFragment']/constructor[@name='ReturningShopperCreditCardFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ReturningShopperCreditCardFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this peer is being attached to a Java object that already
			// exists, so allocation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is allocated, the peer is registered through SetHandle, and only
			// then is the Java constructor run, so that constructor can already reach this managed
			// object.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.views.fragments']/class[@name='ReturningShopperCreditCardFragment']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("newInstance", "(Landroid/app/Activity;Landroid/os/Bundle;)Lcom/bradenex/androidapi/views/fragments/ReturningShopperCreditCardFragment;", "")]
		public new static unsafe global::Com.Bradenex.Androidapi.Views.Fragments.ReturningShopperCreditCardFragment NewInstance (global::Android.App.Activity activity, global::Android.OS.Bundle bundle)
		{
			const string __id = "newInstance.(Landroid/app/Activity;Landroid/os/Bundle;)Lcom/bradenex/androidapi/views/fragments/ReturningShopperCreditCardFragment;";
			try {
				// Two argument slots are placed on the stack. A null activity or bundle is sent as
				// a Java null rather than raising an error here.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((Java.Lang.Object) bundle).Handle);
				// The returned local reference is owned and released by GetObject, which also
				// turns a Java null into null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Fragments.ReturningShopperCreditCardFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Prevents the argument wrappers from being collected, and their handles released,
				// before the Java call finishes.
				GC.KeepAlive (activity);
				GC.KeepAlive (bundle);
			}
		}

	}
}
