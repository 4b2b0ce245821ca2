/*
 * Wraps the Java OverlayRichPushMessageAction class, a subclass of LandingPageAction. It adds only
 * its own constants, constructors and class binding, so Perform, BorderRadius and the other
 * members run through the LandingPageAction wrappers against this object's Java peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Actions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='OverlayRichPushMessageAction']"
	[global::Android.Runtime.Register ("com/urbanairship/actions/OverlayRichPushMessageAction", DoNotGenerateAcw=true)]
	public class OverlayRichPushMessageAction : global::UrbanAirship.Actions.LandingPageAction {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='OverlayRichPushMessageAction']/field[@name='DEFAULT_REGISTRY_NAME']"
		[Register ("DEFAULT_REGISTRY_NAME")]
		public const string DefaultRegistryName = "open_mc_overlay_action";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='OverlayRichPushMessageAction']/field[@name='DEFAULT_REGISTRY_SHORT_NAME']"
		[Register ("DEFAULT_REGISTRY_SHORT_NAME")]
		public const string DefaultRegistryShortName = "^mco";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='OverlayRichPushMessageAction']/field[@name='MESSAGE_ID_PLACEHOLDER']"
		[Register ("MESSAGE_ID_PLACEHOLDER")]
		public const string MessageIdPlaceholder = "auto";

		/// <summary>
		/// Binds this wrapper to its own Java class, separate from the table that LandingPageAction
		/// uses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/actions/OverlayRichPushMessageAction", typeof (OverlayRichPushMessageAction));

		/// <summary>
		/// Hides LandingPageAction.class_ref with the handle of this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold overrides report this class instead of LandingPageAction. The runtime
		/// compares them with the instance's type when it chooses a Java dispatch mode.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java object. The base chain receives the reference without creating
		/// anything new.
		/// </summary>
		protected OverlayRichPushMessageAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='OverlayRichPushMessageAction']/constructor[@name='OverlayRichPushMessageAction' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OverlayRichPushMessageAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// The LandingPageAction base constructor skipped creation because it received a zero
			// handle, so this check only stops creation when something else already bound a peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type so a C# subclass gets its own registered Java class, and
			// then takes ownership of the new reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
