/*
 * Wraps the Java InAppMessageScheduleInfo class and its nested Builder as managed peers. The outer
 * type also implements the IScheduleInfo binding interface, so it can be passed wherever that
 * interface is expected. Each class holds a static JniPeerMembers table keyed by its JNI name, and
 * every handle or type override reads from that table. No methods are bound, so these classes only
 * carry references.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Iam {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.iam']/class[@name='InAppMessageScheduleInfo']"
	[global::Android.Runtime.Register ("com/urbanairship/iam/InAppMessageScheduleInfo", DoNotGenerateAcw=true)]
	public sealed partial class InAppMessageScheduleInfo : global::Java.Lang.Object, global::UrbanAirship.Automation.IScheduleInfo {
		/// <summary>
		/// Shared by every instance; class_ref and ThresholdClass both return the same Java class
		/// handle from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/iam/InAppMessageScheduleInfo", typeof (InAppMessageScheduleInfo));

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

		internal InAppMessageScheduleInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.iam']/class[@name='InAppMessageScheduleInfo.Builder']"
		[global::Android.Runtime.Register ("com/urbanairship/iam/InAppMessageScheduleInfo$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Uses the $-separated JNI name, which is how Java names a nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/iam/InAppMessageScheduleInfo$Builder", typeof (Builder));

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
			/// Internal, so Builder wrappers are made only inside this assembly or by the runtime,
			/// from a reference that already exists.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
