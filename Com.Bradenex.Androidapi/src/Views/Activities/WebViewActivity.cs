/*
 * Makes a Java Activity subclass usable from C# and lets managed subclasses override its two
 * no-argument callbacks. Calls made from C# reach Java through InvokeVirtualVoidMethod. Calls from
 * Java into an overriding managed subclass come back through the static n_ methods, which the
 * runtime finds through the handler getters named in each Register attribute. The delegates for
 * those entry points are cached in static fields shared by every instance.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using Android.Views;
using Android.Runtime;
using Android.Provider;
using Android.Net;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Views.Activities {
	[Register ("com/bradenex/androidapi/views/activities/WebViewActivity", DoNotGenerateAcw=true)]
	public class WebViewActivity : global::Android.App.Activity {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.views.activities']/class[@name='WebViewActivity']/field[@name='PAYPAL_REQUEST_CODE']"
		[Register ("PAYPAL_REQUEST_CODE")]
		public const int PaypalRequestCode = (int) 1;
		/// <summary>
		/// Cached delegates for the Java-to-managed entry points; each getter builds its delegate
		/// on first request and returns the same one afterwards.
		/// </summary>
		static Delegate cb_onPayPalCancelUrl;
		static Delegate cb_onPayPalProceedUrl;
#pragma warning disable 0169
		static Delegate GetOnPayPalCancelUrlHandler ()
		{
			// The cast to _JniMarshal_PP_V fixes the native shape: JNI environment, Java object,
			// no return value.
			if (cb_onPayPalCancelUrl == null)
				cb_onPayPalCancelUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPayPalCancelUrl);
			return cb_onPayPalCancelUrl;
		}

		static void n_OnPayPalCancelUrl (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object without taking over the reference
			// (DoNotTransfer), since the reference belongs to the JNI call.
			global::Com.Bradenex.Androidapi.Views.Activities.WebViewActivity __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Activities.WebViewActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method, so a managed override runs when one exists.
			__this.OnPayPalCancelUrl ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetOnPayPalProceedUrlHandler ()
		{
			if (cb_onPayPalProceedUrl == null)
				cb_onPayPalProceedUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPayPalProceedUrl);
			return cb_onPayPalProceedUrl;
		}

		static void n_OnPayPalProceedUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Views.Activities.WebViewActivity __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Activities.WebViewActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same route as the cancel callback, ending in the virtual OnPayPalProceedUrl.
			__this.OnPayPalProceedUrl ();
		}
#pragma warning restore 0169

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Method keys in _members, such as onPayPalCancelUrl.()V, are resolved against the Java
		/// class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/views/activities/WebViewActivity", typeof (WebViewActivity));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java activity; transfer says who owns the given reference.
		/// </summary>
		protected WebViewActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.views.activities']/class[@name='WebViewActivity']/constructor[@name='WebViewActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe WebViewActivity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass get its own Java class instead of plain
			// WebViewActivity.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.views.activities']/class[@name='WebViewActivity']/method[@name='onPayPalCancelUrl' and count(parameter)=0]"
		[Register ("onPayPalCancelUrl", "()V", "GetOnPayPalCancelUrlHandler")]
		public virtual unsafe void OnPayPalCancelUrl ()
		{
			// For an instance whose runtime type is a managed subclass, the virtual invoke makes a
			// nonvirtual call to the Java method. A base call from an override therefore runs the
			// Java code rather than looping back through n_OnPayPalCancelUrl.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onPayPalCancelUrl.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.views.activities']/class[@name='WebViewActivity']/method[@name='onPayPalProceedUrl' and count(parameter)=0]"
		[Register ("onPayPalProceedUrl", "()V", "GetOnPayPalProceedUrlHandler")]
		public virtual unsafe void OnPayPalProceedUrl ()
		{
			// Dispatch works as in OnPayPalCancelUrl, so an override calling base reaches the Java
			// onPayPalProceedUrl.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onPayPalProceedUrl.()V", this, null);
		}

	}
}
