/*
 * Exposes the Java class com/bellevia/breathcheck/operation/OperationError to .NET as a managed
 * peer with no callable members of its own. Every property reads from one shared _members table,
 * so the JNI class handle, the peer table and the threshold values all describe the same Java
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Breathcheck.Operation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.breathcheck.operation']/class[@name='OperationError']"
	[global::Android.Runtime.Register ("com/bellevia/breathcheck/operation/OperationError", DoNotGenerateAcw=true)]
	public partial class OperationError : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by the JNI class name and this managed type; if the string does not match the Java
		/// class, the class cannot be found through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/breathcheck/operation/OperationError", typeof (OperationError));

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

		/// <summary>
		/// Adopts an existing Java object; transfer tells the base whether this wrapper takes over
		/// the given JNI reference or leaves it with the caller.
		/// </summary>
		protected OperationError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
