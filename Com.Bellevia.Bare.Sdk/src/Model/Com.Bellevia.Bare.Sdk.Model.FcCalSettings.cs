/*
 * Wraps a Java settings object that holds a calibration type and two float values, with a nested
 * FcCalType enum whose constants are DryGas, Invalid and WetBath. An instance is built either from
 * a BluetoothGattCharacteristic or from a type plus a standard value and a dry-gas correction
 * factor. After that, every property read and write, FromInt, GetFcCalType, SetFcCalType and
 * ToByteArray forward to the Java object over JNI. Each virtual member's Register attribute names
 * a handler method, which lazily creates a delegate to a static n_ callback. That callback lets
 * Java invoke the member and reach an override in a C# subclass. Outer and nested types each
 * resolve their calls through their own static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Bare.Sdk.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalSettings']"
	[global::Android.Runtime.Register ("com/bellevia/bare/sdk/model/FcCalSettings", DoNotGenerateAcw=true)]
	public partial class FcCalSettings : global::Java.Lang.Object {

		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalSettings.FcCalType']"
		[global::Android.Runtime.Register ("com/bellevia/bare/sdk/model/FcCalSettings$FcCalType", DoNotGenerateAcw=true)]
		public sealed partial class FcCalType : global::Java.Lang.Enum {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalSettings.FcCalType']/field[@name='FC_CAL_TYPE_DRY_GAS']"
			[Register ("FC_CAL_TYPE_DRY_GAS")]
			public static global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings.FcCalType FcCalTypeDryGas {
				// Each read looks up the Java static field by name and type descriptor and wraps
				// the returned local reference; nothing is cached in this class.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings.FcCalType> (_members.StaticFields.GetObjectValue ("FC_CAL_TYPE_DRY_GAS.Lcom/bellevia/bare/sdk/model/FcCalSettings$FcCalType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalSettings.FcCalType']/field[@name='FC_CAL_TYPE_INVALID']"
			[Register ("FC_CAL_TYPE_INVALID")]
			public static global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings.FcCalType FcCalTypeInvalid {
				// Same pattern as FcCalTypeDryGas; only the field name in the key differs.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings.FcCalType> (_members.StaticFields.GetObjectValue ("FC_CAL_TYPE_INVALID.Lcom/bellevia/bare/sdk/model/FcCalSettings$FcCalType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalSettings.FcCalType']/field[@name='FC_CAL_TYPE_WET_BATH']"
			[Register ("FC_CAL_TYPE_WET_BATH")]
			public static global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings.FcCalType FcCalTypeWetBath {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings.FcCalType> (_members.StaticFields.GetObjectValue ("FC_CAL_TYPE_WET_BATH.Lcom/bellevia/bare/sdk/model/FcCalSettings$FcCalType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Handle of the nested Java class, whose JNI name uses $ between the outer and inner
			/// class, as the _members entry below does.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table the runtime uses for JNI lookups on FcCalType instances.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType identify the Java class and managed type this
			/// wrapper binds, for the runtime's dispatch decisions.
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
			/// Runtime-only wrapping constructor; C# code gets FcCalType values from the static
			/// properties, ValueOf, Values, FromInt or GetFcCalType.
			/// </summary>
			internal FcCalType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalSettings.FcCalType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/bellevia/bare/sdk/model/FcCalSettings$FcCalType;", "")]
			public static unsafe global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings.FcCalType ValueOf (string name)
			{
				// Java string local reference for the name, freed in the finally block even if
				// valueOf throws.
				IntPtr native_name = JNIEnv.NewString (name);
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/bellevia/bare/sdk/model/FcCalSettings$FcCalType;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's Enum.valueOf requires an exact constant name such as
					// "FC_CAL_TYPE_WET_BATH"; any other name makes the Java call throw
					// IllegalArgumentException.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings.FcCalType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
							JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalSettings.FcCalType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/bellevia/bare/sdk/model/FcCalSettings$FcCalType;", "")]
			public static unsafe global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings.FcCalType[] Values ()
			{
				const string __id = "values.()[Lcom/bellevia/bare/sdk/model/FcCalSettings$FcCalType;";
				try {
					// Java returns a new array of every constant in declaration order; GetArray
					// wraps each element into a managed FcCalType[].
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings.FcCalType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings.FcCalType));
				} finally {
				}
			}

			/// <summary>
			/// Member table for the nested enum; it is separate from the outer class's _members
			/// because it names the nested Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bare/sdk/model/FcCalSettings$FcCalType", typeof (global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings.FcCalType));
		}

		/// <summary>
		/// Member table for the outer class; every constructor, property and method below resolves
		/// its JNI ids through it, keyed by name-plus-signature strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bare/sdk/model/FcCalSettings", typeof (global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings));

		/// <summary>
		/// Handle of the Java FcCalSettings class object, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table the runtime uses for JNI lookups on FcCalSettings instances and subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, this lets the runtime tell whether a call is made on an
		/// FcCalSettings itself or on a C# subclass, so that base calls from an override go to the
		/// Java implementation.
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
		/// Wraps an existing Java FcCalSettings; it is protected so C# subclasses can be activated
		/// by the runtime around a handle that Java already owns.
		/// </summary>
		protected FcCalSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalSettings']/constructor[@name='FcCalSettings' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothGattCharacteristic']]"
		[Register (".ctor", "(Landroid/bluetooth/BluetoothGattCharacteristic;)V", "")]
		public unsafe FcCalSettings (global::Android.Bluetooth.BluetoothGattCharacteristic? characteristic) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and is being wrapped, so
			// construction stops here rather than creating a second object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null characteristic becomes a Java null; otherwise only its raw handle goes
				// into the buffer, which is why KeepAlive runs afterwards.
				__args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				// Passing this.GetType() lets a C# subclass get an instance of its own Java
				// counterpart class rather than a plain FcCalSettings.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/bluetooth/BluetoothGattCharacteristic;)V", this.GetType (), __args);
				// The handle is bound before FinishCreateInstance so the managed peer is
				// registered while the Java constructor completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/bluetooth/BluetoothGattCharacteristic;)V", this, __args);
			} finally {
				// Keeps the characteristic wrapper, and with it its Java reference, from being
				// collected until the JNI call has used the handle.
				GC.KeepAlive (characteristic);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalSettings']/constructor[@name='FcCalSettings' and count(parameter)=3 and parameter[1][@type='com.bellevia.bare.sdk.model.FcCalSettings.FcCalType'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register (".ctor", "(Lcom/bellevia/bare/sdk/model/FcCalSettings$FcCalType;FF)V", "")]
		public unsafe FcCalSettings (global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings.FcCalType? fcCalType, float fcCalStandard, float fcCalDryGasCorrectionFactor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the other constructor, an existing handle means there is nothing to create.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Argument order and types must follow the signature (FcCalType, float, float);
				// the last two are both Java floats, so swapping standard and correction factor
				// compiles and passes without error.
				__args [0] = new JniArgumentValue ((fcCalType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fcCalType).Handle);
				__args [1] = new JniArgumentValue (fcCalStandard);
				__args [2] = new JniArgumentValue (fcCalDryGasCorrectionFactor);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/bellevia/bare/sdk/model/FcCalSettings$FcCalType;FF)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/bellevia/bare/sdk/model/FcCalSettings$FcCalType;FF)V", this, __args);
			} finally {
				// Only the enum wrapper needs keeping alive; the floats went into the argument
				// buffer by value.
				GC.KeepAlive (fcCalType);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getter callback, built on first request by the
		/// handler named in the getter's Register attribute.
		/// </summary>
		static Delegate? cb_getFcCalDryGasCorrectionFactor;
		static Delegate GetGetFcCalDryGasCorrectionFactorHandler ()
		{
			// Creates the delegate once and returns the same instance afterwards;
			// JNINativeWrapper.CreateDelegate wraps the callback so managed exceptions are routed
			// back across JNI.
			if (cb_getFcCalDryGasCorrectionFactor == null)
				cb_getFcCalDryGasCorrectionFactor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetFcCalDryGasCorrectionFactor);
			return cb_getFcCalDryGasCorrectionFactor;
		}

		static float n_GetFcCalDryGasCorrectionFactor (IntPtr jnienv, IntPtr native__this)
		{
			// Java supplies its own handle for the object; DoNotTransfer leaves that reference
			// with the caller, and the lookup finds the managed peer so a C# override of the
			// property supplies the value.
			global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FcCalDryGasCorrectionFactor;
		}

		static Delegate? cb_setFcCalDryGasCorrectionFactor_F;
		static Delegate GetSetFcCalDryGasCorrectionFactor_FHandler ()
		{
			if (cb_setFcCalDryGasCorrectionFactor_F == null)
				cb_setFcCalDryGasCorrectionFactor_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetFcCalDryGasCorrectionFactor_F);
			return cb_setFcCalDryGasCorrectionFactor_F;
		}

		static void n_SetFcCalDryGasCorrectionFactor_F (IntPtr jnienv, IntPtr native__this, float fcCalDryGasCorrectionFactor)
		{
			// Same peer lookup as the getter callback; assigning the property runs a C# override
			// if one exists, otherwise the Java setter.
			global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FcCalDryGasCorrectionFactor = fcCalDryGasCorrectionFactor;
		}

		/// <summary>
		/// Backed by the Java getter and setter; each read and each write is a separate JNI call,
		/// with no managed copy of the value.
		/// </summary>
		public virtual unsafe float FcCalDryGasCorrectionFactor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalSettings']/method[@name='getFcCalDryGasCorrectionFactor' and count(parameter)=0]"
			[Register ("getFcCalDryGasCorrectionFactor", "()F", "GetGetFcCalDryGasCorrectionFactorHandler")]
			get {
				const string __id = "getFcCalDryGasCorrectionFactor.()F";
				try {
					// InvokeVirtualSingleMethod reads a Java float; when this object's type is a
					// C# subclass, the runtime calls the Java method non-virtually so a base call
					// from an override does not recurse.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalSettings']/method[@name='setFcCalDryGasCorrectionFactor' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setFcCalDryGasCorrectionFactor", "(F)V", "GetSetFcCalDryGasCorrectionFactor_FHandler")]
			set {
				const string __id = "setFcCalDryGasCorrectionFactor.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The float goes to Java by value; nothing on the managed side checks its
					// range.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getFcCalStandard;
		static Delegate GetGetFcCalStandardHandler ()
		{
			if (cb_getFcCalStandard == null)
				cb_getFcCalStandard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetFcCalStandard);
			return cb_getFcCalStandard;
		}

		/// <summary>
		/// Java-side entry that reads FcCalStandard from the managed peer, so a subclass override
		/// decides what Java sees.
		/// </summary>
		static float n_GetFcCalStandard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FcCalStandard;
		}

		static Delegate? cb_setFcCalStandard_F;
		static Delegate GetSetFcCalStandard_FHandler ()
		{
			if (cb_setFcCalStandard_F == null)
				cb_setFcCalStandard_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetFcCalStandard_F);
			return cb_setFcCalStandard_F;
		}

		/// <summary>
		/// Java-side entry for the setter; the incoming float is assigned through the managed
		/// property and thus reaches any override.
		/// </summary>
		static void n_SetFcCalStandard_F (IntPtr jnienv, IntPtr native__this, float fcCalStandard)
		{
			global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FcCalStandard = fcCalStandard;
		}

		/// <summary>
		/// Matches the second argument of the float constructor; it is read and written only
		/// through calls to the Java object.
		/// </summary>
		public virtual unsafe float FcCalStandard {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalSettings']/method[@name='getFcCalStandard' and count(parameter)=0]"
			[Register ("getFcCalStandard", "()F", "GetGetFcCalStandardHandler")]
			get {
				const string __id = "getFcCalStandard.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalSettings']/method[@name='setFcCalStandard' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setFcCalStandard", "(F)V", "GetSetFcCalStandard_FHandler")]
			set {
				const string __id = "setFcCalStandard.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_fromInt_I;
		static Delegate GetFromInt_IHandler ()
		{
			if (cb_fromInt_I == null)
				cb_fromInt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_FromInt_I);
			return cb_fromInt_I;
		}

		/// <summary>
		/// Java-side entry for FromInt; ToLocalJniHandle gives Java a new local reference to the
		/// managed result to own.
		/// </summary>
		static IntPtr n_FromInt_I (IntPtr jnienv, IntPtr native__this, int enumIndex)
		{
			global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FromInt (enumIndex));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalSettings']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fromInt", "(I)Lcom/bellevia/bare/sdk/model/FcCalSettings$FcCalType;", "GetFromInt_IHandler")]
		public virtual unsafe global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings.FcCalType FromInt (int enumIndex)
		{
			// Maps an int to an FcCalType; the mapping is decided by the Java method, not here.
			const string __id = "fromInt.(I)Lcom/bellevia/bare/sdk/model/FcCalSettings$FcCalType;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enumIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The ! only suppresses the nullable warning and performs no runtime check on the
				// returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings.FcCalType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_getFcCalType;
		static Delegate GetGetFcCalTypeHandler ()
		{
			if (cb_getFcCalType == null)
				cb_getFcCalType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFcCalType);
			return cb_getFcCalType;
		}

		static IntPtr n_GetFcCalType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed GetFcCalType result, which may come from an override, as a new
			// local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.GetFcCalType ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalSettings']/method[@name='getFcCalType' and count(parameter)=0]"
		[Register ("getFcCalType", "()Lcom/bellevia/bare/sdk/model/FcCalSettings$FcCalType;", "GetGetFcCalTypeHandler")]
		public virtual unsafe global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings.FcCalType GetFcCalType ()
		{
			const string __id = "getFcCalType.()Lcom/bellevia/bare/sdk/model/FcCalSettings$FcCalType;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the Java enum reference and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings.FcCalType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// The delegate field's name encodes the Java parameter type so it is unique among the
		/// cached callbacks.
		/// </summary>
		static Delegate? cb_setFcCalType_Lcom_bellevia_bare_sdk_model_FcCalSettings_FcCalType_;
		static Delegate GetSetFcCalType_Lcom_bellevia_bare_sdk_model_FcCalSettings_FcCalType_Handler ()
		{
			if (cb_setFcCalType_Lcom_bellevia_bare_sdk_model_FcCalSettings_FcCalType_ == null)
				cb_setFcCalType_Lcom_bellevia_bare_sdk_model_FcCalSettings_FcCalType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFcCalType_Lcom_bellevia_bare_sdk_model_FcCalSettings_FcCalType_);
			return cb_setFcCalType_Lcom_bellevia_bare_sdk_model_FcCalSettings_FcCalType_;
		}

		static void n_SetFcCalType_Lcom_bellevia_bare_sdk_model_FcCalSettings_FcCalType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fcCalType)
		{
			global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null native_fcCalType yields a null wrapper, which is passed on to SetFcCalType
			// unchanged.
			global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings.FcCalType? fcCalType = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings.FcCalType> (native_fcCalType, JniHandleOwnership.DoNotTransfer);
			__this.SetFcCalType (fcCalType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalSettings']/method[@name='setFcCalType' and count(parameter)=1 and parameter[1][@type='com.bellevia.bare.sdk.model.FcCalSettings.FcCalType']]"
		[Register ("setFcCalType", "(Lcom/bellevia/bare/sdk/model/FcCalSettings$FcCalType;)V", "GetSetFcCalType_Lcom_bellevia_bare_sdk_model_FcCalSettings_FcCalType_Handler")]
		public virtual unsafe void SetFcCalType (global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings.FcCalType? fcCalType)
		{
			const string __id = "setFcCalType.(Lcom/bellevia/bare/sdk/model/FcCalSettings$FcCalType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null fcCalType is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((fcCalType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fcCalType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the enum wrapper alive until Java has received its handle.
				GC.KeepAlive (fcCalType);
			}
		}

		static Delegate? cb_toByteArray;
		static Delegate GetToByteArrayHandler ()
		{
			if (cb_toByteArray == null)
				cb_toByteArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToByteArray);
			return cb_toByteArray;
		}

		static IntPtr n_ToByteArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcCalSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed byte[] returned by ToByteArray, which may come from an
			// override, into a new Java array handed back to the caller.
			return JNIEnv.NewArray (__this.ToByteArray ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalSettings']/method[@name='toByteArray' and count(parameter)=0]"
		[Register ("toByteArray", "()[B", "GetToByteArrayHandler")]
		public virtual unsafe byte[] ToByteArray ()
		{
			const string __id = "toByteArray.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java byte[] into a managed array; the bytes and their layout are
				// defined by the Java method.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}
	}
}
