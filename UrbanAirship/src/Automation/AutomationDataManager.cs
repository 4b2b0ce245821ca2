/*
 * Wraps an existing Java AutomationDataManager object so managed code can hold a typed reference
 * to it, with no Java methods exposed. The only constructor is internal and adopts a handle that
 * already exists, so instances come from the runtime wrapping references returned by Java, not
 * from managed construction.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Automation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationDataManager']"
	[global::Android.Runtime.Register ("com/urbanairship/automation/AutomationDataManager", DoNotGenerateAcw=true)]
	public sealed partial class AutomationDataManager : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/automation/AutomationDataManager", typeof (AutomationDataManager));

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
		/// Adopts the given Java reference; transfer says whether this wrapper takes ownership of
		/// it.
		/// </summary>
		internal AutomationDataManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
