/*
 * Wraps an existing Java TagGroupsMutation object so it can be passed between managed and Java
 * code, for example in the mutation list that TagGroupsEditor hands to OnApply. It exposes no Java
 * methods, and the internal constructor only adopts a handle already obtained from Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Channel {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.channel']/class[@name='TagGroupsMutation']"
	[global::Android.Runtime.Register ("com/urbanairship/channel/TagGroupsMutation", DoNotGenerateAcw=true)]
	public sealed partial class TagGroupsMutation : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/channel/TagGroupsMutation", typeof (TagGroupsMutation));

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
		/// Called by the runtime when Java hands back a mutation reference that needs a managed
		/// wrapper.
		/// </summary>
		internal TagGroupsMutation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
