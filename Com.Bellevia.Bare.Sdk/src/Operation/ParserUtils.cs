/*
 * Gives .NET code static access to Java parsing helpers through JNI. ProcessLog passes a
 * ByteBuffer and wraps the returned Java object as SmrLog. ToUnsignedInt32 copies a byte array
 * into Java, returns the Java long result and copies the array back. The methods and the public
 * constructor share the static _members table, which resolves the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Bare.Sdk.Operation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bare.sdk.operation']/class[@name='ParserUtils']"
	[global::Android.Runtime.Register("com/bellevia/bare/sdk/operation/ParserUtils", DoNotGenerateAcw=true)]
	public class ParserUtils : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected ParserUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bare.sdk.operation']/class[@name='ParserUtils']/constructor[@name='ParserUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ParserUtils ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object was already created, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object, takes ownership of its local reference, then runs the
				// ()V constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.operation']/class[@name='ParserUtils']/method[@name='processLog' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("processLog", "(Ljava/nio/ByteBuffer;)Lcom/bellevia/bare/sdk/model/SmrLog;", "")]
		public static unsafe global::Com.Bellevia.Bare.Sdk.Model.SmrLog? ProcessLog (global::Java.Nio.ByteBuffer? data)
		{
			// Method name plus JNI signature: one ByteBuffer argument, returning a Java SmrLog.
			const string __id = "processLog.(Ljava/nio/ByteBuffer;)Lcom/bellevia/bare/sdk/model/SmrLog;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null buffer is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// freed separately here.
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.SmrLog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.operation']/class[@name='ParserUtils']/method[@name='toUnsignedInt32' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("toUnsignedInt32", "([B)J", "")]
		public static unsafe long ToUnsignedInt32 (byte[]? bytes)
		{
			// The J in the signature is a Java long, returned to the caller as a C# long without
			// conversion.
			const string __id = "toUnsignedInt32.([B)J";
			// Java cannot read the managed array directly, so bytes is copied into a new Java
			// array first.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __rm;
			} finally {
				// For non-null bytes, copies back anything Java changed, then frees the local
				// reference.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// Keeps bytes from being collected until the call has returned.
				GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// Binds ParserUtils to its Java class; both static methods and the constructor look up
		/// their Java members through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bare/sdk/operation/ParserUtils", typeof (ParserUtils));
	}
}
