/*
 * Wraps a Java exception class so managed code can create one or wrap one that Java hands over,
 * and catch it as a Java.Lang.Exception. A static JniPeerMembers cache, keyed by the Java class
 * name, resolves the class and its constructors. Both public constructors create the Java object
 * in two steps around SetHandle. The protected constructor wraps a Java object that already
 * exists.
 */
using System;
using Android.Runtime;

namespace Com.Bradenex.Androidapi.Services {

	/// <java-name>com/bradenex/androidapi/services/BS3DSAuthRequestException</java-name>
	[global::Android.Runtime.Register ("com/bradenex/androidapi/services/BS3DSAuthRequestException", DoNotGenerateAcw=true)]
	public class BS3DSAuthRequestException : global::Java.Lang.Exception {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One cache per class, built when the type is first used; every member below looks up the
		/// Java class and constructor IDs through it using JNI signature strings.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bradenex/androidapi/services/BS3DSAuthRequestException", typeof (BS3DSAuthRequestException));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold members tell the runtime which Java class and managed type this wrapper
		/// stands for, which it uses when choosing between virtual and non-virtual Java calls.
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
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected BS3DSAuthRequestException (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BS3DSAuthRequestException']/constructor[@name='BS3DSAuthRequestException' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BS3DSAuthRequestException () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer is already bound, for example when the runtime
			// activated this object from Java, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BS3DSAuthRequestException']/constructor[@name='BS3DSAuthRequestException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe BS3DSAuthRequestException (string? s) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			  // The string becomes a JNI local reference before the try, so the finally block can
			  // always delete it after the constructor call, whether it succeeds or throws.
			  IntPtr native_s = global::Android.Runtime.JNIEnv.NewString (s);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_s);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_s);
			}
		}

	}
}
