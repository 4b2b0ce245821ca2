/*
 * Lets managed code call a Java HTTP helper class. Each static method turns its managed arguments
 * into JNI local references, calls the Java static method with the same name and signature through
 * the shared _members table, and wraps the returned Java object in the response type. _members
 * caches the Java class and the method lookups, keyed by the name-plus-signature id strings. Every
 * argument reference is freed in a finally block, so a failing Java call still releases it. The
 * parameterless constructor creates a Java instance only when no Java peer exists yet.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Http {
	[global::Android.Runtime.Register ("com/bradenex/androidapi/http/HTTPOperationController", DoNotGenerateAcw=true)]
	public class HTTPOperationController : Java.Lang.Object {
		/// <summary>
		/// Holds the Java class name and the managed type for the whole class. Each method below
		/// finds its Java method through this object by an id of the form name.signature. If an id
		/// does not match the Java declaration exactly, the method lookup fails when that call is
		/// made, not at compile time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/http/HTTPOperationController", typeof (HTTPOperationController));

		/// <summary>
		/// Raw handle of the Java class, the same value ThresholdClass returns. It is read from the
		/// cached class peer instead of being looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper binds, so calls made through subclasses resolve against this class.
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
		/// Used by the runtime to wrap a Java instance that already exists. The transfer argument
		/// decides who owns the passed reference afterwards.
		/// </summary>
		protected HTTPOperationController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HTTPOperationController () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java peer is already bound, as happens when the Java side
			// created the object first. In that case nothing more is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type instead of this class gives a managed subclass an instance
			// of its own Java counterpart. The three steps must run in this order: SetHandle needs
			// the new reference, and FinishCreateInstance completes construction on the object
			// already bound to this wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands the local reference to the wrapper, so it is not deleted
			// separately.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[global::Android.Runtime.Register ("delete", "(Ljava/lang/String;Ljava/util/List;)Lcom/bradenex/androidapi/http/BradeNexHTTPResponse;", "")]
		public static unsafe BradeNexHTTPResponse Delete (string urlString, IList<CustomHTTPParams> httpParams)
		{
			const string __id = "delete.(Ljava/lang/String;Ljava/util/List;)Lcom/bradenex/androidapi/http/BradeNexHTTPResponse;";
			IntPtr native_urlString = JNIEnv.NewString (urlString);
			// The managed list becomes a Java List handle that goes to Java as the second
			// argument.
			IntPtr native_httpParams = global::Android.Runtime.JavaList<CustomHTTPParams>.ToLocalJniHandle (httpParams);
			try {
				// Arguments must be stored in the order of the JNI signature. They live on the
				// stack through stackalloc, which is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_urlString);
				__args [1] = new JniArgumentValue (native_httpParams);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result's local reference is handed to the wrapper, so the finally block
				// frees only the argument references.
				return global::Java.Lang.Object.GetObject<BradeNexHTTPResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Local references are deleted in finally so that a Java exception still releases
				// them, because the JNI local reference table has a limited size.
				JNIEnv.DeleteLocalRef (native_urlString);
				JNIEnv.DeleteLocalRef (native_httpParams);
				// Keeps the managed list reachable until the Java call has returned, since only
				// its JNI handle was passed.
				global::System.GC.KeepAlive (httpParams);
			}
		}

		/// <summary>
		/// Takes only string arguments, so the finally block has no list handle to free and nothing
		/// to keep alive.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/bradenex/androidapi/http/BradeNexHTTPResponse;", "")]
		public static unsafe BradeNexHTTPResponse Get (string urlString, string contentType, string accept)
		{
			const string __id = "get.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/bradenex/androidapi/http/BradeNexHTTPResponse;";
			IntPtr native_urlString = JNIEnv.NewString (urlString);
			IntPtr native_contentType = JNIEnv.NewString (contentType);
			IntPtr native_accept = JNIEnv.NewString (accept);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_urlString);
				__args [1] = new JniArgumentValue (native_contentType);
				__args [2] = new JniArgumentValue (native_accept);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<BradeNexHTTPResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_urlString);
				JNIEnv.DeleteLocalRef (native_contentType);
				JNIEnv.DeleteLocalRef (native_accept);
			}
		}

		/// <summary>
		/// Works like the three-string Get, with a list of CustomHTTPParams passed as a Java List
		/// in the fourth argument slot.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/bradenex/androidapi/http/BradeNexHTTPResponse;", "")]
		public static unsafe BradeNexHTTPResponse Get (string urlString, string contentType, string accept, IList<CustomHTTPParams> httpParams)
		{
			const string __id = "get.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/bradenex/androidapi/http/BradeNexHTTPResponse;";
			IntPtr native_urlString = JNIEnv.NewString (urlString);
			IntPtr native_contentType = JNIEnv.NewString (contentType);
			IntPtr native_accept = JNIEnv.NewString (accept);
			IntPtr native_httpParams = global::Android.Runtime.JavaList<CustomHTTPParams>.ToLocalJniHandle (httpParams);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_urlString);
				__args [1] = new JniArgumentValue (native_contentType);
				__args [2] = new JniArgumentValue (native_accept);
				__args [3] = new JniArgumentValue (native_httpParams);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<BradeNexHTTPResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_urlString);
				JNIEnv.DeleteLocalRef (native_contentType);
				JNIEnv.DeleteLocalRef (native_accept);
				JNIEnv.DeleteLocalRef (native_httpParams);
				global::System.GC.KeepAlive (httpParams);
			}
		}

		/// <summary>
		/// The body goes second, between the URL and the content type. Swapping two string slots in
		/// __args would still compile, because every slot holds a plain handle, and Java would then
		/// get the values in the wrong places.
		/// </summary>
		[global::Android.Runtime.Register ("post", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/bradenex/androidapi/http/BradeNexHTTPResponse;", "")]
		public static unsafe BradeNexHTTPResponse Post (string urlString, string body, string contentType, string accept, IList<CustomHTTPParams> httpParams)
		{
			const string __id = "post.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/bradenex/androidapi/http/BradeNexHTTPResponse;";
			IntPtr native_urlString = JNIEnv.NewString (urlString);
			IntPtr native_body = JNIEnv.NewString (body);
			IntPtr native_contentType = JNIEnv.NewString (contentType);
			IntPtr native_accept = JNIEnv.NewString (accept);
			IntPtr native_httpParams = global::Android.Runtime.JavaList<CustomHTTPParams>.ToLocalJniHandle (httpParams);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_urlString);
				__args [1] = new JniArgumentValue (native_body);
				__args [2] = new JniArgumentValue (native_contentType);
				__args [3] = new JniArgumentValue (native_accept);
				__args [4] = new JniArgumentValue (native_httpParams);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<BradeNexHTTPResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_urlString);
				JNIEnv.DeleteLocalRef (native_body);
				JNIEnv.DeleteLocalRef (native_contentType);
				JNIEnv.DeleteLocalRef (native_accept);
				JNIEnv.DeleteLocalRef (native_httpParams);
				global::System.GC.KeepAlive (httpParams);
			}
		}

		/// <summary>
		/// Uses the same argument layout as Post. Only the Java method name in the id differs.
		/// </summary>
		[global::Android.Runtime.Register ("put", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/bradenex/androidapi/http/BradeNexHTTPResponse;", "")]
		public static unsafe BradeNexHTTPResponse Put (string urlString, string body, string contentType, string accept, IList<CustomHTTPParams> httpParams)
		{
			const string __id = "put.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/bradenex/androidapi/http/BradeNexHTTPResponse;";
			IntPtr native_urlString = JNIEnv.NewString (urlString);
			IntPtr native_body = JNIEnv.NewString (body);
			IntPtr native_contentType = JNIEnv.NewString (contentType);
			IntPtr native_accept = JNIEnv.NewString (accept);
			IntPtr native_httpParams = global::Android.Runtime.JavaList<CustomHTTPParams>.ToLocalJniHandle (httpParams);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_urlString);
				__args [1] = new JniArgumentValue (native_body);
				__args [2] = new JniArgumentValue (native_contentType);
				__args [3] = new JniArgumentValue (native_accept);
				__args [4] = new JniArgumentValue (native_httpParams);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<BradeNexHTTPResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_urlString);
				JNIEnv.DeleteLocalRef (native_body);
				JNIEnv.DeleteLocalRef (native_contentType);
				JNIEnv.DeleteLocalRef (native_accept);
				JNIEnv.DeleteLocalRef (native_httpParams);
				global::System.GC.KeepAlive (httpParams);
			}
		}
	}
}
