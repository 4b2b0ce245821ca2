/*
 * Binds the Java class BillingContactInfo, a ContactInfo subclass that adds nothing of its own, so
 * its address, name and email properties are those inherited from ContactInfo. It keeps its own
 * _members table and class_ref so inherited calls run against an object of this Java class, and
 * its no-argument constructor creates a new Java instance.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='BillingContactInfo']"
	[global::Android.Runtime.Register ("com/bradenex/androidapi/models/BillingContactInfo", DoNotGenerateAcw=true)]
	public partial class BillingContactInfo : global::Com.Bradenex.Androidapi.Models.ContactInfo {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/models/BillingContactInfo", typeof (BillingContactInfo));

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

		protected BillingContactInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='BillingContactInfo']/constructor[@name='BillingContactInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BillingContactInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creation when the runtime has already attached a Java object, as during
			// activation from Java.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing GetType lets a managed subclass be created as its own Java type rather than
			// plain BillingContactInfo.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
