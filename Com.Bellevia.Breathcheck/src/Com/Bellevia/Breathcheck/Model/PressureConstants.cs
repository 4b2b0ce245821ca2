/*
 * Managed view of a Java object carrying six float values and an int threshold, named for pressure
 * and volume coefficients and exponents. It is built either from a Bluetooth GATT characteristic
 * or from the seven values directly, and each value is read back through a getter that calls into
 * Java. The class is not sealed, and its getters and ToByteArray are virtual. Each of them
 * therefore has a static cb_ delegate, a Get…Handler factory and an n_ callback, which let Java
 * calls reach a managed override. Construction makes the Java instance, binds it to this object,
 * then runs the Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Breathcheck.Model {
	/// <java-name>
	/// com/bellevia/breathcheck/model/PressureConstants
	/// </java-name>
	[global::Android.Runtime.Register ("com/bellevia/breathcheck/model/PressureConstants", DoNotGenerateAcw=true)]
	public partial class PressureConstants : global::Java.Lang.Object {


		/// <summary>
		/// Binds the managed type to the Java class path; every constructor and getter below
		/// resolves its Java member through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/breathcheck/model/PressureConstants", typeof (PressureConstants));
		/// <summary>
		/// The new modifier hides the base class_ref, so this class reports the handle of its own
		/// Java class.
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
		/// The runtime uses this to wrap an existing Java PressureConstants reference without
		/// running any Java constructor; being protected, subclasses can pass it on as well.
		/// </summary>
		protected PressureConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.breathcheck.model']/class[@name='PressureConstants']/constructor[@name='PressureConstants' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothGattCharacteristic']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/bluetooth/BluetoothGattCharacteristic;)V", "")]
		public unsafe PressureConstants (global::Android.Bluetooth.BluetoothGattCharacteristic characteristic)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this object is being created for an existing Java instance
			// and is already bound, so making a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null characteristic is passed to Java as a null reference rather than being
				// rejected here.
				__args [0] = new JniArgumentValue (characteristic == null ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				// GetType() is the runtime type, so a managed subclass gets an instance of its own
				// Java counterpart class rather than plain PressureConstants.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/bluetooth/BluetoothGattCharacteristic;)V", ((object) this).GetType (), __args);
				// Binding the handle before FinishCreateInstance runs the Java constructor means
				// any call the constructor makes into a virtual member already finds this managed
				// object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/bluetooth/BluetoothGattCharacteristic;)V", this, __args);
			} finally {
				// Keeps the characteristic wrapper reachable until the call ends. Only its raw
				// handle went into the argument buffer, so collecting the wrapper early could
				// release that Java reference during the call.
				GC.KeepAlive (characteristic);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.breathcheck.model']/class[@name='PressureConstants']/constructor[@name='PressureConstants' and count(parameter)=7 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(FFFFFFI)V", "")]
		public unsafe PressureConstants (float pressureCoefficient, float pressureExponent, float volumeConstantHigh, float volumeConstantLow, float volumeExponentHigh, float volumeExponentLow, int midPressureThreshold)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The descriptor (FFFFFFI)V means six float parameters, then one int, returning void.
			const string __id = "(FFFFFFI)V";
			try {
				// Seven stack slots, one per constructor parameter, used only during this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (pressureCoefficient);
				__args [1] = new JniArgumentValue (pressureExponent);
				__args [2] = new JniArgumentValue (volumeConstantHigh);
				__args [3] = new JniArgumentValue (volumeConstantLow);
				__args [4] = new JniArgumentValue (volumeExponentHigh);
				__args [5] = new JniArgumentValue (volumeExponentLow);
				// Slot order must follow the descriptor. The six float slots share a type, so
				// swapping two of them still compiles and runs but delivers values to the wrong
				// Java parameters.
				__args [6] = new JniArgumentValue (midPressureThreshold);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the getMidPressureThreshold callback, made on first request by the handler
		/// below and then reused.
		/// </summary>
		static Delegate cb_getMidPressureThreshold;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; the delegate it returns is what Java invokes
		/// when getMidPressureThreshold is called on a managed subclass.
		/// </summary>
		static Delegate GetGetMidPressureThresholdHandler ()
		{
			if (cb_getMidPressureThreshold == null)
				cb_getMidPressureThreshold = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMidPressureThreshold);
			return cb_getMidPressureThreshold;
		}

		static int n_GetMidPressureThreshold (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object. DoNotTransfer is used because the
			// reference belongs to the JNI caller, and the result is read through the virtual
			// property so a subclass override runs.
			Com.Bellevia.Breathcheck.Model.PressureConstants __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Breathcheck.Model.PressureConstants> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MidPressureThreshold;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getMidPressureThreshold
		/// </java-name>
		public virtual unsafe int MidPressureThreshold {
			[global::Android.Runtime.Register ("getMidPressureThreshold", "()I", "GetGetMidPressureThresholdHandler")]
			get {
				const string __id = "getMidPressureThreshold.()I";
				// InvokeVirtual checks the runtime type. On a plain PressureConstants it makes an
				// ordinary virtual call. For a managed subclass it calls the Java method
				// non-virtually, so an override that calls base reaches the Java getter instead of
				// looping back through n_GetMidPressureThreshold.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// The five float getters below follow the same delegate, callback and invoke pattern; a
		/// float comes back directly, so no reference needs releasing.
		/// </summary>
		static Delegate cb_getPressureCoefficient;
#pragma warning disable 0169
		static Delegate GetGetPressureCoefficientHandler ()
		{
			if (cb_getPressureCoefficient == null)
				cb_getPressureCoefficient = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetPressureCoefficient);
			return cb_getPressureCoefficient;
		}

		static float n_GetPressureCoefficient (IntPtr jnienv, IntPtr native__this)
		{
			Com.Bellevia.Breathcheck.Model.PressureConstants __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Breathcheck.Model.PressureConstants> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PressureCoefficient;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getPressureCoefficient
		/// </java-name>
		public virtual unsafe float PressureCoefficient {
			[global::Android.Runtime.Register ("getPressureCoefficient", "()F", "GetGetPressureCoefficientHandler")]
			get {
				const string __id = "getPressureCoefficient.()F";
				// Calls Java getPressureCoefficient with descriptor ()F; every read is a new JNI
				// call, not a stored value.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getPressureExponent;
#pragma warning disable 0169
		static Delegate GetGetPressureExponentHandler ()
		{
			if (cb_getPressureExponent == null)
				cb_getPressureExponent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetPressureExponent);
			return cb_getPressureExponent;
		}

		static float n_GetPressureExponent (IntPtr jnienv, IntPtr native__this)
		{
			Com.Bellevia.Breathcheck.Model.PressureConstants __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Breathcheck.Model.PressureConstants> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PressureExponent;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getPressureExponent
		/// </java-name>
		public virtual unsafe float PressureExponent {
			[global::Android.Runtime.Register ("getPressureExponent", "()F", "GetGetPressureExponentHandler")]
			get {
				const string __id = "getPressureExponent.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getVolumeConstantHigh;
#pragma warning disable 0169
		static Delegate GetGetVolumeConstantHighHandler ()
		{
			if (cb_getVolumeConstantHigh == null)
				cb_getVolumeConstantHigh = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetVolumeConstantHigh);
			return cb_getVolumeConstantHigh;
		}

		static float n_GetVolumeConstantHigh (IntPtr jnienv, IntPtr native__this)
		{
			Com.Bellevia.Breathcheck.Model.PressureConstants __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Breathcheck.Model.PressureConstants> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VolumeConstantHigh;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getVolumeConstantHigh
		/// </java-name>
		public virtual unsafe float VolumeConstantHigh {
			[global::Android.Runtime.Register ("getVolumeConstantHigh", "()F", "GetGetVolumeConstantHighHandler")]
			get {
				const string __id = "getVolumeConstantHigh.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getVolumeConstantLow;
#pragma warning disable 0169
		static Delegate GetGetVolumeConstantLowHandler ()
		{
			if (cb_getVolumeConstantLow == null)
				cb_getVolumeConstantLow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetVolumeConstantLow);
			return cb_getVolumeConstantLow;
		}

		static float n_GetVolumeConstantLow (IntPtr jnienv, IntPtr native__this)
		{
			Com.Bellevia.Breathcheck.Model.PressureConstants __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Breathcheck.Model.PressureConstants> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VolumeConstantLow;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getVolumeConstantLow
		/// </java-name>
		public virtual unsafe float VolumeConstantLow {
			[global::Android.Runtime.Register ("getVolumeConstantLow", "()F", "GetGetVolumeConstantLowHandler")]
			get {
				const string __id = "getVolumeConstantLow.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getVolumeExponentHigh;
#pragma warning disable 0169
		static Delegate GetGetVolumeExponentHighHandler ()
		{
			if (cb_getVolumeExponentHigh == null)
				cb_getVolumeExponentHigh = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetVolumeExponentHigh);
			return cb_getVolumeExponentHigh;
		}

		static float n_GetVolumeExponentHigh (IntPtr jnienv, IntPtr native__this)
		{
			Com.Bellevia.Breathcheck.Model.PressureConstants __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Breathcheck.Model.PressureConstants> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VolumeExponentHigh;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getVolumeExponentHigh
		/// </java-name>
		public virtual unsafe float VolumeExponentHigh {
			[global::Android.Runtime.Register ("getVolumeExponentHigh", "()F", "GetGetVolumeExponentHighHandler")]
			get {
				const string __id = "getVolumeExponentHigh.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getVolumeExponentLow;
#pragma warning disable 0169
		static Delegate GetGetVolumeExponentLowHandler ()
		{
			if (cb_getVolumeExponentLow == null)
				cb_getVolumeExponentLow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetVolumeExponentLow);
			return cb_getVolumeExponentLow;
		}

		static float n_GetVolumeExponentLow (IntPtr jnienv, IntPtr native__this)
		{
			Com.Bellevia.Breathcheck.Model.PressureConstants __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Breathcheck.Model.PressureConstants> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VolumeExponentLow;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getVolumeExponentLow
		/// </java-name>
		public virtual unsafe float VolumeExponentLow {
			[global::Android.Runtime.Register ("getVolumeExponentLow", "()F", "GetGetVolumeExponentLowHandler")]
			get {
				const string __id = "getVolumeExponentLow.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback delegate for toByteArray, made on first use like the getter delegates
		/// above.
		/// </summary>
		static Delegate cb_toByteArray;
#pragma warning disable 0169
		static Delegate GetToByteArrayHandler ()
		{
			if (cb_toByteArray == null)
				cb_toByteArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToByteArray);
			return cb_toByteArray;
		}

		static IntPtr n_ToByteArray (IntPtr jnienv, IntPtr native__this)
		{
			Com.Bellevia.Breathcheck.Model.PressureConstants __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Breathcheck.Model.PressureConstants> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed byte[] returned by the virtual ToByteArray into a Java array and
			// hands its reference back to the Java caller.
			return global::Android.Runtime.JNIEnv.NewArray (__this.ToByteArray ());
		}
#pragma warning restore 0169

		/// <java-name>
		/// toByteArray
		/// </java-name>
		[global::Android.Runtime.Register ("toByteArray", "()[B", "GetToByteArrayHandler")]
		public virtual unsafe byte[] ToByteArray ()
		{
			const string __id = "toByteArray.()[B";
			// The Java method returns a byte[] reference. GetArray takes ownership of it through
			// TransferLocalRef and gives back a managed byte[] of the same contents.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
