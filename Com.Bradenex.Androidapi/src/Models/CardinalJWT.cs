/*
 * Wraps a Java class so that each managed CardinalJWT holds a JNI handle to a Java peer object.
 * The JWT property and Parse are forwarded to the Java getJWT, setJWT and parse methods. The
 * static _members table looks those methods up by name and JNI signature, and strings cross the
 * boundary as local JNI references. The static n_* callbacks, reached through the handler methods
 * named in the Register attributes, carry calls the other way: they let Java code that invokes
 * those methods reach managed overrides. Every member acts on the peer created or attached by a
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Com.Bradenex.Androidapi.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='CardinalJWT']"
	[global::Android.Runtime.Register ("com/bradenex/androidapi/models/CardinalJWT", DoNotGenerateAcw=true)]
	public partial class CardinalJWT : global::Java.Lang.Object {
		/// <summary>
		/// Shared lookup for the Java class and its methods; every instance call and both threshold
		/// properties resolve through it against the same Java type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/models/CardinalJWT", typeof (CardinalJWT));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Members are preserved using the DynamicDependency attribute")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Members are preserved using the DynamicDependency attribute")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Members are preserved using the DynamicDependency attribute")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer tells the base class
		/// whether it takes over javaReference, e.g. TransferLocalRef means the local reference is
		/// released after the wrapper takes its own.
		/// </summary>
		protected CardinalJWT (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CardinalJWT () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, for example when Java
			// itself constructed the object, so creating a second Java instance here is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates a Java object for GetType() with the ()V
				// constructor. SetHandle takes ownership of that local reference.
				// FinishCreateInstance then runs the constructor on the peer, so the three steps
				// must keep this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Built once on first request and cached, so the same delegate is handed to the runtime
		/// each time getJWT is registered and it stays referenced while Java can call it.
		/// </summary>
		static Delegate? cb_getJWT;
#pragma warning disable 0169
		static Delegate GetGetJWTHandler ()
		{
			if (cb_getJWT == null)
				cb_getJWT = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJWT);
			return cb_getJWT;
		}

		/// <summary>
		/// Java-to-managed entry for getJWT: it finds the managed wrapper without taking ownership
		/// of native__this, reads the possibly overridden JWT, and returns a new local Java string
		/// to the JNI caller.
		/// </summary>
		static IntPtr n_GetJWT (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Models.CardinalJWT __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.CardinalJWT> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.JWT);
		}
#pragma warning restore 0169

		static Delegate? cb_setJWT_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetJWT_Ljava_lang_String_Handler ()
		{
			if (cb_setJWT_Ljava_lang_String_ == null)
				cb_setJWT_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetJWT_Ljava_lang_String_);
			return cb_setJWT_Ljava_lang_String_;
		}

		static void n_SetJWT_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_JWT)
		{
			global::Com.Bradenex.Androidapi.Models.CardinalJWT __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.CardinalJWT> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer copies the characters but leaves the caller's reference alone, since
			// Java still owns native_JWT.
			string? JWT = global::Android.Runtime.JNIEnv.GetString (native_JWT, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.JWT = JWT;
		}
#pragma warning restore 0169

		public virtual unsafe string JWT {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='CardinalJWT']/method[@name='getJWT' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getJWT", "()Ljava/lang/String;", "GetGetJWTHandler")]
			get {
				// Name plus JNI signature key the method lookup in _members; either half differing
				// from the Java method makes the lookup fail at run time.
				const string __id = "getJWT.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString delete the returned local reference after
				// copying it, so repeated reads leave no local references behind.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='CardinalJWT']/method[@name='setJWT' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setJWT", "(Ljava/lang/String;)V", "GetSetJWT_Ljava_lang_String_Handler")]
			set {
				const string __id = "setJWT.(Ljava/lang/String;)V";
				// The local string reference made here is deleted in finally whether or not the
				// Java setter throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_parse_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParse_Ljava_lang_String_Handler ()
		{
			if (cb_parse_Ljava_lang_String_ == null)
				cb_parse_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Parse_Ljava_lang_String_);
			return cb_parse_Ljava_lang_String_;
		}

		/// <summary>
		/// Same pattern as the setter callback, but the managed Parse result is turned back into a
		/// new local Java string for the caller.
		/// </summary>
		static IntPtr n_Parse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseString)
		{
			global::Com.Bradenex.Androidapi.Models.CardinalJWT __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.CardinalJWT> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? responseString = global::Android.Runtime.JNIEnv.GetString (native_responseString, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.Parse (responseString);
			return global::Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='CardinalJWT']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("parse", "(Ljava/lang/String;)Ljava/lang/String;", "GetParse_Ljava_lang_String_Handler")]
		public virtual unsafe string? Parse (string? responseString)
		{
			const string __id = "parse.(Ljava/lang/String;)Ljava/lang/String;";
			// Uses the create-call-delete pattern of the JWT setter, and also copies the Java
			// result into a managed string whose local reference TransferLocalRef frees.
			IntPtr native_responseString = global::Android.Runtime.JNIEnv.NewString (responseString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_responseString);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_responseString);
			}
		}

	}
}
