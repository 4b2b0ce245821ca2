/*
 * Exposes the Java JsonMatcher class and its nested Builder to C# by forwarding each call over
 * JNI. A caller gets a Builder from NewBuilder, sets a key, a scope and a value matcher on it,
 * then calls Build to get a JsonMatcher. Parse instead rebuilds a matcher from a JsonValue, and
 * ToJsonValue turns a matcher back into one. Each managed method packs its argument into a
 * one-slot JNI buffer, calls the Java method by its signature through the type's shared
 * JniPeerMembers, and wraps the reference that comes back. The static n_ callbacks run the other
 * way: Java reaches managed overrides through lazily cached delegates that the Register attributes
 * name.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace UrbanAirship.Json {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonMatcher']"
	[global::Android.Runtime.Register ("com/urbanairship/json/JsonMatcher", DoNotGenerateAcw=true)]
	public class JsonMatcher : global::Java.Lang.Object, global::UrbanAirship.IPredicate, global::Java.Interop.IJavaPeerable, global::UrbanAirship.Json.IJsonSerializable {
		/// <summary>
		/// Ties the Java class name to this managed type once. Every instance and static call below
		/// finds its Java method through this shared object by the "name.descriptor" string it
		/// passes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/json/JsonMatcher", typeof (JsonMatcher));

		/// <summary>
		/// Hides the inherited member and returns the JNI class handle of this Java type, read from
		/// the shared peer members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base runtime this type's peer members, so calls made through the base class
		/// resolve against the JsonMatcher Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, lets the base runtime tell an instance of exactly this
		/// bound type apart from a managed subclass of it when it dispatches a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped. The transfer value decides whether the new
		/// wrapper takes ownership of javaReference or only borrows it.
		/// </summary>
		protected JsonMatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate for the apply callback. It stays null until Java first asks for it.
		/// </summary>
		static Delegate cb_apply_Lcom_urbanairship_json_JsonSerializable_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Apply names this method. It builds the marshalling delegate on
		/// the first call and returns the cached one after that.
		/// </summary>
		static Delegate GetApply_Lcom_urbanairship_json_JsonSerializable_Handler ()
		{
			if (cb_apply_Lcom_urbanairship_json_JsonSerializable_ == null)
				cb_apply_Lcom_urbanairship_json_JsonSerializable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Apply_Lcom_urbanairship_json_JsonSerializable_);
			return cb_apply_Lcom_urbanairship_json_JsonSerializable_;
		}

		/// <summary>
		/// Runs when Java calls apply on an object backed by a managed subclass. Both handles
		/// belong to the JNI caller, so they are looked up with DoNotTransfer. The call then goes
		/// to the virtual Apply, so a managed override takes effect.
		/// </summary>
		static bool n_Apply_Lcom_urbanairship_json_JsonSerializable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonSerializable)
		{
			global::UrbanAirship.Json.JsonMatcher __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::UrbanAirship.Json.IJsonSerializable jsonSerializable = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.IJsonSerializable> (native_jsonSerializable, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Apply (jsonSerializable);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonMatcher']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='com.urbanairship.json.JsonSerializable']]"
		[Register ("apply", "(Lcom/urbanairship/json/JsonSerializable;)Z", "GetApply_Lcom_urbanairship_json_JsonSerializable_Handler")]
		public unsafe virtual bool Apply (global::UrbanAirship.Json.IJsonSerializable jsonSerializable)
		{
			// The argument buffer lives on the stack and holds exactly one slot. It is valid only
			// for the rest of this method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument becomes IntPtr.Zero, which Java receives as null. A non-null
			// argument must be a Java.Lang.Object, or the cast throws InvalidCastException before
			// any JNI call is made.
			__args [0] = new JniArgumentValue (jsonSerializable == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonSerializable).Handle);
			// The Z at the end of the descriptor marks a boolean return, which is why the boolean
			// invoke variant is used.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("apply.(Lcom/urbanairship/json/JsonSerializable;)Z", this, __args);
			// Keeps the managed wrapper reachable until the Java call has returned, so its handle
			// is not released while Java is still using it.
			GC.KeepAlive (jsonSerializable);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonMatcher']/method[@name='newBuilder' and count(parameter)=0]"
		[Register ("newBuilder", "()Lcom/urbanairship/json/JsonMatcher$Builder;", "")]
		public unsafe static global::UrbanAirship.Json.JsonMatcher.Builder NewBuilder ()
		{
			// The descriptor takes no parameters and returns a JsonMatcher$Builder, the nested
			// class.
			const string __id = "newBuilder.()Lcom/urbanairship/json/JsonMatcher$Builder;";
			try {
				// A static method needs no instance, and with no parameters the argument pointer
				// is null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands the returned local reference over to the wrapper, which
				// then owns it.
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonMatcher.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonMatcher']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='com.urbanairship.json.JsonValue']]"
		[Register ("parse", "(Lcom/urbanairship/json/JsonValue;)Lcom/urbanairship/json/JsonMatcher;", "")]
		public unsafe static global::UrbanAirship.Json.JsonMatcher Parse (global::UrbanAirship.Json.JsonValue jsonValue)
		{
			const string __id = "parse.(Lcom/urbanairship/json/JsonValue;)Lcom/urbanairship/json/JsonMatcher;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in Apply, a null jsonValue reaches Java as null, and any other value is
				// passed by its underlying handle.
				__args [0] = new JniArgumentValue (jsonValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonValue).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Placed in finally so that jsonValue stays reachable even when the Java call
				// throws.
				GC.KeepAlive (jsonValue);
			}
		}

		/// <summary>
		/// Holds the cached delegate for the toJsonValue callback. It is created on first use.
		/// </summary>
		static Delegate cb_toJsonValue;
#pragma warning disable 0169
		static Delegate GetToJsonValueHandler ()
		{
			if (cb_toJsonValue == null)
				cb_toJsonValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJsonValue);
			return cb_toJsonValue;
		}

		/// <summary>
		/// Java calls this to reach a managed ToJsonValue override. The managed result is turned
		/// into a fresh local reference, and Java receives that as its return value.
		/// </summary>
		static IntPtr n_ToJsonValue (IntPtr jnienv, IntPtr native__this)
		{
			global::UrbanAirship.Json.JsonMatcher __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonMatcher']/method[@name='toJsonValue' and count(parameter)=0]"
		[Register ("toJsonValue", "()Lcom/urbanairship/json/JsonValue;", "GetToJsonValueHandler")]
		public unsafe virtual global::UrbanAirship.Json.JsonValue ToJsonValue ()
		{
			const string __id = "toJsonValue.()Lcom/urbanairship/json/JsonValue;";
			try {
				// Called virtually with no arguments. The JsonValue comes back as a local
				// reference, and the wrapper below takes it over.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Explicit interface impl
		bool global::UrbanAirship.IPredicate.Apply (global::Java.Lang.Object p0)
		{
			// Lets the matcher serve as a general IPredicate. The untyped Java object is cast to
			// IJsonSerializable and then goes through the same typed Apply, so both entry points
			// reach Java's apply.
			return Apply (p0.JavaCast<global::UrbanAirship.Json.IJsonSerializable> ());
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonMatcher.Builder']"
		[global::Android.Runtime.Register ("com/urbanairship/json/JsonMatcher$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The Builder has its own peer members, keyed by the nested Java name with the dollar
			/// separator, apart from the outer class's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/json/JsonMatcher$Builder", typeof (Builder));

			/// <summary>
			/// Hides the inherited member and returns the Builder's JNI class handle rather than
			/// the outer JsonMatcher's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when a Java Builder is wrapped. The transfer value sets who owns javaReference.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Creates the build callback delegate once and caches it. The Register attribute on
			/// Build refers to it by name.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java calls this to run a managed Build override. The resulting JsonMatcher goes back
			/// to Java as a new local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::UrbanAirship.Json.JsonMatcher.Builder __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonMatcher.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonMatcher.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/urbanairship/json/JsonMatcher;", "GetBuildHandler")]
			public unsafe virtual global::UrbanAirship.Json.JsonMatcher Build ()
			{
				const string __id = "build.()Lcom/urbanairship/json/JsonMatcher;";
				try {
					// Calls the Java build with no arguments and wraps the JsonMatcher it returns
					// as an owned local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_setKey_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetKey_Ljava_lang_String_Handler ()
			{
				if (cb_setKey_Ljava_lang_String_ == null)
					cb_setKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetKey_Ljava_lang_String_);
				return cb_setKey_Ljava_lang_String_;
			}

			/// <summary>
			/// Reads the Java string into a managed string. The handle still belongs to the JNI
			/// caller, so ownership is not taken.
			/// </summary>
			static IntPtr n_SetKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
			{
				global::UrbanAirship.Json.JsonMatcher.Builder __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonMatcher.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetKey (key));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonMatcher.Builder']/method[@name='setKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setKey", "(Ljava/lang/String;)Lcom/urbanairship/json/JsonMatcher$Builder;", "GetSetKey_Ljava_lang_String_Handler")]
			public unsafe virtual global::UrbanAirship.Json.JsonMatcher.Builder SetKey (string key)
			{
				// Creates a Java string as a local reference. The finally block deletes it whether
				// or not the call succeeds, so local references do not pile up across repeated
				// calls.
				IntPtr native_key = JNIEnv.NewString (key);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_key);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setKey.(Ljava/lang/String;)Lcom/urbanairship/json/JsonMatcher$Builder;", this, __args);
					// Java returns a Builder, so this call can be chained with the other setters
					// and then with Build.
					return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonMatcher.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
				}
			}

			static Delegate cb_setScope_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetScope_Ljava_lang_String_Handler ()
			{
				if (cb_setScope_Ljava_lang_String_ == null)
					cb_setScope_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetScope_Ljava_lang_String_);
				return cb_setScope_Ljava_lang_String_;
			}

			/// <summary>
			/// Handles the String overload of setScope. Java tells it apart from the List overload
			/// by the descriptor, which is also why the two handlers and delegate fields have
			/// separate names.
			/// </summary>
			static IntPtr n_SetScope_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scope)
			{
				global::UrbanAirship.Json.JsonMatcher.Builder __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonMatcher.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string scope = JNIEnv.GetString (native_scope, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetScope (scope));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonMatcher.Builder']/method[@name='setScope' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setScope", "(Ljava/lang/String;)Lcom/urbanairship/json/JsonMatcher$Builder;", "GetSetScope_Ljava_lang_String_Handler")]
			public unsafe virtual global::UrbanAirship.Json.JsonMatcher.Builder SetScope (string scope)
			{
				// Same local-reference handling as SetKey: the string is created here and deleted
				// in the finally block.
				IntPtr native_scope = JNIEnv.NewString (scope);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_scope);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setScope.(Ljava/lang/String;)Lcom/urbanairship/json/JsonMatcher$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonMatcher.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_scope);
				}
			}

			/// <summary>
			/// Holds the delegate for the List overload of setScope, apart from the String
			/// overload's field.
			/// </summary>
			static Delegate cb_setScope_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetSetScope_Ljava_util_List_Handler ()
			{
				if (cb_setScope_Ljava_util_List_ == null)
					cb_setScope_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetScope_Ljava_util_List_);
				return cb_setScope_Ljava_util_List_;
			}

			/// <summary>
			/// Java calls this for a managed override of the List overload of SetScope.
			/// </summary>
			static IntPtr n_SetScope_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scope)
			{
				global::UrbanAirship.Json.JsonMatcher.Builder __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonMatcher.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Presents the Java list as an IList<string> without taking ownership of the
				// caller's handle.
				global::System.Collections.Generic.IList<string> scope = global::Android.Runtime.JavaList<string>.FromJniHandle (native_scope, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetScope (scope));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonMatcher.Builder']/method[@name='setScope' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setScope", "(Ljava/util/List;)Lcom/urbanairship/json/JsonMatcher$Builder;", "GetSetScope_Ljava_util_List_Handler")]
			public unsafe virtual global::UrbanAirship.Json.JsonMatcher.Builder SetScope (global::System.Collections.Generic.IList<string> scope)
			{
				// Gets a local JNI handle for a java.util.List built from the managed scope list.
				// The finally block releases that handle.
				IntPtr native_scope = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (scope);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_scope);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setScope.(Ljava/util/List;)Lcom/urbanairship/json/JsonMatcher$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonMatcher.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_scope);
				// Keeps the managed list reachable until the Java call and the reference cleanup
				// have both finished.
				GC.KeepAlive (scope);
				}
			}

			static Delegate cb_setValueMatcher_Lcom_urbanairship_json_ValueMatcher_;
#pragma warning disable 0169
			static Delegate GetSetValueMatcher_Lcom_urbanairship_json_ValueMatcher_Handler ()
			{
				if (cb_setValueMatcher_Lcom_urbanairship_json_ValueMatcher_ == null)
					cb_setValueMatcher_Lcom_urbanairship_json_ValueMatcher_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetValueMatcher_Lcom_urbanairship_json_ValueMatcher_);
				return cb_setValueMatcher_Lcom_urbanairship_json_ValueMatcher_;
			}

			/// <summary>
			/// Java calls this to reach a managed SetValueMatcher override. The Java ValueMatcher
			/// is wrapped without taking its handle.
			/// </summary>
			static IntPtr n_SetValueMatcher_Lcom_urbanairship_json_ValueMatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueMatcher)
			{
				global::UrbanAirship.Json.JsonMatcher.Builder __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonMatcher.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::UrbanAirship.Json.ValueMatcher valueMatcher = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.ValueMatcher> (native_valueMatcher, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetValueMatcher (valueMatcher));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonMatcher.Builder']/method[@name='setValueMatcher' and count(parameter)=1 and parameter[1][@type='com.urbanairship.json.ValueMatcher']]"
			[Register ("setValueMatcher", "(Lcom/urbanairship/json/ValueMatcher;)Lcom/urbanairship/json/JsonMatcher$Builder;", "GetSetValueMatcher_Lcom_urbanairship_json_ValueMatcher_Handler")]
			public unsafe virtual global::UrbanAirship.Json.JsonMatcher.Builder SetValueMatcher (global::UrbanAirship.Json.ValueMatcher valueMatcher)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null valueMatcher is passed to Java as null. Any other value is passed by its
				// handle.
				__args [0] = new JniArgumentValue (valueMatcher == null ? IntPtr.Zero : ((global::Java.Lang.Object) valueMatcher).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setValueMatcher.(Lcom/urbanairship/json/ValueMatcher;)Lcom/urbanairship/json/JsonMatcher$Builder;", this, __args);
				var __ret = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonMatcher.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// The result is held in a local so that valueMatcher can be kept alive until after
				// the returned Builder has been wrapped.
				GC.KeepAlive (valueMatcher);
				return __ret;
			}

		}
	}
}
