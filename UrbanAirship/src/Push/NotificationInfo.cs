/*
 * Exposes the Java NotificationInfo class to managed code as an opaque peer. It adds no methods,
 * so instances arrive already built by Java and are only passed along.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Push {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.push']/class[@name='NotificationInfo']"
	[global::Android.Runtime.Register ("com/urbanairship/push/NotificationInfo", DoNotGenerateAcw=true)]
	public sealed partial class NotificationInfo : global::Java.Lang.Object {
		/// <summary>
		/// The only state: one table per class that maps this type to its Java class, read by every
		/// property below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/push/NotificationInfo", typeof (NotificationInfo));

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
		/// Wraps a reference coming from Java; with JniHandleOwnership.TransferLocalRef the wrapper
		/// takes the local reference and releases it itself.
		/// </summary>
		internal NotificationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
