/*
 * Binds the Java AirshipNotificationProvider class without exposing any of its methods. It is not
 * sealed and its wrapping constructor is protected, so managed subclasses can derive from it.
 * Subclasses still share the one peer table declared here.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Push.Notifications {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.push.notifications']/class[@name='AirshipNotificationProvider']"
	[global::Android.Runtime.Register ("com/urbanairship/push/notifications/AirshipNotificationProvider", DoNotGenerateAcw=true)]
	public partial class AirshipNotificationProvider : global::Java.Lang.Object {
		/// <summary>
		/// Every handle and type property below reads this single table, so the Java class name
		/// here must match the class the peer wraps.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/push/notifications/AirshipNotificationProvider", typeof (AirshipNotificationProvider));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The bound managed type; when an instance's real type differs from it, the runtime treats
		/// the object as a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected rather than internal so that derived classes can pass an existing Java
		/// reference and ownership mode up to Java.Lang.Object.
		/// </summary>
		protected AirshipNotificationProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
