/*
 * Represents the Java RegionEvent class as a managed peer that derives from the Analytics Event
 * binding, with no members of its own. The class handle and the threshold values come from its
 * static peer-member table.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Location {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.location']/class[@name='RegionEvent']"
	[global::Android.Runtime.Register ("com/urbanairship/location/RegionEvent", DoNotGenerateAcw=true)]
	public sealed partial class RegionEvent : global::UrbanAirship.Analytics.Event {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/location/RegionEvent", typeof (RegionEvent));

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
		/// Wraps a Java reference that already exists; the transfer argument sets who owns it.
		/// </summary>
		internal RegionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
