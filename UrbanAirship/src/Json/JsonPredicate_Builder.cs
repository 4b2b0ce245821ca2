/*
 * Wraps the Java class JsonPredicate$Builder so managed code can put together a JsonPredicate. A
 * builder comes from the public constructor or from JsonPredicate.NewBuilder. Callers chain
 * AddMatcher, AddPredicate and SetPredicateType, then call Build. Each of these methods calls the
 * Java method by its JNI signature and wraps the Builder or JsonPredicate that Java returns,
 * taking ownership of its local reference. The n_* callbacks and cached delegates let Java reach
 * managed overrides of the same virtual methods.
 */
using System;
using System.Text;


using Android.Runtime;
using Java.Interop;


namespace UrbanAirship.Json {
	public partial class JsonPredicate {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonPredicate.Builder']"
		[Register ("com/urbanairship/json/JsonPredicate$Builder", DoNotGenerateAcw=true)]
		public class Builder : Java.Lang.Object {

			/// <summary>
			/// JNI lookup table for com/urbanairship/json/JsonPredicate$Builder. It is shared by
			/// the constructor and every forwarding method.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/json/JsonPredicate$Builder", typeof (Builder));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
			/// managed type this wrapper binds.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.urbanairship.json']/class[@name='JsonPredicate.Builder']/constructor[@name='JsonPredicate.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means a Java peer is already attached to this instance. In that
				// case no second Java object is created.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Uses the runtime type, so a managed subclass creates an instance of its own Java
				// peer class rather than of the plain Builder.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Attaches the new Java object before its constructor runs. FinishCreateInstance
				// then calls the no-argument Java constructor "()V" on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Wraps a Java builder that already exists. The newly created wrappers from NewBuilder
			/// and from the chained calls come through here.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
			static Delegate cb_addMatcher_Lcom_urbanairship_json_JsonMatcher_;
#pragma warning disable 0169
			/// <summary>
			/// Named in AddMatcher's Register attribute, so the runtime calls it to bind Java's
			/// addMatcher to n_AddMatcher_Lcom_urbanairship_json_JsonMatcher_.
			/// </summary>
			static Delegate GetAddMatcher_Lcom_urbanairship_json_JsonMatcher_Handler ()
			{
				if (cb_addMatcher_Lcom_urbanairship_json_JsonMatcher_ == null)
					cb_addMatcher_Lcom_urbanairship_json_JsonMatcher_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddMatcher_Lcom_urbanairship_json_JsonMatcher_);
				return cb_addMatcher_Lcom_urbanairship_json_JsonMatcher_;
			}

			/// <summary>
			/// Called by Java on a managed-backed builder. It wraps both handles without taking
			/// ownership, calls the virtual AddMatcher, and returns the result as a new local
			/// reference.
			/// </summary>
			static IntPtr n_AddMatcher_Lcom_urbanairship_json_JsonMatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_matcher)
			{
				global::UrbanAirship.Json.JsonPredicate.Builder __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonPredicate.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::UrbanAirship.Json.JsonMatcher p0 = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonMatcher> (native_matcher, JniHandleOwnership.DoNotTransfer);
				var __ret = JNIEnv.ToLocalJniHandle (__this.AddMatcher (p0));
				return __ret;
			}
#pragma warning restore 0169

			[Register ("addMatcher", "(Lcom/urbanairship/json/JsonMatcher;)Lcom/urbanairship/json/JsonPredicate$Builder;", "GetAddMatcher_Lcom_urbanairship_json_JsonMatcher_Handler")]
			public unsafe virtual global::UrbanAirship.Json.JsonPredicate.Builder AddMatcher (global::UrbanAirship.Json.JsonMatcher matcher)
			{
				const string __id = "addMatcher.(Lcom/urbanairship/json/JsonMatcher;)Lcom/urbanairship/json/JsonPredicate$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null matcher is sent to Java as null. How Java treats it is not decided here.
				__args [0] = new JniArgumentValue ((matcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matcher).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the builder Java returns and takes ownership of its local reference, so
				// chained calls work on wrappers that own their references.
				global::UrbanAirship.Json.JsonPredicate.Builder __retval = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonPredicate.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps the matcher wrapper alive until the Java call has finished with its
				// handle.
				GC.KeepAlive (matcher);
				return __retval;
			}

			static Delegate cb_addPredicate_Lcom_urbanairship_json_JsonPredicate_;
#pragma warning disable 0169
			static Delegate GetAddPredicate_Lcom_urbanairship_json_JsonPredicate_Handler ()
			{
				if (cb_addPredicate_Lcom_urbanairship_json_JsonPredicate_ == null)
					cb_addPredicate_Lcom_urbanairship_json_JsonPredicate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddPredicate_Lcom_urbanairship_json_JsonPredicate_);
				return cb_addPredicate_Lcom_urbanairship_json_JsonPredicate_;
			}

