/*
 * Binds the Java class com/bradenex/androidapi/http/AppExecutors as a sealed managed peer that
 * exposes none of its Java members; instances come only from wrapping existing Java objects
 * through the internal handle constructor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Http {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.http']/class[@name='AppExecutors']"
	[global::Android.Runtime.Register ("com/bradenex/androidapi/http/AppExecutors", DoNotGenerateAcw=true)]
	public sealed partial class AppExecutors : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every member below; the class name string must match the Register attribute on
		/// the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/http/AppExecutors", typeof (AppExecutors));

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

		internal AppExecutors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
