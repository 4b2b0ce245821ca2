/*
 * Managed peer for the Java class com.urbanairship.analytics.CustomEvent, which derives from the
 * Event binding. It is sealed with an internal constructor, so managed code gets instances only by
 * wrapping Java ones, for example the argument passed to IAnalyticsListener.OnCustomEventAdded.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Analytics {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='CustomEvent']"
	[global::Android.Runtime.Register ("com/urbanairship/analytics/CustomEvent", DoNotGenerateAcw=true)]
	public sealed partial class CustomEvent : global::UrbanAirship.Analytics.Event {
		/// <summary>
		/// Its own table, with CustomEvent's JNI name, so lookups resolve the subclass and not
		/// Event.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/analytics/CustomEvent", typeof (CustomEvent));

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
		/// Passes the reference up to Event's protected constructor.
		/// </summary>
		internal CustomEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
