/*
 * Managed peer for the Java class com.urbanairship.actions.ActionArguments. The class is sealed
 * and its only constructor is internal, so managed code never creates these objects directly; it
 * only receives wrappers for instances that come from Java, such as the argument passed to
 * Action.Perform.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Actions {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='ActionArguments']"
	[global::Android.Runtime.Register ("com/urbanairship/actions/ActionArguments", DoNotGenerateAcw=true)]
	public sealed partial class ActionArguments : global::Java.Lang.Object {
		/// <summary>
		/// Static member table for this class, keyed by its JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/actions/ActionArguments", typeof (ActionArguments));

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
		/// Used when the runtime wraps an ActionArguments reference coming back from Java.
		/// </summary>
		internal ActionArguments (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
