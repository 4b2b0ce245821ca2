/*
 * Binds the Java enum com/bellevia/bare/sdk/model/DeviceMode as a sealed managed peer, with one
 * static property per Java constant plus the standard valueOf and values lookups, all routed over
 * JNI through the static _members table. The C# property names are Pascal-cased while the Java
 * field names are upper-case. No int accessor is bound, so a mode is identified only by its Java
 * instance or its constant name.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Bellevia.Bare.Sdk.Model {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='DeviceMode']"
	[global::Android.Runtime.Register ("com/bellevia/bare/sdk/model/DeviceMode", DoNotGenerateAcw=true)]
	public sealed class DeviceMode : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='DeviceMode']/field[@name='DEMO']"
		[Register ("DEMO")]
		public static global::Com.Bellevia.Bare.Sdk.Model.DeviceMode Demo {
			get {
				// Reads the Java static field DEMO on every access and hands the local reference
				// to GetObject with TransferLocalRef. The key must keep the upper-case Java name,
				// even though the property is called Demo.
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.DeviceMode> (_members.StaticFields.GetObjectValue ("DEMO.Lcom/bellevia/bare/sdk/model/DeviceMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='DeviceMode']/field[@name='LAB']"
		[Register ("LAB")]
		public static global::Com.Bellevia.Bare.Sdk.Model.DeviceMode Lab {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.DeviceMode> (_members.StaticFields.GetObjectValue ("LAB.Lcom/bellevia/bare/sdk/model/DeviceMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='DeviceMode']/field[@name='OFF']"
		[Register ("OFF")]
		public static global::Com.Bellevia.Bare.Sdk.Model.DeviceMode Off {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.DeviceMode> (_members.StaticFields.GetObjectValue ("OFF.Lcom/bellevia/bare/sdk/model/DeviceMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='DeviceMode']/field[@name='OTHER']"
		[Register ("OTHER")]
		public static global::Com.Bellevia.Bare.Sdk.Model.DeviceMode Other {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.DeviceMode> (_members.StaticFields.GetObjectValue ("OTHER.Lcom/bellevia/bare/sdk/model/DeviceMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='DeviceMode']/field[@name='TEST']"
		[Register ("TEST")]
		public static global::Com.Bellevia.Bare.Sdk.Model.DeviceMode Test {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.DeviceMode> (_members.StaticFields.GetObjectValue ("TEST.Lcom/bellevia/bare/sdk/model/DeviceMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='DeviceMode']/field[@name='USER']"
		[Register ("USER")]
		public static global::Com.Bellevia.Bare.Sdk.Model.DeviceMode User {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.DeviceMode> (_members.StaticFields.GetObjectValue ("USER.Lcom/bellevia/bare/sdk/model/DeviceMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Exposes the Java class handle held by _members to other bindings in this assembly.
		/// </summary>
		internal static nint class_ref {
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
		/// ThresholdClass and ThresholdType let the Java.Lang.Object base match instances to this
		/// binding when it chooses how to dispatch Java calls. Both come from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this constructor to wrap an existing Java DeviceMode reference. It is
		/// internal, so outside code cannot construct instances.
		/// </summary>
		internal DeviceMode (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='DeviceMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/bellevia/bare/sdk/model/DeviceMode;", "")]
		public static unsafe global::Com.Bellevia.Bare.Sdk.Model.DeviceMode ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/bellevia/bare/sdk/model/DeviceMode;";
			// ValueOf takes the Java constant name. ValueOf("USER") returns the same constant as
			// the User property, while ValueOf("User") fails in Java with
			// IllegalArgumentException. The temporary Java string is deleted in the finally block
			// on both paths.
			IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.DeviceMode> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='DeviceMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/bellevia/bare/sdk/model/DeviceMode;", "")]
		public static unsafe global::Com.Bellevia.Bare.Sdk.Model.DeviceMode[] Values ()
		{
			// Returns all Java DeviceMode constants, in Java declaration order, as a new managed
			// array built from the Java array. TransferLocalRef releases the Java array's local
			// reference.
			const string __id = "values.()[Lcom/bellevia/bare/sdk/model/DeviceMode;";
			try {
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Bellevia.Bare.Sdk.Model.DeviceMode[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bellevia.Bare.Sdk.Model.DeviceMode));
			} finally {
			}
		}

		/// <summary>
		/// The shared lookup table for every member above. Its Java class name must match the
		/// Register attribute on the class, or every field and method lookup fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bellevia/bare/sdk/model/DeviceMode", typeof (DeviceMode));

	}
}
