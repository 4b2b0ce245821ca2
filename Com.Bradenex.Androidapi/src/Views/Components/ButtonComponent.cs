/*
 * Makes two Java types usable from .NET as managed peers: a LinearLayout subclass and an enum
 * nested inside it. Each peer keeps its own static members table, keyed by its JNI class name.
 * That table supplies its class handle, its runtime type and the lookups the runtime makes against
 * it. Neither type declares members of its own beyond these.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Views.Components {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.views.components']/class[@name='ButtonComponent']"
	[global::Android.Runtime.Register ("com/bradenex/androidapi/views/components/ButtonComponent", DoNotGenerateAcw=true)]
	public sealed partial class ButtonComponent : global::Android.Widget.LinearLayout {
		/// <summary>
		/// Built once for the outer layout class; its JNI name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/views/components/ButtonComponent", typeof (ButtonComponent));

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
		/// Used by the runtime to wrap an existing Java instance; transfer tells whether this peer
		/// owns the JNI reference.
		/// </summary>
		internal ButtonComponent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.views.components']/class[@name='ButtonComponent.ButtonComponentText']"
		[global::Android.Runtime.Register ("com/bradenex/androidapi/views/components/ButtonComponent$ButtonComponentText", DoNotGenerateAcw=true)]
		public sealed partial class ButtonComponentText : global::Java.Lang.Enum {
			/// <summary>
			/// A separate table for the nested enum. JNI names nested classes with a $ between
			/// outer and inner, so the name has to keep that form.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/views/components/ButtonComponent$ButtonComponentText", typeof (ButtonComponentText));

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
			/// Enum constants exist only on the Java side; this wraps one of them when it reaches
			/// managed code.
			/// </summary>
			internal ButtonComponentText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
