/*
 * Wraps two Java data classes for use from C#. FcCalData is built either from a Bluetooth GATT
 * characteristic or from an FcCalResult, an FcFit, a float offset and an int type; FcCalResult is
 * built from two floats. Managed getters call the matching Java getters over JNI and turn returned
 * object references into managed wrappers, while ToByteArray copies the Java byte array into a
 * managed one. The n_ methods and their cached delegates run the other way: when Java calls a
 * getter on an instance with a managed peer, they return that peer's property value in JNI form.
 * Each class keeps its own _members table for class and method lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Bare.Sdk.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalData']"
	[global::Android.Runtime.Register ("com/bellevia/bare/sdk/model/FcCalData", DoNotGenerateAcw=true)]
	public class FcCalData : global::Java.Lang.Object {
		/// <summary>
		/// Holds JNI class and method IDs for FcCalData. Each __id string below joins a method name
		/// and a JNI signature with a dot, so "getFcCalType.()I" is a method with no arguments that
		/// returns int.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bare/sdk/model/FcCalData", typeof (FcCalData));

		/// <summary>
		/// JNI handle of the FcCalData Java class, resolved through _members.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// These tell the invocation helpers whether the instance is exactly FcCalData, in which
		/// case calls are virtual, or a managed subclass, in which case the FcCalData Java method
		/// is called directly.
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
		/// Wraps an existing Java FcCalData, for example one returned from Java; transfer decides
		/// who owns the reference.
		/// </summary>
		protected FcCalData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalData']/constructor[@name='FcCalData' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothGattCharacteristic']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/bluetooth/BluetoothGattCharacteristic;)V", "")]
		public unsafe FcCalData (global::Android.Bluetooth.BluetoothGattCharacteristic characteristic) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this object is being attached to a Java instance that already
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null characteristic becomes a zero handle, so the Java constructor receives
				// null.
				__args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				// The signature "(Landroid/bluetooth/BluetoothGattCharacteristic;)V" selects the
				// one-argument Java constructor; GetType() lets a managed subclass get its own
				// Java class.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroid/bluetooth/BluetoothGattCharacteristic;)V", this.GetType (), __args);
				// Storing the handle before FinishCreateInstance means construction finishes with
				// the peer already attached.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/bluetooth/BluetoothGattCharacteristic;)V", this, __args);
			} finally {
				// Keeps the characteristic's wrapper alive until the constructor call has used its
				// handle.
				GC.KeepAlive (characteristic);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalData']/constructor[@name='FcCalData' and count(parameter)=4 and parameter[1][@type='com.bellevia.bare.sdk.model.FcCalResult'] and parameter[2][@type='com.bellevia.bare.sdk.model.FcFit'] and parameter[3][@type='float'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/bellevia/bare/sdk/model/FcCalResult;Lcom/bellevia/bare/sdk/model/FcFit;FI)V", "")]
		public unsafe FcCalData (global::Com.Bellevia.Bare.Sdk.Model.FcCalResult? fcCalResult, global::Com.Bellevia.Bare.Sdk.Model.FcFit? fcFit, float fcCalFcOffset, int fcCalType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four slots, in the order of the Java signature: two object handles, then the
				// float and the int, which are passed by value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((fcCalResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fcCalResult).Handle);
				__args [1] = new JniArgumentValue ((fcFit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fcFit).Handle);
				__args [2] = new JniArgumentValue (fcCalFcOffset);
				__args [3] = new JniArgumentValue (fcCalType);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lcom/bellevia/bare/sdk/model/FcCalResult;Lcom/bellevia/bare/sdk/model/FcFit;FI)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/bellevia/bare/sdk/model/FcCalResult;Lcom/bellevia/bare/sdk/model/FcFit;FI)V", this, __args);
			} finally {
				// Only the two reference arguments need keeping alive; the float and the int were
				// copied into their slots.
				GC.KeepAlive (fcCalResult);
				GC.KeepAlive (fcFit);
			}
		}

		/// <summary>
		/// Cached delegate for the getFcCalFcOffset entry point, created at first request by
		/// GetGetFcCalFcOffsetHandler.
		/// </summary>
		static Delegate cb_getFcCalFcOffset;
#pragma warning disable 0169
		static Delegate GetGetFcCalFcOffsetHandler ()
		{
			// Cast to the float-returning marshal delegate type, matching the ()F signature in the
			// Register attribute.
			if (cb_getFcCalFcOffset == null)
				cb_getFcCalFcOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetFcCalFcOffset);
			return cb_getFcCalFcOffset;
		}

		/// <summary>
		/// Runs when Java calls getFcCalFcOffset on an instance with a managed peer. It returns the
		/// managed FcCalFcOffset, so an override in a managed subclass also answers Java callers.
		/// </summary>
		static float n_GetFcCalFcOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bellevia.Bare.Sdk.Model.FcCalData __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcCalData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FcCalFcOffset;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getFcCalResult, built lazily in the same way.
		/// </summary>
		static Delegate cb_getFcCalResult;
#pragma warning disable 0169
		static Delegate GetGetFcCalResultHandler ()
		{
			if (cb_getFcCalResult == null)
				cb_getFcCalResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFcCalResult);
			return cb_getFcCalResult;
		}

		static IntPtr n_GetFcCalResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bellevia.Bare.Sdk.Model.FcCalData __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcCalData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle hands Java a new local reference to the result, or a zero handle
			// when the property is null; the JNI caller owns it once it is returned.
			return JNIEnv.ToLocalJniHandle (__this.FcCalResult);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getFcCalType.
		/// </summary>
		static Delegate cb_getFcCalType;
#pragma warning disable 0169
		static Delegate GetGetFcCalTypeHandler ()
		{
			if (cb_getFcCalType == null)
				cb_getFcCalType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFcCalType);
			return cb_getFcCalType;
		}

		static int n_GetFcCalType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bellevia.Bare.Sdk.Model.FcCalData __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcCalData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int is returned directly; a primitive needs no reference handling.
			return __this.FcCalType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getFcFit.
		/// </summary>
		static Delegate cb_getFcFit;
#pragma warning disable 0169
		static Delegate GetGetFcFitHandler ()
		{
			if (cb_getFcFit == null)
				cb_getFcFit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFcFit);
			return cb_getFcFit;
		}

		static IntPtr n_GetFcFit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bellevia.Bare.Sdk.Model.FcCalData __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcCalData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same as n_GetFcCalResult: a new local reference, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.FcFit);
		}
#pragma warning restore 0169

		public virtual unsafe float FcCalFcOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalData']/method[@name='getFcCalFcOffset' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFcCalFcOffset", "()F", "GetGetFcCalFcOffsetHandler")]
			get {
				const string __id = "getFcCalFcOffset.()F";
				try {
					// Returns the float as the Java getter produces it, with no conversion.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public virtual unsafe global::Com.Bellevia.Bare.Sdk.Model.FcCalResult? FcCalResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalData']/method[@name='getFcCalResult' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFcCalResult", "()Lcom/bellevia/bare/sdk/model/FcCalResult;", "GetGetFcCalResultHandler")]
			get {
				const string __id = "getFcCalResult.()Lcom/bellevia/bare/sdk/model/FcCalResult;";
				try {
					// The Java method returns a local reference that the next line consumes.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes GetObject take over and release the local reference.
					// A null Java result comes back as null, and an object that already has a
					// managed peer yields that peer.
					return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcCalResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe int FcCalType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalData']/method[@name='getFcCalType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFcCalType", "()I", "GetGetFcCalTypeHandler")]
			get {
				const string __id = "getFcCalType.()I";
				try {
					// Returns the int from Java unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public virtual unsafe global::Com.Bellevia.Bare.Sdk.Model.FcFit? FcFit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalData']/method[@name='getFcFit' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFcFit", "()Lcom/bellevia/bare/sdk/model/FcFit;", "GetGetFcFitHandler")]
			get {
				const string __id = "getFcFit.()Lcom/bellevia/bare/sdk/model/FcFit;";
				try {
					// Same pattern as FcCalResult: invoke, then wrap the returned local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject releases the local reference, and null maps to null.
					return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcFit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the toByteArray entry point.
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
			global::Com.Bellevia.Bare.Sdk.Model.FcCalData __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcCalData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.NewArray copies the managed bytes into a new Java byte array and returns a
			// local reference to it, which becomes the Java return value.
			return JNIEnv.NewArray (__this.ToByteArray ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalData']/method[@name='toByteArray' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toByteArray", "()[B", "GetToByteArrayHandler")]
		public virtual unsafe byte[] ToByteArray ()
		{
			const string __id = "toByteArray.()[B";
			try {
				// The Java method returns a byte[] reference, whose contents the next line copies
				// out.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java array into a new managed byte[] and releases the local
				// reference; a null Java result yields null.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalResult']"
	[global::Android.Runtime.Register ("com/bellevia/bare/sdk/model/FcCalResult", DoNotGenerateAcw=true)]
	public class FcCalResult : global::Java.Lang.Object {
		/// <summary>
		/// Holds JNI lookups for FcCalResult, separate from FcCalData's table because each binds
		/// its own Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bare/sdk/model/FcCalResult", typeof (FcCalResult));

		/// <summary>
		/// JNI handle of the FcCalResult Java class.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// As in FcCalData, these choose between virtual and direct calls according to whether the
		/// instance is a managed subclass.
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
		/// Wraps an existing Java FcCalResult, as when FcCalData.FcCalResult returns one.
		/// </summary>
		protected FcCalResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalResult']/constructor[@name='FcCalResult' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register (".ctor", "(FF)V", "")]
		public unsafe FcCalResult (float fcCalStandard, float fcCalFactor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when one is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Both floats are copied into the slots in signature order, fcCalStandard first
				// and then fcCalFactor, matching "(FF)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fcCalStandard);
				__args [1] = new JniArgumentValue (fcCalFactor);
				// With only primitive arguments there is nothing to keep alive, unlike the
				// FcCalData constructors.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(FF)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(FF)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getFcCalFactor, built at first request.
		/// </summary>
		static Delegate cb_getFcCalFactor;
#pragma warning disable 0169
		static Delegate GetGetFcCalFactorHandler ()
		{
			if (cb_getFcCalFactor == null)
				cb_getFcCalFactor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetFcCalFactor);
			return cb_getFcCalFactor;
		}

		/// <summary>
		/// Java calls to getFcCalFactor on a managed subclass are answered by its FcCalFactor
		/// override through this entry point.
		/// </summary>
		static float n_GetFcCalFactor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bellevia.Bare.Sdk.Model.FcCalResult __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcCalResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FcCalFactor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getFcCalStandard.
		/// </summary>
		static Delegate cb_getFcCalStandard;
#pragma warning disable 0169
		static Delegate GetGetFcCalStandardHandler ()
		{
			if (cb_getFcCalStandard == null)
				cb_getFcCalStandard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetFcCalStandard);
			return cb_getFcCalStandard;
		}

		/// <summary>
		/// Forwards Java calls to getFcCalStandard to the managed FcCalStandard property.
		/// </summary>
		static float n_GetFcCalStandard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bellevia.Bare.Sdk.Model.FcCalResult __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FcCalResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FcCalStandard;
		}
#pragma warning restore 0169

		public virtual unsafe float FcCalFactor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalResult']/method[@name='getFcCalFactor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFcCalFactor", "()F", "GetGetFcCalFactorHandler")]
			get {
				const string __id = "getFcCalFactor.()F";
				try {
					// Reads the float from Java on every access; the value is not cached on the
					// managed side.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public virtual unsafe float FcCalStandard {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcCalResult']/method[@name='getFcCalStandard' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFcCalStandard", "()F", "GetGetFcCalStandardHandler")]
			get {
				const string __id = "getFcCalStandard.()F";
				try {
					// As with FcCalFactor, the value is fetched from Java on each read.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

	}
}
