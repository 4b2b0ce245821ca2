/*
 * Wraps a Java object that groups an FcCalResult, an FcFit, a float offset and an int type, and
 * can turn itself into a byte array. Managed code creates it in one of two ways: from a
 * BluetoothGattCharacteristic, or from the four parts directly. Each getter calls the matching
 * Java getter through the static _members table. Object results are wrapped as managed peers, and
 * the byte array is converted into a managed byte[]. The static n_ methods let Java call back into
 * the managed virtual members through cached delegates. Where an object result crosses from
 * managed code back to Java, they convert it to a local JNI handle.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Breathcheck.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.breathcheck.model']/class[@name='FcCalData']"
	[global::Android.Runtime.Register ("com/bellevia/breathcheck/model/FcCalData", DoNotGenerateAcw=true)]
	public class FcCalData : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by _members; this is the same reference that
		/// ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so lookups resolve against
		/// this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2078:UnrecognizedReflectionPattern",
		                                                         Justification = "The signature is used to look up `_members` from a class token, so this is safe.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2060:UnrecognizedReflectionPattern",
		                                                         Justification = "The signature is used to look up `_members` from a class token, so this is safe.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Together with ThresholdClass, this tells the base class which Java class and managed
		/// type _members was built for.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2060:UnrecognizedReflectionPattern",
		                                                         Justification = "The signature is used to look up `_members` from a class token, so this is safe.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over that
		/// reference.
		/// </summary>
		protected FcCalData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.breathcheck.model']/class[@name='FcCalData']/constructor[@name='FcCalData' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothGattCharacteristic']]"
		[Register (".ctor", "(Landroid/bluetooth/BluetoothGattCharacteristic;)V", "")]
		public unsafe FcCalData (global::Android.Bluetooth.BluetoothGattCharacteristic? characteristic)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle after base construction means a Java object is already attached,
			// so the constructor returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/bluetooth/BluetoothGattCharacteristic;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null characteristic is passed as a zero handle, so the Java constructor
				// receives null instead of the call failing on the managed side.
				__args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				// GetType() lets a managed subclass get its own Java peer; the Java constructor
				// itself runs in FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the JNI call has finished, so its
				// handle stays valid while Java reads it.
				global::System.GC.KeepAlive (characteristic);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.breathcheck.model']/class[@name='FcCalData']/constructor[@name='FcCalData' and count(parameter)=4 and parameter[1][@type='com.bellevia.breathcheck.model.FcCalResult'] and parameter[2][@type='com.bellevia.breathcheck.model.FcFit'] and parameter[3][@type='float'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Lcom/bellevia/breathcheck/model/FcCalResult;Lcom/bellevia/breathcheck/model/FcFit;FI)V", "")]
		public unsafe FcCalData (global::Com.Bellevia.Breathcheck.Model.FcCalResult? fcCalResult, global::Com.Bellevia.Breathcheck.Model.FcFit? fcFit, float fcCalFcOffset, int fcCalType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Descriptor order is FcCalResult, FcFit, float, int; the slots below must follow it
			// exactly.
			const string __id = "(Lcom/bellevia/breathcheck/model/FcCalResult;Lcom/bellevia/breathcheck/model/FcFit;FI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Null object arguments become zero handles; for example, passing null as fcFit
				// sends Java a null second argument while the other three are unaffected.
				__args [0] = new JniArgumentValue ((fcCalResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fcCalResult).Handle);
				__args [1] = new JniArgumentValue ((fcFit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fcFit).Handle);
				__args [2] = new JniArgumentValue (fcCalFcOffset);
				// For new FcCalData(r, f, 2.5f, 3), slot 2 carries 2.5 as F and slot 3 carries 3
				// as I.
				__args [3] = new JniArgumentValue (fcCalType);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The wrapper takes over the local reference that the start call returned; it must
				// not be released elsewhere.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both object arguments stay reachable until the Java constructor has returned;
				// the float and int were copied into slots and need no such guard.
				global::System.GC.KeepAlive (fcCalResult);
				global::System.GC.KeepAlive (fcFit);
			}
		}

		/// <summary>
		/// Caches the callback delegate for getFcCalFcOffset; it is created once on the first
		/// request.
		/// </summary>
		static Delegate? cb_getFcCalFcOffset;
#pragma warning disable 0169
		static Delegate GetGetFcCalFcOffsetHandler ()
		{
			if (cb_getFcCalFcOffset == null)
				cb_getFcCalFcOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetFcCalFcOffset);
			return cb_getFcCalFcOffset;
		}

		static float n_GetFcCalFcOffset (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the Java caller keeps ownership of native__this.
			var __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Breathcheck.Model.FcCalData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FcCalFcOffset;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getter virtually through _members; F in the descriptor requires the
		/// Single invoke.
		/// </summary>
		public virtual unsafe float FcCalFcOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.model']/class[@name='FcCalData']/method[@name='getFcCalFcOffset' and count(parameter)=0]"
			[Register ("getFcCalFcOffset", "()F", "GetGetFcCalFcOffsetHandler")]
			get {
				const string __id = "getFcCalFcOffset.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getFcCalResult;
#pragma warning disable 0169
		static Delegate GetGetFcCalResultHandler ()
		{
			if (cb_getFcCalResult == null)
				cb_getFcCalResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFcCalResult);
			return cb_getFcCalResult;
		}

		static IntPtr n_GetFcCalResult (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Breathcheck.Model.FcCalData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.FcCalResult);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Bellevia.Breathcheck.Model.FcCalResult? FcCalResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.model']/class[@name='FcCalData']/method[@name='getFcCalResult' and count(parameter)=0]"
			[Register ("getFcCalResult", "()Lcom/bellevia/breathcheck/model/FcCalResult;", "GetGetFcCalResultHandler")]
			get {
				const string __id = "getFcCalResult.()Lcom/bellevia/breathcheck/model/FcCalResult;";
				// The call returns a local reference that GetObject takes over through
				// TransferLocalRef; GetObject reuses an existing wrapper for that Java object or
				// creates one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FcCalResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getFcCalType;
#pragma warning disable 0169
		static Delegate GetGetFcCalTypeHandler ()
		{
			if (cb_getFcCalType == null)
				cb_getFcCalType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFcCalType);
			return cb_getFcCalType;
		}

		static int n_GetFcCalType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Breathcheck.Model.FcCalData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a managed override is what Java receives.
			return __this.FcCalType;
		}
#pragma warning restore 0169

		public virtual unsafe int FcCalType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.model']/class[@name='FcCalData']/method[@name='getFcCalType' and count(parameter)=0]"
			[Register ("getFcCalType", "()I", "GetGetFcCalTypeHandler")]
			get {
				const string __id = "getFcCalType.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getFcFit;
#pragma warning disable 0169
		static Delegate GetGetFcFitHandler ()
		{
			if (cb_getFcFit == null)
				cb_getFcFit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFcFit);
			return cb_getFcFit;
		}

		static IntPtr n_GetFcFit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Breathcheck.Model.FcCalData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed FcFit to a local JNI handle, which Java receives as the return
			// value.
			return JNIEnv.ToLocalJniHandle (__this.FcFit);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Bellevia.Breathcheck.Model.FcFit? FcFit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.model']/class[@name='FcCalData']/method[@name='getFcFit' and count(parameter)=0]"
			[Register ("getFcFit", "()Lcom/bellevia/breathcheck/model/FcFit;", "GetGetFcFitHandler")]
			get {
				const string __id = "getFcFit.()Lcom/bellevia/breathcheck/model/FcFit;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference and yields the managed FcFit
				// wrapper for it.
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Breathcheck.Model.FcFit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
			var __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Breathcheck.Model.FcCalData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.NewArray builds a Java byte array from the managed result, so that Java gets
			// a JNI array and not a managed object.
			return JNIEnv.NewArray (__this.ToByteArray ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.model']/class[@name='FcCalData']/method[@name='toByteArray' and count(parameter)=0]"
		[Register ("toByteArray", "()[B", "GetToByteArrayHandler")]
		public virtual unsafe byte[] ToByteArray ()
		{
			const string __id = "toByteArray.()[B";
			// Java returns the array as an object reference; the descriptor [B marks it as a byte
			// array.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray takes over the local reference and produces a managed byte[], with element
			// type byte matching the [B descriptor.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Ties the JNI class name to FcCalData; all constructors, getters and ToByteArray go
		/// through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/breathcheck/model/FcCalData", typeof (FcCalData));
	}
}
