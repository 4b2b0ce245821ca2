/*
 * Managed peer for the abstract Java class com.urbanairship.AirshipComponent. It exposes only the
 * static member table and the overrides through which Java.Interop finds the class handle and
 * managed type for component objects.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship']/class[@name='AirshipComponent']"
	[global::Android.Runtime.Register ("com/urbanairship/AirshipComponent", DoNotGenerateAcw=true)]
	public abstract partial class AirshipComponent : global::Java.Lang.Object {
		/// <summary>
		/// Maps the JNI class name to this abstract type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/AirshipComponent", typeof (AirshipComponent));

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
		/// Protected, so derived component types can wrap an existing Java object.
		/// </summary>
		protected AirshipComponent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
