/*
 * Lets managed code use the Java CalibrationSettings class and its nested enum CalibrationType
 * over JNI. A CalibrationSettings is built either from a CalibrationType with two Float values or
 * from one string; in both cases the Java object is created and its handle is attached to this
 * wrapper. Description, GetCalibrationType, GetDryGasFactor and GetStandar each take at most one
 * string, pass it as a temporary Java string, and map the result back to a managed string, enum
 * wrapper or Float. Each of these virtual members has a cached delegate and an n_ callback through
 * which Java can reach a managed override. The outer class and the nested enum each keep their own
 * static _members lookup table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Bare.Sdk.Model
{
	/// <summary>
	///<para>Tag: com.bellevia.bare.sdk.model.CalibrationSettings</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/bellevia/bare/sdk/model/CalibrationSettings", DoNotGenerateAcw=true)]
	public class CalibrationSettings : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for the outer Java class only; the nested enum resolves its members through
		/// a separate table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bare/sdk/model/CalibrationSettings", typeof (CalibrationSettings));

		/// <summary>
		/// Raw JNI reference to the CalibrationSettings Java class, for other wrappers in this
		/// assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the base Java.Lang.Object resolve inherited calls against this class's table.
		/// </summary>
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
		/// Used by the runtime to wrap a CalibrationSettings that already exists on the Java side.
		/// </summary>
		protected CalibrationSettings (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Managed view of the nested Java enum; its constants are not copied into C#, and each one
		/// is read from its Java static field whenever it is accessed.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("com/bellevia/bare/sdk/model/CalibrationSettings$CalibrationType", DoNotGenerateAcw=true)]
		public sealed class CalibrationType : global::Java.Lang.Enum {
			/// <summary>
			/// The "$" form is the JNI name of a nested Java class, so this table is separate from
			/// the outer class's _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bare/sdk/model/CalibrationSettings$CalibrationType", typeof (CalibrationType));

			[Android.Runtime.Register ("DRYGAS")]
			public static global::Com.Bellevia.Bare.Sdk.Model.CalibrationSettings.CalibrationType Drygas {
				get {
					// Each access fetches the Java static field again and wraps the returned local
					// reference; no value is cached on the managed side.
					return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.CalibrationSettings.CalibrationType> (_members.StaticFields.GetObjectValue ("DRYGAS.Lcom/bellevia/bare/sdk/model/CalibrationSettings$CalibrationType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[Android.Runtime.Register ("INVALID")]
			public static global::Com.Bellevia.Bare.Sdk.Model.CalibrationSettings.CalibrationType Invalid {
				get {
					// Same lookup as Drygas, for the INVALID field.
					return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.CalibrationSettings.CalibrationType> (_members.StaticFields.GetObjectValue ("INVALID.Lcom/bellevia/bare/sdk/model/CalibrationSettings$CalibrationType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[Android.Runtime.Register ("WETBATH")]
			public static global::Com.Bellevia.Bare.Sdk.Model.CalibrationSettings.CalibrationType Wetbath {
				get {
					// Same lookup as Drygas, for the WETBATH field.
					return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.CalibrationSettings.CalibrationType> (_members.StaticFields.GetObjectValue ("WETBATH.Lcom/bellevia/bare/sdk/model/CalibrationSettings$CalibrationType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref {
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
			/// Internal, so only the runtime wraps enum values; managed code cannot make new
			/// constants.
			/// </summary>
			internal CalibrationType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/bellevia/bare/sdk/model/CalibrationSettings$CalibrationType;", "")]
			public static unsafe global::Com.Bellevia.Bare.Sdk.Model.CalibrationSettings.CalibrationType ValueOf (string? name)
			{
				// A null name is sent as a Java null.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's valueOf needs an exact constant name such as "WETBATH"; an unknown
					// name throws IllegalArgumentException and a null name throws
					// NullPointerException, which reach managed code as the matching Java
					// exception types.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/bellevia/bare/sdk/model/CalibrationSettings$CalibrationType;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.CalibrationSettings.CalibrationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The temporary Java string is freed whether valueOf returns or throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}
		
			[Register ("values", "()[Lcom/bellevia/bare/sdk/model/CalibrationSettings$CalibrationType;", "")]
			public static unsafe global::Com.Bellevia.Bare.Sdk.Model.CalibrationSettings.CalibrationType[] Values ()
			{
				try {
					// Java's values() returns a fresh array in declaration order, which GetArray
					// copies into a new managed array of wrappers, so changing it has no effect on
					// the enum.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/bellevia/bare/sdk/model/CalibrationSettings$CalibrationType;", null);
					return (global::Com.Bellevia.Bare.Sdk.Model.CalibrationSettings.CalibrationType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bellevia.Bare.Sdk.Model.CalibrationSettings.CalibrationType));
				} finally {
				}
			}
		
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/bellevia/bare/sdk/model/CalibrationSettings$CalibrationType;Ljava/lang/Float;Ljava/lang/Float;)V", "")]
		public unsafe CalibrationSettings (global::Com.Bellevia.Bare.Sdk.Model.CalibrationSettings.CalibrationType? type, global::Java.Lang.Float? standar, global::Java.Lang.Float? dryGasCorrectionFactor)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the runtime is wrapping an existing Java instance, so no new
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each argument goes by the handle its wrapper already holds, and null becomes a
				// Java null; none of these handles is freed here because the wrappers own them.
				__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (standar == null ? IntPtr.Zero : ((global::Java.Lang.Object) standar).Handle);
				__args [2] = new JniArgumentValue (dryGasCorrectionFactor == null ? IntPtr.Zero : ((global::Java.Lang.Object) dryGasCorrectionFactor).Handle);
				// The Java object is allocated for GetType(), and SetHandle runs before
				// FinishCreateInstance so the peer is known if the Java constructor calls back
				// into managed code.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/bellevia/bare/sdk/model/CalibrationSettings$CalibrationType;Ljava/lang/Float;Ljava/lang/Float;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/bellevia/bare/sdk/model/CalibrationSettings$CalibrationType;Ljava/lang/Float;Ljava/lang/Float;)V", this, __args);
			} finally {
				// Keeps the three wrappers, and so their handles, alive until the constructor call
				// has returned.
				GC.KeepAlive (type);
				GC.KeepAlive (standar);
				GC.KeepAlive (dryGasCorrectionFactor);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe CalibrationSettings (string? str)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The string is handed unchanged to the Java constructor; nothing reads or checks it
			// on the managed side.
			IntPtr native_str = JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// The temporary Java string is deleted here once FinishCreateInstance has run the
				// Java constructor, even if that constructor throws.
				JNIEnv.DeleteLocalRef (native_str);
			}
		}

		/// <summary>
		/// Filled once by GetDescriptionHandler, which the Register attribute on Description names.
		/// </summary>
		static Delegate? cb_description;
#pragma warning disable 0169
		static Delegate GetDescriptionHandler ()
		{
			if (cb_description == null)
				cb_description = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Description);
			return cb_description;
		}

		/// <summary>
		/// Runs when Java calls description on a managed subclass and copies the possibly
		/// overridden result into a new Java string.
		/// </summary>
		static IntPtr n_Description (IntPtr jnienv, IntPtr native__this)
		{
			CalibrationSettings __this = global::Java.Lang.Object.GetObject<CalibrationSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Description ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("description", "()Ljava/lang/String;", "GetDescriptionHandler")]
		public unsafe virtual string? Description ()
		{
			const string __id = "description.()Ljava/lang/String;";
			try {
				// The returned local reference is copied into a managed string and released; a
				// Java null gives null.
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The delegate shape PPL_L is JNI environment, this, one object argument and an object
		/// result, matching getCalibrationType(String).
		/// </summary>
		static Delegate? cb_getCalibrationType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCalibrationType_Ljava_lang_String_Handler ()
		{
			if (cb_getCalibrationType_Ljava_lang_String_ == null)
				cb_getCalibrationType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCalibrationType_Ljava_lang_String_);
			return cb_getCalibrationType_Ljava_lang_String_;
		}

		/// <summary>
		/// native_str belongs to the Java caller's frame, so it is read with DoNotTransfer and not
		/// freed here, while the result goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetCalibrationType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_str)
		{
			CalibrationSettings __this = global::Java.Lang.Object.GetObject<CalibrationSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? str = JNIEnv.GetString (native_str, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCalibrationType (str));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getCalibrationType", "(Ljava/lang/String;)Lcom/bellevia/bare/sdk/model/CalibrationSettings$CalibrationType;", "GetGetCalibrationType_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Bellevia.Bare.Sdk.Model.CalibrationSettings.CalibrationType? GetCalibrationType (string? str)
		{
			const string __id = "getCalibrationType.(Ljava/lang/String;)Lcom/bellevia/bare/sdk/model/CalibrationSettings$CalibrationType;";
			// The argument is copied into a temporary Java string, which the finally block deletes
			// whether the call returns or throws.
			IntPtr native_str = JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A Java null maps to a null CalibrationType, so callers must check the result
				// before using it.
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.CalibrationSettings.CalibrationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_str);
			}
		}

		/// <summary>
		/// Cached delegate for the getDryGasFactor callback, with the same one-string-in,
		/// one-object-out shape as getCalibrationType.
		/// </summary>
		static Delegate? cb_getDryGasFactor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDryGasFactor_Ljava_lang_String_Handler ()
		{
			if (cb_getDryGasFactor_Ljava_lang_String_ == null)
				cb_getDryGasFactor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDryGasFactor_Ljava_lang_String_);
			return cb_getDryGasFactor_Ljava_lang_String_;
		}

		/// <summary>
		/// Same steps as the getCalibrationType callback: the argument string is borrowed, and the
		/// returned Float becomes a new local reference, or zero for null.
		/// </summary>
		static IntPtr n_GetDryGasFactor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_str)
		{
			CalibrationSettings __this = global::Java.Lang.Object.GetObject<CalibrationSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? str = JNIEnv.GetString (native_str, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDryGasFactor (str));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getDryGasFactor", "(Ljava/lang/String;)Ljava/lang/Float;", "GetGetDryGasFactor_Ljava_lang_String_Handler")]
		public unsafe virtual global::Java.Lang.Float? GetDryGasFactor (string? str)
		{
			const string __id = "getDryGasFactor.(Ljava/lang/String;)Ljava/lang/Float;";
			// Temporary Java copy of str, released in the finally block.
			IntPtr native_str = JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java method returns a boxed Float, so the result may be null and must be
				// checked before its value is read.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_str);
			}
		}

		static Delegate? cb_getStandar_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetStandar_Ljava_lang_String_Handler ()
		{
			if (cb_getStandar_Ljava_lang_String_ == null)
				cb_getStandar_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetStandar_Ljava_lang_String_);
			return cb_getStandar_Ljava_lang_String_;
		}

		/// <summary>
		/// Same steps as the getCalibrationType callback, for getStandar.
		/// </summary>
		static IntPtr n_GetStandar_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_str)
		{
			CalibrationSettings __this = global::Java.Lang.Object.GetObject<CalibrationSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? str = JNIEnv.GetString (native_str, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetStandar (str));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getStandar", "(Ljava/lang/String;)Ljava/lang/Float;", "GetGetStandar_Ljava_lang_String_Handler")]
		public unsafe virtual global::Java.Lang.Float? GetStandar (string? str)
		{
			const string __id = "getStandar.(Ljava/lang/String;)Ljava/lang/Float;";
			// Temporary Java copy of str, released in the finally block.
			IntPtr native_str = JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// As with GetDryGasFactor, a Java null comes back as a null Float.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_str);
			}
		}
	}
}
