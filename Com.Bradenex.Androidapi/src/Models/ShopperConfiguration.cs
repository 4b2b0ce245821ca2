/*
 * Binds the Java class com/bradenex/androidapi/models/ShopperConfiguration as a sealed managed
 * peer with no Java members of its own. Being sealed with an internal handle constructor, it
 * cannot be subclassed or created directly from outside this assembly.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ShopperConfiguration']"
	[global::Android.Runtime.Register ("com/bradenex/androidapi/models/ShopperConfiguration", DoNotGenerateAcw=true)]
	public sealed partial class ShopperConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// Every override below returns data from this table, keyed by the Java class name and this
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/models/ShopperConfiguration", typeof (ShopperConfiguration));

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

		internal ShopperConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
