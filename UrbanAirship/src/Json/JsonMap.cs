/*
 * Gives the Java JsonMap class a managed peer type without binding any of its methods. The handle
 * and type overrides all come from the one static peer-member table.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Json {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonMap']"
	[global::Android.Runtime.Register ("com/urbanairship/json/JsonMap", DoNotGenerateAcw=true)]
	public sealed partial class JsonMap : global::Java.Lang.Object {
		/// <summary>
		/// Created once per process and reused by every JsonMap wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/json/JsonMap", typeof (JsonMap));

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

		internal JsonMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
