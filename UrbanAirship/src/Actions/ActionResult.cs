/*
 * Managed peer for the Java class com.urbanairship.actions.ActionResult. Sealed, with only an
 * internal constructor, so managed code obtains instances only by wrapping Java references, such
 * as the value ActionInvoker.Perform returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Actions {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='ActionResult']"
	[global::Android.Runtime.Register ("com/urbanairship/actions/ActionResult", DoNotGenerateAcw=true)]
	public sealed partial class ActionResult : global::Java.Lang.Object {
		/// <summary>
		/// Static member table mapping the JNI class name to ActionResult.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/actions/ActionResult", typeof (ActionResult));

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
		/// Called by the runtime when a returned Java ActionResult is wrapped.
		/// </summary>
		internal ActionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
