/*
 * Managed peer for the abstract Java class com.urbanairship.analytics.Event, the base type of
 * CustomEvent. It supplies the member table and overrides through which Java.Interop finds the
 * class and managed type.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Analytics {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='Event']"
	[global::Android.Runtime.Register ("com/urbanairship/analytics/Event", DoNotGenerateAcw=true)]
	public abstract partial class Event : global::Java.Lang.Object {
		/// <summary>
		/// Holds Event's own class; subclasses override JniPeerMembers with their own tables.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/analytics/Event", typeof (Event));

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
		/// Protected so subclasses such as CustomEvent can chain to it.
		/// </summary>
		protected Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
