/*
 * Holds a reference to one Java com/urbanairship/richpush/RichPushMessage. It is the element type
 * of the list that RichPushInbox.GetMessages returns and the argument of that inbox's predicate.
 * No Java methods are bound here.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.RichPush {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.richpush']/class[@name='RichPushMessage']"
	[global::Android.Runtime.Register ("com/urbanairship/richpush/RichPushMessage", DoNotGenerateAcw=true)]
	public sealed partial class RichPushMessage : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/richpush/RichPushMessage", typeof (RichPushMessage));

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
		/// The JniHandleOwnership value tells whether this wrapper takes over the given reference
		/// or only copies it.
		/// </summary>
		internal RichPushMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
