/*
 * Binds the Java class com.urbanairship.analytics.AssociatedIdentifiers and its nested abstract
 * class Editor. The outer class is sealed with an internal constructor, so managed code only wraps
 * instances from Java. Editor is abstract with a protected constructor, so only subclasses can
 * wrap Java editors. Each type keeps its own static member table, keyed by its JNI name, which
 * Java.Interop uses for class lookups and peer creation.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Analytics {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='AssociatedIdentifiers']"
	[global::Android.Runtime.Register ("com/urbanairship/analytics/AssociatedIdentifiers", DoNotGenerateAcw=true)]
	public sealed partial class AssociatedIdentifiers : global::Java.Lang.Object {
		/// <summary>
		/// Table for the outer class only; Editor's table is kept separately below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/analytics/AssociatedIdentifiers", typeof (AssociatedIdentifiers));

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
		/// Internal: used when wrapping an AssociatedIdentifiers reference from Java.
		/// </summary>
		internal AssociatedIdentifiers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.analytics']/class[@name='AssociatedIdentifiers.Editor']"
		[global::Android.Runtime.Register ("com/urbanairship/analytics/AssociatedIdentifiers$Editor", DoNotGenerateAcw=true)]
		public abstract partial class Editor : global::Java.Lang.Object {
			/// <summary>
			/// The nested class's JNI name uses the $ separator; a dot would not resolve.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/analytics/AssociatedIdentifiers$Editor", typeof (Editor));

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
			/// Protected, so only derived editor types can wrap an existing Java object.
			/// </summary>
			protected Editor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
