/*
 * Lets managed code create and read a Java CalibrationData object, with every member forwarding
 * over JNI to the Java object held in Handle. The two public constructors build that object either
 * from a byte array or from a serial number and four Short values. SerialNumber, the four Short
 * properties, Description and ToByteArray call the matching Java methods and turn the returned
 * local reference into a managed string, Short wrapper or byte array. Each of these has a lazily
 * cached delegate and an n_ callback, named in its Register attribute, through which Java can
 * reach a managed override. All members share the one static _members table, which finds the Java
 * class and method IDs from the signature strings and caches them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Bare.Sdk.Model
{
	/// <summary>
	///<para>Tag: com.bellevia.bare.sdk.model.CalibrationData</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/bellevia/bare/sdk/model/CalibrationData", DoNotGenerateAcw=true)]
	public class CalibrationData : global::Java.Lang.Object {
		/// <summary>
		/// The Java class is resolved through this table, and method IDs are looked up by their
		/// "name.signature" strings and cached after first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bare/sdk/model/CalibrationData", typeof (CalibrationData));

		/// <summary>
		/// Raw JNI reference to the Java class, for other wrappers in this assembly that need the
		/// class handle itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object at this class's lookup table, so inherited calls
		/// resolve against the CalibrationData Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, names the Java class and managed type that declare these
		/// bindings; the base class compares them with the object's real type when choosing how to
		/// dispatch.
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
		/// The runtime uses this to wrap a Java object that already exists; transfer tells whether
		/// the wrapper takes over the given reference or makes its own.
		/// </summary>
		protected CalibrationData (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Filled once by GetGetSerialNumberHandler; the handler name in SerialNumber's Register
		/// attribute is how the runtime finds it when a managed subclass overrides the property.
		/// </summary>
		static Delegate? cb_getSerialNumber;
#pragma warning disable 0169
		static Delegate GetGetSerialNumberHandler ()
		{
			if (cb_getSerialNumber == null)
				cb_getSerialNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSerialNumber);
			return cb_getSerialNumber;
		}

		/// <summary>
		/// Runs when Java calls getSerialNumber on a managed subclass: it finds the managed peer
		/// without taking the caller's reference, reads the possibly overridden property, and
		/// returns a new local Java string, or zero for null.
		/// </summary>
		static IntPtr n_GetSerialNumber (IntPtr jnienv, IntPtr native__this)
		{
			CalibrationData __this = global::Java.Lang.Object.GetObject<CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SerialNumber);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>C_SN</para>
		/// </summary>
		/// <java-name>getSerialNumber</java-name>
		public unsafe virtual string? SerialNumber {
			[global::Android.Runtime.Register ("getSerialNumber", "()Ljava/lang/String;", "GetGetSerialNumberHandler")]
			get {
				const string __id = "getSerialNumber.()Ljava/lang/String;";
				try {
					// Dispatch is virtual when this object is a plain CalibrationData; for a
					// managed subclass the declared Java method is called directly, so a managed
					// override that calls base does not loop back into itself.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives GetString the returned local reference, which it
					// copies into a managed string and releases; a Java null comes back as null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getSetPointHigh;
#pragma warning disable 0169
		static Delegate GetGetSetPointHighHandler ()
		{
			if (cb_getSetPointHigh == null)
				cb_getSetPointHigh = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSetPointHigh);
			return cb_getSetPointHigh;
		}

		static IntPtr n_GetSetPointHigh (IntPtr jnienv, IntPtr native__this)
		{
			CalibrationData __this = global::Java.Lang.Object.GetObject<CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a new local reference to the Short's Java object, or zero when the
			// property is null.
			return JNIEnv.ToLocalJniHandle (__this.SetPointHigh);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>C_A</para>
		/// </summary>
		/// <java-name>getSetPointHigh</java-name>
		public unsafe virtual global::Java.Lang.Short? SetPointHigh {
			[global::Android.Runtime.Register ("getSetPointHigh", "()Ljava/lang/Short;", "GetGetSetPointHighHandler")]
			get {
				const string __id = "getSetPointHigh.()Ljava/lang/Short;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Java getter returns a boxed Short, so the result can be null and callers
					// must check before reading its value.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Short> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getSetPointLow;
#pragma warning disable 0169
		static Delegate GetGetSetPointLowHandler ()
		{
			if (cb_getSetPointLow == null)
				cb_getSetPointLow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSetPointLow);
			return cb_getSetPointLow;
		}

		static IntPtr n_GetSetPointLow (IntPtr jnienv, IntPtr native__this)
		{
			CalibrationData __this = global::Java.Lang.Object.GetObject<CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as SetPointHigh, for the low set point.
			return JNIEnv.ToLocalJniHandle (__this.SetPointLow);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>C_C</para>
		/// </summary>
		/// <java-name>getSetPointLow</java-name>
		public unsafe virtual global::Java.Lang.Short? SetPointLow {
			[global::Android.Runtime.Register ("getSetPointLow", "()Ljava/lang/Short;", "GetGetSetPointLowHandler")]
			get {
				const string __id = "getSetPointLow.()Ljava/lang/Short;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Short> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getValueHigh;
#pragma warning disable 0169
		static Delegate GetGetValueHighHandler ()
		{
			if (cb_getValueHigh == null)
				cb_getValueHigh = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValueHigh);
			return cb_getValueHigh;
		}

		static IntPtr n_GetValueHigh (IntPtr jnienv, IntPtr native__this)
		{
			CalibrationData __this = global::Java.Lang.Object.GetObject<CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as SetPointHigh, for the high value.
			return JNIEnv.ToLocalJniHandle (__this.ValueHigh);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>C_Z</para>
		/// </summary>
		/// <java-name>getValueHigh</java-name>
		public unsafe virtual global::Java.Lang.Short? ValueHigh {
			[global::Android.Runtime.Register ("getValueHigh", "()Ljava/lang/Short;", "GetGetValueHighHandler")]
			get {
				const string __id = "getValueHigh.()Ljava/lang/Short;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Short> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getValueLow;
#pragma warning disable 0169
		static Delegate GetGetValueLowHandler ()
		{
			if (cb_getValueLow == null)
				cb_getValueLow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValueLow);
			return cb_getValueLow;
		}

		static IntPtr n_GetValueLow (IntPtr jnienv, IntPtr native__this)
		{
			CalibrationData __this = global::Java.Lang.Object.GetObject<CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as SetPointHigh, for the low value.
			return JNIEnv.ToLocalJniHandle (__this.ValueLow);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>C_R</para>
		/// </summary>
		/// <java-name>getValueLow</java-name>
		public unsafe virtual global::Java.Lang.Short? ValueLow {
			[global::Android.Runtime.Register ("getValueLow", "()Ljava/lang/Short;", "GetGetValueLowHandler")]
			get {
				const string __id = "getValueLow.()Ljava/lang/Short;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Short> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_description;
#pragma warning disable 0169
		static Delegate GetDescriptionHandler ()
		{
			if (cb_description == null)
				cb_description = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Description);
			return cb_description;
		}

		static IntPtr n_Description (IntPtr jnienv, IntPtr native__this)
		{
			CalibrationData __this = global::Java.Lang.Object.GetObject<CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the possibly overridden Description and copies the result into a new Java
			// string for the Java caller.
			return JNIEnv.NewString (__this.Description ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("description", "()Ljava/lang/String;", "GetDescriptionHandler")]
		public unsafe virtual string? Description ()
		{
			const string __id = "description.()Ljava/lang/String;";
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_toByteArray;
#pragma warning disable 0169
		static Delegate GetToByteArrayHandler ()
		{
			if (cb_toByteArray == null)
				cb_toByteArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToByteArray);
			return cb_toByteArray;
		}

		static IntPtr n_ToByteArray (IntPtr jnienv, IntPtr native__this)
		{
			CalibrationData __this = global::Java.Lang.Object.GetObject<CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed bytes into a new Java byte[] that becomes the return value on the
			// Java side.
			return JNIEnv.NewArray (__this.ToByteArray ());
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>MSBの途中の00はすべて必要</para>
		/// </summary>
		/// <java-name>toByteArray</java-name>
		[global::Android.Runtime.Register ("toByteArray", "()[B", "GetToByteArrayHandler")]
		public unsafe virtual byte[]? ToByteArray ()
		{
			const string __id = "toByteArray.()[B";
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java byte[] into a new managed array and releases the local
				// reference, so changes to the result do not reach the Java object.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "([B)V", "")]
		public unsafe CalibrationData (byte[]? data)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the runtime is wrapping a Java instance that already
			// exists, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java side gets its own copy of data in a new byte[]; a null array is passed as a
			// Java null.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// The Java object is allocated for GetType(), so a managed subclass gets its own
				// Java peer; SetHandle must come before FinishCreateInstance so the peer is known
				// if the Java constructor calls back into managed code.
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				if (data != null) {
					// Copies the Java array back into data, so any change the Java constructor
					// made to its argument shows in the caller's array, and then frees the local
					// reference.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until the native call and the copy back have finished.
				GC.KeepAlive (data);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Short;Ljava/lang/Short;Ljava/lang/Short;Ljava/lang/Short;)V", "")]
		public unsafe CalibrationData (string? serialNumber, global::Java.Lang.Short? setPointLow, global::Java.Lang.Short? setPointHigh, global::Java.Lang.Short? valueLow, global::Java.Lang.Short? valueHigh)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A null serialNumber is passed as a Java null.
			IntPtr native_serialNumber = JNIEnv.NewString (serialNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_serialNumber);
				// Each Short goes by the handle its wrapper already holds, and null becomes a Java
				// null; the argument order is serial number, low set point, high set point, low
				// value, high value, as in the Java signature.
				__args [1] = new JniArgumentValue (setPointLow == null ? IntPtr.Zero : ((global::Java.Lang.Object) setPointLow).Handle);
				__args [2] = new JniArgumentValue (setPointHigh == null ? IntPtr.Zero : ((global::Java.Lang.Object) setPointHigh).Handle);
				__args [3] = new JniArgumentValue (valueLow == null ? IntPtr.Zero : ((global::Java.Lang.Object) valueLow).Handle);
				__args [4] = new JniArgumentValue (valueHigh == null ? IntPtr.Zero : ((global::Java.Lang.Object) valueHigh).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Short;Ljava/lang/Short;Ljava/lang/Short;Ljava/lang/Short;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Short;Ljava/lang/Short;Ljava/lang/Short;Ljava/lang/Short;)V", this, __args);
			} finally {
				// Only the string reference was made here, so only it is deleted; the Short
				// handles stay with their wrappers, which KeepAlive holds until the constructor
				// call has returned.
				JNIEnv.DeleteLocalRef (native_serialNumber);
				GC.KeepAlive (setPointLow);
				GC.KeepAlive (setPointHigh);
				GC.KeepAlive (valueLow);
				GC.KeepAlive (valueHigh);
			}
		}
	}
}
