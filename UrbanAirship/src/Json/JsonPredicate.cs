/*
 * Exposes the Java class com.urbanairship.json.JsonPredicate to managed code through JNI. Each
 * public method forwards to the Java method named by its JNI signature string through the shared
 * _members table and wraps any returned Java object in a managed peer. The paired static n_*
 * callbacks run the other way: Java can call them, and they find the managed peer and call its
 * virtual method, so managed overrides take effect. The nested IPredicateTypeInvoker wraps Java
 * instances of the PredicateType annotation. It resolves method IDs itself, one instance at a
 * time, against the object's runtime class.
 */
using System;
using System.Text;


using Android.Runtime;
using Java.Interop;


namespace UrbanAirship.Json {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonPredicate']"
	[global::Android.Runtime.Register ("com/urbanairship/json/JsonPredicate", DoNotGenerateAcw=true)]
	public partial class JsonPredicate : global::Java.Lang.Object, global::UrbanAirship.IPredicate, global::UrbanAirship.Json.IJsonSerializable {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonPredicate']/field[@name='AND_PREDICATE_TYPE']"
		[Register ("AND_PREDICATE_TYPE")]
		public const string AndPredicateType = (string) "and";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonPredicate']/field[@name='NOT_PREDICATE_TYPE']"
		[Register ("NOT_PREDICATE_TYPE")]
		public const string NotPredicateType = (string) "not";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonPredicate']/field[@name='OR_PREDICATE_TYPE']"
		[Register ("OR_PREDICATE_TYPE")]
		public const string OrPredicateType = (string) "or";

		/// <summary>
		/// Shared JNI lookup table for com/urbanairship/json/JsonPredicate. Every instance and
		/// static call below resolves its Java method through it by signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/json/JsonPredicate", typeof (JsonPredicate));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared peer table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base Java.Lang.Object the Java class and
		/// managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference rather than creating a Java object; transfer says
		/// whether this wrapper takes ownership of that reference.
		/// </summary>
		protected JsonPredicate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed apply callback. It is created on first request
		/// and reused after that.
		/// </summary>
		static Delegate cb_apply_Lcom_urbanairship_json_JsonSerializable_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Apply, so the runtime calls it to get the native
		/// entry point for apply.
		/// </summary>
		static Delegate GetApply_Lcom_urbanairship_json_JsonSerializable_Handler ()
		{
			if (cb_apply_Lcom_urbanairship_json_JsonSerializable_ == null)
				cb_apply_Lcom_urbanairship_json_JsonSerializable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Apply_Lcom_urbanairship_json_JsonSerializable_);
			return cb_apply_Lcom_urbanairship_json_JsonSerializable_;
		}

