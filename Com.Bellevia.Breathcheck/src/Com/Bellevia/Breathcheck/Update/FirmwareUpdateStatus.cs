/*
 * Represents the Java enum com/bellevia/breathcheck/update/FirmwareUpdateStatus as a sealed
 * managed peer derived from Java.Lang.Enum, with no constants or methods exposed here. Because the
 * only constructor is internal and takes an existing handle, values reach .NET only by wrapping
 * Java enum objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Breathcheck.Update {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.breathcheck.update']/class[@name='FirmwareUpdateStatus']"
	[global::Android.Runtime.Register ("com/bellevia/breathcheck/update/FirmwareUpdateStatus", DoNotGenerateAcw=true)]
	public sealed partial class FirmwareUpdateStatus : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/breathcheck/update/FirmwareUpdateStatus", typeof (FirmwareUpdateStatus));

		/// <summary>
		/// Declared new so it hides the Java.Lang.Enum class reference and returns this enum's own
		/// JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType both name this class through _members, so they must
			// stay in step with the Register attribute and the _members key.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal FirmwareUpdateStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
