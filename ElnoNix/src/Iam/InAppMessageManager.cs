using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageManager']"
	[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageManager", DoNotGenerateAcw=true)]
	public sealed partial class InAppMessageManager : global::ElnoNix.AirshipComponent {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppMessageManager", typeof (InAppMessageManager));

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

		internal InAppMessageManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
