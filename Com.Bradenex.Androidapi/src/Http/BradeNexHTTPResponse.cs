/*
 * Binds the Java class BradeNexHTTPResponse and exposes a single read-only string,
 * ErrorResponseString, fetched by calling getErrorResponseString on the wrapped Java object. Each
 * read crosses JNI anew, so the value is not cached on the managed side.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Http {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.http']/class[@name='BradeNexHTTPResponse']"
	[global::Android.Runtime.Register ("com/bradenex/androidapi/http/BradeNexHTTPResponse", DoNotGenerateAcw=true)]
	public sealed partial class BradeNexHTTPResponse : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/http/BradeNexHTTPResponse", typeof (BradeNexHTTPResponse));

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

		internal BradeNexHTTPResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.http']/class[@name='BradeNexHTTPResponse']/method[@name='getErrorResponseString' and count(parameter)=0]"
		public unsafe string ErrorResponseString {
			[Register ("getErrorResponseString", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getErrorResponseString.()Ljava/lang/String;";
				// The id pairs the Java method name with its JNI signature; the abstract-style
				// invoke dispatches virtually on the Java object, with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString converts the Java string to a .NET string and, with TransferLocalRef,
				// releases the local reference the call returned.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
