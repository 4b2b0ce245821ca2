/*
 * Binds the Java class ShippingContactInfo, a ContactInfo subclass that adds no members, so its
 * contact fields are the inherited ContactInfo properties. Unlike BillingContactInfo it offers no
 * public constructor, only the protected handle constructor used to wrap an existing Java object
 * or by subclasses.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ShippingContactInfo']"
	[global::Android.Runtime.Register ("com/bradenex/androidapi/models/ShippingContactInfo", DoNotGenerateAcw=true)]
	public partial class ShippingContactInfo : global::Com.Bradenex.Androidapi.Models.ContactInfo {
		/// <summary>
		/// Its own table, so calls are resolved against ShippingContactInfo rather than
		/// ContactInfo.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/models/ShippingContactInfo", typeof (ShippingContactInfo));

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

		protected ShippingContactInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
