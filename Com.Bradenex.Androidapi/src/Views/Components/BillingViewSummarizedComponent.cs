/*
 * Makes a Java LinearLayout subclass usable from .NET as a sealed managed peer with no members
 * beyond what LinearLayout offers. One static peer-members table, keyed by the JNI class name,
 * backs the class handle, the runtime type and every member lookup.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Views.Components {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.views.components']/class[@name='BillingViewSummarizedComponent']"
	[global::Android.Runtime.Register ("com/bradenex/androidapi/views/components/BillingViewSummarizedComponent", DoNotGenerateAcw=true)]
	public sealed partial class BillingViewSummarizedComponent : global::Android.Widget.LinearLayout {
		/// <summary>
		/// Built once for the type; the JNI name must match the Java class exactly for class and
		/// member lookups to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/views/components/BillingViewSummarizedComponent", typeof (BillingViewSummarizedComponent));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// the peer takes over the JNI reference.
		/// </summary>
		internal BillingViewSummarizedComponent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
