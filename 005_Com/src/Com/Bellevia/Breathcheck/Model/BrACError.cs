using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Breathcheck.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.breathcheck.model']/class[@name='BrACError']"
	[global::Android.Runtime.Register ("com/bellevia/breathcheck/model/BrACError", DoNotGenerateAcw=true)]
	public partial class BrACError : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/breathcheck/model/BrACError", typeof (BrACError));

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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BrACError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
