/*
 * Wraps the Java BrACError model and exposes its error code and description. Each property calls
 * the Java getter on every read, and the non-sealed class uses virtual dispatch so that managed
 * subclasses work correctly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Breathcheck.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.breathcheck.model']/class[@name='BrACError']"
	[global::Android.Runtime.Register ("com/bellevia/breathcheck/model/BrACError", DoNotGenerateAcw=true)]
	public partial class BrACError : global::Java.Lang.Object {
		/// <summary>
		/// Lookups for the Java BrACError class, used by both properties.
		/// </summary>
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

		/// <summary>
		/// Compared by the runtime, together with ThresholdType, to decide between virtual and
		/// direct calls.
		/// </summary>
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
		/// Protected, so subclasses or the runtime can wrap an existing Java reference.
		/// </summary>
		protected BrACError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// For a managed subclass, this calls BrACError's own Java method directly, so an override
		/// that calls base does not recurse.
		/// </summary>
		public virtual unsafe int ErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.model']/class[@name='BrACError']/method[@name='getErrorCode' and count(parameter)=0]"
			[Register ("getErrorCode", "()I", "")]
			get {
				const string __id = "getErrorCode.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Copies the Java string and frees its local reference; a null Java result gives null.
		/// </summary>
		public virtual unsafe string? ErrorDescription {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.model']/class[@name='BrACError']/method[@name='getErrorDescription' and count(parameter)=0]"
			[Register ("getErrorDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getErrorDescription.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
