/*
 * Binds two Java classes of the library so .NET code can read their values. BuildConfig exposes
 * build settings as C# constants, which the compiler copies into every caller. Constants mixes
 * constants, Java static fields that are read or written through JNI on each access, and static
 * Java getters for URLs called through the shared _members table. Each class has one constructor
 * that creates a new Java instance and one that wraps an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi
{
	/// <summary>
	/// <para>This class will tell if BuildConfig debug is true or false at runtime.</para>
	/// </summary>
	/// <java-name>
	/// com/bradenex/androidapi/BuildConfig
	/// </java-name>
	[global::Android.Runtime.Register ("com/bradenex/androidapi/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		/// <summary>
		/// Like every const here, this mirrors the Java field of the registered name and is
		/// embedded in callers at compile time; changing only the Java side does not change what
		/// callers see.
		/// </summary>
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.bradenex.androidapi";

		/// <summary>
		/// <para>The password to use against the BradeNex API</para>
		/// </summary>
		[global::Android.Runtime.Register ("BS_API_PASSWORD")]
		public const string BsApiPassword = (string) "TEST";

		/// <summary>
		/// <para>The user to use against the BradeNex API</para>
		/// </summary>
		[global::Android.Runtime.Register ("BS_API_USER")]
		public const string BsApiUser = (string) "TEST";

		/// <summary>
		/// These two also mirror Java fields of the same registered names and are read without any
		/// JNI call.
		/// </summary>
		[global::Android.Runtime.Register ("BS_PAYPAL_EMAIL")]
		public const string BsPaypalEmail = (string) "TEST";
		[global::Android.Runtime.Register ("BS_PAYPAL_PASSWORD")]
		public const string BsPaypalPassword = (string) "TEST";

		/// <java-name>
		/// BUILD_TYPE
		/// </java-name>
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		/// <java-name>
		/// DEBUG
		/// </java-name>
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		/// <java-name>
		/// FLAVOR
		/// </java-name>
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";

		/// <java-name>
		/// VERSION_CODE
		/// </java-name>
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;

		/// <java-name>
		/// VERSION_NAME
		/// </java-name>
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "BradeNexSDK";

		/// <summary>
		/// Handle of the Java class, taken from the member table at the end of the class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These give the binding runtime the Java class and managed type it uses to dispatch calls
		/// made through _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java BuildConfig object that already exists.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this wrapper is bound to a Java object, so no
			// second Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance and FinishCreateInstance split the Java construction around
			// SetHandle, so this wrapper owns the new object's reference before construction
			// completes, and the ()V id selects the no-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bradenex/androidapi/BuildConfig", typeof (BuildConfig));
	}

	/// <summary>
	/// <para>Application used static constants.</para>
	/// </summary>
	/// <java-name>
	/// com/bradenex/androidapi/Constants
	/// </java-name>
	[global::Android.Runtime.Register ("com/bradenex/androidapi/Constants", DoNotGenerateAcw=true)]
	public class Constants : global::Java.Lang.Object {

		/// <java-name>
		/// COUNTRIES_WITHOUT_ZIP
		/// </java-name>
		[global::Android.Runtime.Register ("COUNTRIES_WITHOUT_ZIP")]
		public static global::System.Collections.Generic.IList<string?> CountriesWithoutZip {
			// Each read fetches the Java static array field again and wraps the returned local
			// reference, which the list wrapper then owns. Nothing is cached between reads.
			get {
				var __ret = _members.StaticFields.GetObjectValue ("COUNTRIES_WITHOUT_ZIP.[Ljava/lang/String;");
				return global::Android.Runtime.JavaArray<string?>.FromJniHandle (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// SHIPPING_INFO
		/// </java-name>
		[global::Android.Runtime.Register ("SHIPPING_INFO")]
		public static string? ShippingInfo {
			get {
				var __ret = _members.StaticFields.GetObjectValue ("SHIPPING_INFO.Ljava/lang/String;");
				// Converts the Java string into a managed string and releases the local reference
				// returned by the field read.
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The new value becomes a temporary local reference. The static field keeps its
				// own reference to the string once SetValue stores it, so deleting the local
				// reference in finally does not affect the stored value.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("SHIPPING_INFO.Ljava/lang/String;", new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected wrap constructor. Constants is not sealed, so a subclass can use it to bind an
		/// existing Java object.
		/// </summary>
		protected Constants (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi']/class[@name='Constants']/constructor[@name='Constants' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Constants () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same creation sequence as BuildConfig: stop if the wrapper is already bound,
			// otherwise create the Java object and bind its handle before construction finishes.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <java-name>
		/// getPaypalCancelUrl
		/// </java-name>
		public static unsafe string? PaypalCancelUrl {
			// Calls the static Java getter, which takes no arguments, on every access. The
			// connector is empty because a static method cannot be overridden from managed code,
			// so no native entry point is needed. The three URL getters below follow the same
			// pattern.
			[global::Android.Runtime.Register ("getPaypalCancelUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPaypalCancelUrl.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef releases the returned local reference once it has been copied
				// into a managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getPaypalProceedUrl
		/// </java-name>
		public static unsafe string? PaypalProceedUrl {
			[global::Android.Runtime.Register ("getPaypalProceedUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPaypalProceedUrl.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getPaypalProdUrl
		/// </java-name>
		public static unsafe string? PaypalProdUrl {
			[global::Android.Runtime.Register ("getPaypalProdUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPaypalProdUrl.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getPaypalSandUrl
		/// </java-name>
		public static unsafe string? PaypalSandUrl {
			[global::Android.Runtime.Register ("getPaypalSandUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPaypalSandUrl.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A compile-time constant, copied into callers like the BuildConfig values.
		/// </summary>
		[global::Android.Runtime.Register ("RETURNING_SHOPPER")]
		public const string ReturningShopper = (string) "shopperinfo";

		/// <summary>
		/// Member table for the Java class, built once when Constants is first used. Every static
		/// field access, static method call and constructor above depends on it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bradenex/androidapi/Constants", typeof (Constants));
	}
}
