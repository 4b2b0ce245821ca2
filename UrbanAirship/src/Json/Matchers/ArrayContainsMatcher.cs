/*
 * Exposes a Java matcher object to managed code so it can be built, used to test a JSON value and
 * serialized back to JSON, with each call forwarded through JNI. The public constructor creates
 * the Java peer and binds its handle to this wrapper. Apply and ToJsonValue call the Java methods
 * through the shared _members table. In the other direction, the cached handler delegates let Java
 * call n_Apply and n_ToJsonValue, which find the managed wrapper and dispatch to its managed
 * override. The two constants mirror key names from the Java class.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace UrbanAirship.Json.Matchers
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.json.matchers']/class[@name='ArrayContainsMatcher']"
    [global::Android.Runtime.Register ("com/urbanairship/json/matchers/ArrayContainsMatcher", DoNotGenerateAcw=true)]
    public class ArrayContainsMatcher : global::UrbanAirship.Json.ValueMatcher
    {


        //
        // Returns:
        //  System.String?
        [Register ("ARRAY_CONTAINS_KEY")]
        public const string ArrayContainsKey = (string) "array_contains";
        //
        // Returns:
        //  System.String?
        [Register ("INDEX_KEY")]
        public const string IndexKey = (string) "index";
        /// <summary>
        /// Returns the JNI handle of the Java class that _members resolved; `new` hides the base
        /// class's member so lookups through this type get this class and not ValueMatcher.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the runtime this type's own member table, so method IDs are looked up on this Java
        /// class rather than on the parent class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, marks this class as the bound type that the runtime
        /// compares an instance's type against when dispatching calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when an existing Java reference is wrapped; transfer says whether this wrapper
        /// takes over that reference or only borrows it.
        /// </summary>
        protected ArrayContainsMatcher(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        //
        // Parameters:
        //
        //  predicate:
        //
        //  index:
        [Register (".ctor", "(Lcom/urbanairship/json/JsonPredicate;Ljava/lang/Integer;)V", "")]
        public unsafe ArrayContainsMatcher (global::UrbanAirship.Json.JsonPredicate predicate, global::Java.Lang.Integer index) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object already exists for this instance, so
            // creating a second one here would leave two Java objects for one wrapper.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // A null predicate or index is sent as a null Java reference (IntPtr.Zero); what the
            // Java constructor does with null is decided there.
            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((predicate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
            __args [1] = new JniArgumentValue ((index == null) ? IntPtr.Zero : ((global::Java.Lang.Object) index).Handle);
            // Creation happens in two steps with SetHandle between them, so this wrapper owns the
            // local reference before FinishCreateInstance completes construction; passing GetType
            // lets a managed subclass be created as its own class.
            var __result = _members.InstanceMethods.StartCreateInstance ("(Lcom/urbanairship/json/JsonPredicate;Ljava/lang/Integer;)V", ((object) this).GetType (), __args);
            SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lcom/urbanairship/json/JsonPredicate;Ljava/lang/Integer;)V", this, __args);
            // Only raw handles were copied into the argument block, so both arguments must stay
            // reachable until the Java call has returned.
            GC.KeepAlive (predicate);
            GC.KeepAlive (index);
        }

        /// <summary>
        /// Holds the apply callback once it has been built, so the delegate is created only on the
        /// first request.
        /// </summary>
        static Delegate cb_apply_Lcom_urbanairship_json_JsonValue_Z;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on Apply; the runtime calls it to get the native entry
        /// point for Java calls to apply.
        /// </summary>
        static Delegate GetApply_Lcom_urbanairship_json_JsonValue_ZHandler()
        {
            if (cb_apply_Lcom_urbanairship_json_JsonValue_Z == null)
                cb_apply_Lcom_urbanairship_json_JsonValue_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool, bool>)n_Apply_Lcom_urbanairship_json_JsonValue_Z);
            return cb_apply_Lcom_urbanairship_json_JsonValue_Z;
        }

        /// <summary>
        /// Called from Java: wraps both handles without taking ownership of them, then calls the
        /// managed Apply, which may be a subclass override.
        /// </summary>
        static bool n_Apply_Lcom_urbanairship_json_JsonValue_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_jsonValue, bool ignoreCase)
        {
            global::UrbanAirship.Json.Matchers.ArrayContainsMatcher __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.Matchers.ArrayContainsMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::UrbanAirship.Json.JsonValue jsonValue = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonValue> (native_jsonValue, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Apply (jsonValue, ignoreCase);
            return __ret;
        }
#pragma warning restore 0169

        //
        // Parameters:
        //
        //  jsonValue:
        //
        //  ignoreCase:
        //
        // Returns:
        //  System.Boolean
        [Register ("apply", "(Lcom/urbanairship/json/JsonValue;Z)Z", "GetApply_Lcom_urbanairship_json_JsonValue_ZHandler")]
        protected override unsafe bool Apply (global::UrbanAirship.Json.JsonValue jsonValue, bool ignoreCase)
        {
            // The "name.signature" key that _members uses to find and cache the Java method ID.
            const string __id = "apply.(Lcom/urbanairship/json/JsonValue;Z)Z";

            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((jsonValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object)jsonValue).Handle);
            __args [1] = new JniArgumentValue (ignoreCase);
            // A null jsonValue reaches Java as a null reference.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            GC.KeepAlive (jsonValue);
            return __rm;
        }

        static Delegate cb_toJsonValue;
#pragma warning disable 0169
        static Delegate GetToJsonValueHandler()
        {
            if (cb_toJsonValue == null)
                cb_toJsonValue = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ToJsonValue);
            return cb_toJsonValue;
        }

        /// <summary>
        /// Turns the managed result into a new local reference for Java to receive.
        /// </summary>
        static IntPtr n_ToJsonValue(IntPtr jnienv, IntPtr native__this)
        {
            global::UrbanAirship.Json.Matchers.ArrayContainsMatcher __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.Matchers.ArrayContainsMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
        }
#pragma warning restore 0169

        //
        // Returns:
        //  com.urbanairship.json.JsonValue
        [Register ("toJsonValue", "()Lcom/urbanairship/json/JsonValue;", "GetToJsonValueHandler")]
        public override unsafe global::UrbanAirship.Json.JsonValue ToJsonValue ()
        {
            const string __id = "toJsonValue.()Lcom/urbanairship/json/JsonValue;";

            // The returned local reference is passed with TransferLocalRef, so the new wrapper
            // takes ownership of it and releases it.
            return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonValue> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// One member table for the whole class, tying the Java class name to this managed type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/json/matchers/ArrayContainsMatcher", typeof (global::UrbanAirship.Json.Matchers.ArrayContainsMatcher));
    }
}
