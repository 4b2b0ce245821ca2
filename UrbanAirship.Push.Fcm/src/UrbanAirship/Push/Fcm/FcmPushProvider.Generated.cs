/*
 * Managed peer for the Java class com.urbanairship.push.fcm.FcmPushProvider. Its static member
 * table, keyed by the JNI class name, gives Java.Interop the class handle and managed type for
 * wrapping instances of that class.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Push.Fcm {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.push.fcm']/class[@name='FcmPushProvider']"
	public partial class FcmPushProvider {
		/// <summary>
		/// Held once for the type and used by all four overrides below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/push/fcm/FcmPushProvider", typeof (FcmPushProvider));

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
		/// Protected: subclasses wrap an existing Java object through it.
		/// </summary>
		protected FcmPushProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