		/// <summary>
		/// Entry point when Java calls apply on an object backed by a managed peer. It calls the
		/// virtual Apply, so an override in a managed subclass runs.
		/// </summary>
		static bool n_Apply_Lcom_urbanairship_json_JsonSerializable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			// DoNotTransfer: the handles belong to the Java caller, so the wrappers must not free
			// them.
			global::UrbanAirship.Json.JsonPredicate __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonPredicate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::UrbanAirship.Json.IJsonSerializable p0 = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.IJsonSerializable> (native_value, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Apply (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonPredicate']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='com.urbanairship.json.JsonSerializable']]"
		[Register ("apply", "(Lcom/urbanairship/json/JsonSerializable;)Z", "GetApply_Lcom_urbanairship_json_JsonSerializable_Handler")]
		public virtual unsafe bool Apply (global::UrbanAirship.Json.IJsonSerializable value)
		{
			const string __id = "apply.(Lcom/urbanairship/json/JsonSerializable;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is passed to Java as IntPtr.Zero, which is Java null.
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			// Virtual dispatch, so the Java object's own override of apply is the one that runs.
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			// Keeps value reachable until the Java call returns. Without it, the wrapper could be
			// collected while Java still uses its handle.
			GC.KeepAlive (value);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonPredicate']/method[@name='newBuilder' and count(parameter)=0]"
		[Register ("newBuilder", "()Lcom/urbanairship/json/JsonPredicate$Builder;", "")]
		public static unsafe global::UrbanAirship.Json.JsonPredicate.Builder NewBuilder ()
		{
			const string __id = "newBuilder.()Lcom/urbanairship/json/JsonPredicate$Builder;";
			// Static Java call with no arguments, so null is passed for the argument list.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// TransferLocalRef: the new wrapper takes over the returned local reference and frees
			// it, so the reference does not leak.
			return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonPredicate.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonPredicate']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='com.urbanairship.json.JsonValue']]"
		[Register ("parse", "(Lcom/urbanairship/json/JsonValue;)Lcom/urbanairship/json/JsonPredicate;", "")]
		public static unsafe global::UrbanAirship.Json.JsonPredicate Parse (global::UrbanAirship.Json.JsonValue jsonValue)
		{
			const string __id = "parse.(Lcom/urbanairship/json/JsonValue;)Lcom/urbanairship/json/JsonPredicate;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Parse forwards a null jsonValue to Java as null. What happens then is up to the Java
			// parse method.
			__args [0] = new JniArgumentValue ((jsonValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonValue).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Wraps the returned predicate and takes ownership of the local reference Java
			// returned.
			global::UrbanAirship.Json.JsonPredicate __retval = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonPredicate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (jsonValue);
			return __retval;
		}

		static Delegate cb_toJsonValue;
#pragma warning disable 0169
		static Delegate GetToJsonValueHandler ()
		{
			if (cb_toJsonValue == null)
				cb_toJsonValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJsonValue);
			return cb_toJsonValue;
		}

		/// <summary>
		/// Java-to-managed callback for toJsonValue. It returns the managed result to Java as a
		/// fresh local JNI handle.
		/// </summary>
		static IntPtr n_ToJsonValue (IntPtr jnienv, IntPtr native__this)
		{
			global::UrbanAirship.Json.JsonPredicate __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonPredicate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonPredicate']/method[@name='toJsonValue' and count(parameter)=0]"
		[Register ("toJsonValue", "()Lcom/urbanairship/json/JsonValue;", "GetToJsonValueHandler")]
		public virtual unsafe global::UrbanAirship.Json.JsonValue ToJsonValue ()
		{
			const string __id = "toJsonValue.()Lcom/urbanairship/json/JsonValue;";
			// No arguments, so null stands for the argument list.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Implements the IPredicate interface. The untyped Java.Lang.Object is converted with
		/// JavaCast, then passed to the typed Apply, so both entry points reach the same Java
		/// method.
		/// </summary>
		bool global::UrbanAirship.IPredicate.Apply (Java.Lang.Object p0)
		{
			return Apply (Java.Interop.JavaObjectExtensions.JavaCast<global::UrbanAirship.Json.IJsonSerializable>(p0));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonPredicate.PredicateType']"
		[Register ("com/urbanairship/json/JsonPredicate$PredicateType", DoNotGenerateAcw=true)]
		internal class IPredicateTypeInvoker : global::Java.Lang.Object, global::UrbanAirship.Json.JsonPredicate.IPredicateType, global::Java.Lang.Annotation.IAnnotation {

			/// <summary>
			/// A separate peer table for the PredicateType annotation type. It is used here only
			/// for the static java_class_ref check in Validate.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/json/JsonPredicate$PredicateType", typeof (IPredicateTypeInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the instance field class_ref, the runtime class of the wrapped object. This
			/// hides the outer JsonPredicate.class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's Java class. It is set in the constructor
			/// and released in Dispose. Every lazy GetMethodID call below uses it.
			/// </summary>
			IntPtr class_ref;

			public static new global::UrbanAirship.Json.JsonPredicate.IPredicateType GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonPredicate.IPredicateType> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before any wrapper state exists. A handle
			/// that is not a PredicateType instance throws InvalidCastException, and the error
			/// names both classes.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.urbanairship.json.JsonPredicate.PredicateType"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference only while one is held. Zeroing it afterward
			/// means a second Dispose does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first. Then the object's class is looked up for the method-ID calls.
			/// </summary>
			public IPredicateTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is only valid in the current JNI
				// frame. It is promoted to a global reference so it can be stored, and the local
				// one is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}


			static Delegate cb_annotationType;
#pragma warning disable 0169
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
				return cb_annotationType;
			}

			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				global::UrbanAirship.Json.JsonPredicate.IPredicateType __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonPredicate.IPredicateType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var __ret = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Annotation.IAnnotation) __this).AnnotationType ());
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Each method ID is cached per instance. It is looked up on first use and reused while
			/// the wrapper lives.
			/// </summary>
			IntPtr id_annotationType;
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonPredicate.PredicateType']/method[@name='annotationType' and count(parameter)=0]"
			public unsafe global::Java.Lang.Class AnnotationType ()
			{
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				// Calls annotationType on the wrapped object. The returned Class local reference
				// passes to the new wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				global::UrbanAirship.Json.JsonPredicate.IPredicateType __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonPredicate.IPredicateType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = ((global::Java.Lang.Annotation.IAnnotation) __this).Equals (p0);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_equals_Ljava_lang_Object_;
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonPredicate.PredicateType']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			public unsafe bool Equals (global::Java.Lang.Object obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
				// The argument goes through the older JValue API, which handles obj as a Java
				// object reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (obj);
				return JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
			}

			static Delegate cb_hashCode;
#pragma warning disable 0169
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHashCode);
				return cb_hashCode;
			}

			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				global::UrbanAirship.Json.JsonPredicate.IPredicateType __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonPredicate.IPredicateType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var __ret = ((global::Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_hashCode;
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonPredicate.PredicateType']/method[@name='hashCode' and count(parameter)=0]"
			public unsafe int GetHashCode ()
			{
				// Looks up hashCode on first use and returns Java's int result unchanged.
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_hashCode);
			}

			static Delegate cb_toString;
#pragma warning disable 0169
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
				return cb_toString;
			}

			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				global::UrbanAirship.Json.JsonPredicate.IPredicateType __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonPredicate.IPredicateType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Turns the managed string into a new Java string reference that is returned to
				// the Java caller.
				var __ret = JNIEnv.NewString (((global::Java.Lang.Annotation.IAnnotation) __this).ToString ());
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_toString;
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonPredicate.PredicateType']/method[@name='toString' and count(parameter)=0]"
			public unsafe string ToString ()
			{
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				// GetString with TransferLocalRef reads the Java string and frees its local
				// reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
