/*
 * Exposes the Java LegacyInAppMessage class to managed code as a member-less peer. The static
 * table resolves the class handle, and the threshold overrides let the runtime match this managed
 * type to that Java class.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Iam {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.iam']/class[@name='LegacyInAppMessage']"
	[global::Android.Runtime.Register ("com/urbanairship/iam/LegacyInAppMessage", DoNotGenerateAcw=true)]
	public sealed partial class LegacyInAppMessage : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/iam/LegacyInAppMessage", typeof (LegacyInAppMessage));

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
		/// Wraps an existing Java reference; ownership follows the transfer argument.
		/// </summary>
		internal LegacyInAppMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