			/// <summary>
			/// Mirrors the addMatcher callback for a nested JsonPredicate argument.
			/// </summary>
			static IntPtr n_AddPredicate_Lcom_urbanairship_json_JsonPredicate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_predicate)
			{
				global::UrbanAirship.Json.JsonPredicate.Builder __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonPredicate.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::UrbanAirship.Json.JsonPredicate p0 = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonPredicate> (native_predicate, JniHandleOwnership.DoNotTransfer);
				var __ret = JNIEnv.ToLocalJniHandle (__this.AddPredicate (p0));
				return __ret;
			}
#pragma warning restore 0169

			[Register ("addPredicate", "(Lcom/urbanairship/json/JsonPredicate;)Lcom/urbanairship/json/JsonPredicate$Builder;", "GetAddPredicate_Lcom_urbanairship_json_JsonPredicate_Handler")]
			public unsafe virtual global::UrbanAirship.Json.JsonPredicate.Builder AddPredicate (global::UrbanAirship.Json.JsonPredicate predicate)
			{
				const string __id = "addPredicate.(Lcom/urbanairship/json/JsonPredicate;)Lcom/urbanairship/json/JsonPredicate$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A nested predicate goes to Java as its handle, or as null.
				__args [0] = new JniArgumentValue ((predicate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				global::UrbanAirship.Json.JsonPredicate.Builder __retval = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonPredicate.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps the predicate wrapper alive until Java returns.
				GC.KeepAlive (predicate);
				return __retval;
			}

			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java-to-managed callback for build. The JsonPredicate from the managed Build goes
			/// back as a new local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::UrbanAirship.Json.JsonPredicate.Builder __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonPredicate.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var __ret = JNIEnv.ToLocalJniHandle (__this.Build ());
				return __ret;
			}
#pragma warning restore 0169

			[Register ("build", "()Lcom/urbanairship/json/JsonPredicate;", "GetBuildHandler")]
			public unsafe virtual global::UrbanAirship.Json.JsonPredicate Build ()
			{
				const string __id = "build.()Lcom/urbanairship/json/JsonPredicate;";
				// Calls build with no arguments. The JsonPredicate that comes back takes ownership
				// of the returned reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonPredicate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_setPredicateType_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetPredicateType_Ljava_lang_String_Handler ()
			{
				if (cb_setPredicateType_Ljava_lang_String_ == null)
					cb_setPredicateType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPredicateType_Ljava_lang_String_);
				return cb_setPredicateType_Ljava_lang_String_;
			}

			static IntPtr n_SetPredicateType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
			{
				global::UrbanAirship.Json.JsonPredicate.Builder __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonPredicate.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string argument into a managed string without freeing the
				// caller's reference.
				string p0 = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
				var __ret = JNIEnv.ToLocalJniHandle (__this.SetPredicateType (p0));
				return __ret;
			}
#pragma warning restore 0169

			[Register ("setPredicateType", "(Ljava/lang/String;)Lcom/urbanairship/json/JsonPredicate$Builder;", "GetSetPredicateType_Ljava_lang_String_Handler")]
			public unsafe virtual global::UrbanAirship.Json.JsonPredicate.Builder SetPredicateType (string type)
			{
				const string __id = "setPredicateType.(Ljava/lang/String;)Lcom/urbanairship/json/JsonPredicate$Builder;";
				// Makes a local Java string from the managed type text. The "and", "or" and "not"
				// constants on JsonPredicate are candidate values.
				IntPtr native_type = JNIEnv.NewString (type);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_type);
					// Runs inside try, so the result is wrapped before the finally block frees the
					// string.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonPredicate.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary Java string whether the call returns or throws, so a
					// local reference cannot leak.
					JNIEnv.DeleteLocalRef (native_type);
				}
			}

		}
	}
}
