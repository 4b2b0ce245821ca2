/*
 * Lets Java BareConfiguration objects be used from .NET code. It adds no members of its own here,
 * only the parts the Android runtime needs to find the Java class and wrap existing instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Bare.Sdk.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='BareConfiguration']"
	[global::Android.Runtime.Register ("com/bellevia/bare/sdk/model/BareConfiguration", DoNotGenerateAcw=true)]
	public partial class BareConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI lookups for this Java type, and every property below reads from it. The
		/// class path must match the Java class exactly, or the class lookup fails at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bare/sdk/model/BareConfiguration", typeof (BareConfiguration));

		/// <summary>
		/// Raw JNI class handle for BareConfiguration. `new` hides the base class's class_ref, so
		/// code in this type gets this class and not java.lang.Object.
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

		/// <summary>
		/// The runtime uses ThresholdClass with ThresholdType to decide whether an instance call is
		/// dispatched virtually or sent straight to this Java class.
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
		/// Wraps a Java reference that already exists; transfer says whether the wrapper takes over
		/// the handle or copies it. It is protected, so only subclasses and the runtime can build a
		/// wrapper this way.
		/// </summary>
		protected BareConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
