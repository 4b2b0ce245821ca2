/*
 * Exposes the Java enum of scan failure reasons to .NET for Android code as the sealed ScanError
 * wrapper, whose four static properties each read one Java enum constant through JNI. Every Java
 * access goes through the shared _members table for com/bellevia/breathcheck/scan/ScanError. The
 * constant getters use it to reach static fields, and ValueOf and Values use it to call static
 * methods. Each read hands back a managed wrapper over a Java object.
 */
using System;

namespace Com.Bellevia.Breathcheck.Scan {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.breathcheck.scan']/class[@name='ScanError']"
	[global::Android.Runtime.Register ("com/bellevia/breathcheck/scan/ScanError", DoNotGenerateAcw=true)]
	public sealed class ScanError : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck.scan']/class[@name='ScanError']/field[@name='BLUETOOTH_ADAPTER_DISABLED']"
		[global::Android.Runtime.Register ("BLUETOOTH_ADAPTER_DISABLED")]
		public static global::Com.Bellevia.Breathcheck.Scan.ScanError BluetoothAdapterDisabled {
			get {
				// Reads the static field by a key made of its Java name and JNI type signature
				// joined by a dot. GetObject receives the local reference with TransferLocalRef,
				// so the wrapper takes ownership and the local reference is released. The field is
				// fetched across JNI on every read and is not stored on the managed side.
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Scan.ScanError> (_members.StaticFields.GetObjectValue ("BLUETOOTH_ADAPTER_DISABLED.Lcom/bellevia/breathcheck/scan/ScanError;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck.scan']/class[@name='ScanError']/field[@name='BLUETOOTH_NOT_AVAILABLE']"
		[global::Android.Runtime.Register ("BLUETOOTH_NOT_AVAILABLE")]
		public static global::Com.Bellevia.Breathcheck.Scan.ScanError BluetoothNotAvailable {
			get {
				// Same lookup as above, with only the field name in the key changed; that name
				// must match the Java field exactly or the lookup fails at run time.
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Scan.ScanError> (_members.StaticFields.GetObjectValue ("BLUETOOTH_NOT_AVAILABLE.Lcom/bellevia/breathcheck/scan/ScanError;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck.scan']/class[@name='ScanError']/field[@name='LOCATION_PERMISSION_NOT_GRANTED']"
		[global::Android.Runtime.Register ("LOCATION_PERMISSION_NOT_GRANTED")]
		public static global::Com.Bellevia.Breathcheck.Scan.ScanError LocationPermissionNotGranted {
			get {
				// The key string is the only link to the Java field, so renaming the C# property
				// does not affect the lookup, but editing the string does.
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Scan.ScanError> (_members.StaticFields.GetObjectValue ("LOCATION_PERMISSION_NOT_GRANTED.Lcom/bellevia/breathcheck/scan/ScanError;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck.scan']/class[@name='ScanError']/field[@name='LOCATION_PROVIDER_DISABLED']"
		[global::Android.Runtime.Register ("LOCATION_PROVIDER_DISABLED")]
		public static global::Com.Bellevia.Breathcheck.Scan.ScanError LocationProviderDisabled {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Scan.ScanError> (_members.StaticFields.GetObjectValue ("LOCATION_PROVIDER_DISABLED.Lcom/bellevia/breathcheck/scan/ScanError;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A per-class table created once when the type is first used, which resolves the Java
		/// class and the fields and methods named below. The class name and managed type it is
		/// built from must name the same Java enum.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bellevia/breathcheck/scan/ScanError", typeof (ScanError));

		/// <summary>
		/// Raw JNI class handle for the Java enum, read from the peer type held by _members, for
		/// code in the assembly that needs a jclass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe to re-create instance of this type with the default constructor replacing RequiresUnreferencedCode since all JNI types were preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes the machinery in Java.Lang.Enum and
			// Java.Lang.Object resolve members against the ScanError Java class instead of their
			// own.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe to re-create instance of this type with the default constructor replacing RequiresUnreferencedCode since all JNI types were preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report this binding's own Java class and managed
			// type to the runtime, both taken from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe to re-create instance of this type with the default constructor replacing RequiresUnreferencedCode since all JNI types were preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer says whether the
		/// wrapper takes over that reference.
		/// </summary>
		internal ScanError (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.scan']/class[@name='ScanError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/bellevia/breathcheck/scan/ScanError;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe to re-create instance of this type with the default constructor replacing RequiresUnreferencedCode since all JNI types were preserved.")]
		public static unsafe global::Com.Bellevia.Breathcheck.Scan.ScanError ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/bellevia/breathcheck/scan/ScanError;";
			// The managed name becomes a JNI local reference, which the finally block frees
			// whether the call returns or throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
			try {
				// Calls the static Java valueOf; as for any Java enum, a name that matches no
				// constant is rejected on the Java side and surfaces here as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Scan.ScanError> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.scan']/class[@name='ScanError']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/bellevia/breathcheck/scan/ScanError;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe to re-create instance of this type with the default constructor replacing RequiresUnreferencedCode since all JNI types were preserved.")]
		public static unsafe global::Com.Bellevia.Breathcheck.Scan.ScanError[] Values ()
		{
			const string __id = "values.()[Lcom/bellevia/breathcheck/scan/ScanError;";
				try {
					// No arguments are passed, so null stands in for the argument pointer.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray copies the Java array's elements into a new managed array of
					// ScanError wrappers on each call, and TransferLocalRef releases the local
					// reference to the Java array.
					return (global::Com.Bellevia.Breathcheck.Scan.ScanError[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bellevia.Breathcheck.Scan.ScanError));
				} finally {
				}
			}
	}
}
