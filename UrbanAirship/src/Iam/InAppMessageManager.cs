/*
 * Wraps the Java InAppMessageManager class as a managed peer derived from the AirshipComponent
 * binding. Its static peer-member table supplies the class handle, the threshold class and the
 * managed threshold type.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Iam {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.iam']/class[@name='InAppMessageManager']"
	[global::Android.Runtime.Register ("com/urbanairship/iam/InAppMessageManager", DoNotGenerateAcw=true)]
	public sealed partial class InAppMessageManager : global::UrbanAirship.AirshipComponent {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/iam/InAppMessageManager", typeof (InAppMessageManager));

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
		/// Only wraps a handle that already exists on the Java side; no public constructor creates
		/// a new Java instance.
		/// </summary>
		internal InAppMessageManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
