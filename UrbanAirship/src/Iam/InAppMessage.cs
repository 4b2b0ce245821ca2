/*
 * Binds the managed InAppMessage type and its nested Builder to their Java classes, so that
 * existing Java objects can be wrapped as managed peers. Each class keeps its own static
 * JniPeerMembers table, and its class handle and threshold overrides all read from that table.
 * Neither class exposes any members, and the only constructors are internal ones that wrap a
 * reference that already exists.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Iam {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.iam']/class[@name='InAppMessage']"
	[global::Android.Runtime.Register ("com/urbanairship/iam/InAppMessage", DoNotGenerateAcw=true)]
	public sealed partial class InAppMessage : global::Java.Lang.Object {
		/// <summary>
		/// Built once per type from the JNI class name; the nested Builder keeps a separate table
		/// under its own $-separated inner-class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/iam/InAppMessage", typeof (InAppMessage));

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
		/// Wraps an existing JNI reference; the transfer argument decides whether this wrapper
		/// takes ownership of that reference or leaves it with the caller.
		/// </summary>
		internal InAppMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.iam']/class[@name='InAppMessage.Builder']"
		[global::Android.Runtime.Register ("com/urbanairship/iam/InAppMessage$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/iam/InAppMessage$Builder", typeof (Builder));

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

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
