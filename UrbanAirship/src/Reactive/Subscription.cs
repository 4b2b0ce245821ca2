/*
 * Managed peer for the Java class com/urbanairship/reactive/Subscription. It binds no methods, so
 * a held instance can only be passed back to Java or disposed through Java.Lang.Object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Reactive {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.reactive']/class[@name='Subscription']"
	[global::Android.Runtime.Register ("com/urbanairship/reactive/Subscription", DoNotGenerateAcw=true)]
	public sealed partial class Subscription : global::Java.Lang.Object {
		/// <summary>
		/// The class handle, the peer type and both threshold values come from this one table,
		/// built once for the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/reactive/Subscription", typeof (Subscription));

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

		internal Subscription (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
