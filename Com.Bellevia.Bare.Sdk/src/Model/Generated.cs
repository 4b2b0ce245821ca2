/*
 * Wraps a Java ConfigurationParameter object so that managed code can build and read it through
 * JNI. Five constructors pair a ConfigurationParameterID with one value of a given Java type, and
 * a sixth pairs an int id with a byte array. Each puts its two arguments into a JNI argument
 * array, then creates the Java object and binds it in two steps. The CharacteristicId, ServiceId
 * and Type properties and GetData call the Java getters by signature and turn the returned local
 * reference into a managed value. The n_ methods and their cached delegates carry calls from Java
 * to managed overrides of those members, and all of this resolves through the static _members
 * table.
 */
#nullable enable
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Bare.Sdk.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameter']"
	[global::Android.Runtime.Register ("com/bellevia/bare/sdk/model/ConfigurationParameter", DoNotGenerateAcw=true)]
	public class ConfigurationParameter : global::Java.Lang.Object {

		/// <summary>
		/// The JNI handle of the Java class, read from _members; `new` hides the base member of the
		/// same name.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared _members table to the base class, so its JNI calls resolve against this
		/// Java class and not a base one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType, the next member, report the Java class and managed
		/// type this wrapper is bound to, both taken from _members.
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
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes ownership of the given reference.
		/// </summary>
		protected ConfigurationParameter (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for Java calls to getCharacteristicId; it stays null until
		/// GetGetCharacteristicIdHandler first runs.
		/// </summary>
		static Delegate? cb_getCharacteristicId;

		/// <summary>
		/// Runs when Java calls getCharacteristicId on an object that has a managed peer. It finds
		/// the peer without taking ownership of the borrowed native__this reference and reads the
		/// virtual property, so a managed override runs. It then returns the result as a new Java
		/// string reference.
		/// </summary>
		static IntPtr n_GetCharacteristicId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CharacteristicId);
		}

		static Delegate? cb_getServiceId;

		/// <summary>
		/// Same path as n_GetCharacteristicId, but it reads ServiceId.
		/// </summary>
		static IntPtr n_GetServiceId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ServiceId);
		}

		static Delegate? cb_getType;

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the existing Java ConfigurationParameterID, not a
			// copy of it.
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}

		static Delegate? cb_getData;

		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the array from the virtual GetData into a new Java byte array for the Java
			// caller.
			return JNIEnv.NewArray (__this.GetData ());
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameter']/constructor[@name='ConfigurationParameter' and count(parameter)=2 and parameter[1][@type='com.bellevia.bare.sdk.model.ConfigurationParameterID'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;Z)V", "")]
		public unsafe ConfigurationParameter (global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID? type, bool data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor received no handle, so Handle is normally zero here. If a Java
			// object is already bound, for example because Java created this peer, no second
			// object may be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null type is passed as a null Java reference; otherwise the wrapper's existing
				// handle is passed.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (data);
				// StartCreateInstance allocates the Java object for the runtime type from
				// GetType(), so a managed subclass gets its matching Java class. SetHandle binds
				// it before FinishCreateInstance runs the Java constructor, so Java callbacks made
				// during construction can find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;Z)V", this, __args);
			} finally {
				// Keeps the type wrapper reachable until the JNI calls return, so its Java handle
				// stays valid during them.
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameter']/constructor[@name='ConfigurationParameter' and count(parameter)=2 and parameter[1][@type='com.bellevia.bare.sdk.model.ConfigurationParameterID'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;[B)V", "")]
		public unsafe ConfigurationParameter (global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID? type, byte[]? data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Copies data into a Java byte array held as a local reference while the Java
			// constructor runs.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;[B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;[B)V", this, __args);
			} finally {
				// Copies the Java array back into data, so changes the Java constructor made to it
				// show up in the caller's array, and then frees the local reference. When data is
				// null nothing is copied back.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (type);
				// Keeps data reachable until the copy-back above has finished.
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameter']/constructor[@name='ConfigurationParameter' and count(parameter)=2 and parameter[1][@type='com.bellevia.bare.sdk.model.ConfigurationParameterID'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;F)V", "")]
		public unsafe ConfigurationParameter (global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID? type, float data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same two-step creation as the other constructors; a float is a JNI primitive, so no
			// reference needs freeing.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (data);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;F)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;F)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameter']/constructor[@name='ConfigurationParameter' and count(parameter)=2 and parameter[1][@type='com.bellevia.bare.sdk.model.ConfigurationParameterID'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;I)V", "")]
		public unsafe ConfigurationParameter (global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID? type, int data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same as the float constructor, with an int value.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (data);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameter']/constructor[@name='ConfigurationParameter' and count(parameter)=2 and parameter[1][@type='com.bellevia.bare.sdk.model.ConfigurationParameterID'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;Ljava/lang/String;)V", "")]
		public unsafe ConfigurationParameter (global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID? type, string? data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java string made from data is a local reference; the finally block deletes it
			// whether construction succeeds or throws.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameter']/constructor[@name='ConfigurationParameter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register (".ctor", "(I[B)V", "")]
		public unsafe ConfigurationParameter (int id, byte[]? data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same pattern as the ConfigurationParameterID and byte[] constructor, but id is a
			// plain int, so only data has to be copied back and kept alive.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (native_data);
				var __r = _members.InstanceMethods.StartCreateInstance ("(I[B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I[B)V", this, __args);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Creates the marshaling delegate on the first request and reuses it after that. The
		/// Register attribute on CharacteristicId names this method, which is how the runtime finds
		/// it to route Java calls to a managed override.
		/// </summary>
		static Delegate GetGetCharacteristicIdHandler ()
		{
			if (cb_getCharacteristicId is null)
				cb_getCharacteristicId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCharacteristicId);
			return cb_getCharacteristicId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameter']/method[@name='getCharacteristicId' and count(parameter)=0]"
		public virtual unsafe string? CharacteristicId {
			[global::Android.Runtime.Register ("getCharacteristicId", "()Ljava/lang/String;", "GetGetCharacteristicIdHandler")]
			get {
				try {
					// Calls the Java getter as a virtual method by name and signature, so a Java
					// subclass's override runs.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCharacteristicId.()Ljava/lang/String;", this, null);
					// With TransferLocalRef, GetString takes the returned local reference and
					// frees it after copying the text into a managed string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for ServiceId; the getter's Register attribute
		/// names this method.
		/// </summary>
		static Delegate GetGetServiceIdHandler ()
		{
			if (cb_getServiceId is null)
				cb_getServiceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServiceId);
			return cb_getServiceId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameter']/method[@name='getServiceId' and count(parameter)=0]"
		public virtual unsafe string? ServiceId {
			[global::Android.Runtime.Register ("getServiceId", "()Ljava/lang/String;", "GetGetServiceIdHandler")]
			get {
				try {
					// Virtual JNI call to getServiceId, converted the same way as
					// CharacteristicId.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getServiceId.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for Type; the getter's Register attribute names
		/// this method.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType is null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameter']/method[@name='getType' and count(parameter)=0]"
		public virtual unsafe global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID? Type {
			[global::Android.Runtime.Register ("getType", "()Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;", "GetGetTypeHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getType.()Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;", this, null);
					// GetObject returns the managed wrapper for the returned
					// ConfigurationParameterID and takes ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for GetData; the Register attribute on GetData
		/// names this method.
		/// </summary>
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData is null)
				cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
			return cb_getData;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameter']/method[@name='getData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getData", "()[B", "GetGetDataHandler")]
		public virtual unsafe byte[]? GetData ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getData.()[B", this, null);
				// Copies the returned Java byte array into a new managed byte[] and frees the
				// local reference; writing to the result does not change the Java object.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type; every constructor, getter and class
		/// handle lookup in the class goes through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bare/sdk/model/ConfigurationParameter", typeof (ConfigurationParameter));
	}
}
