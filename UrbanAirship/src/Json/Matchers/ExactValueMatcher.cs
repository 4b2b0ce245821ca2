/*
 * Wraps a Java matcher that compares a JSON value with an expected value given at construction.
 * The constructor creates the Java peer from that expected value and binds it to this wrapper.
 * Apply, IsEquals and ToJsonValue forward to the Java methods through the shared _members table.
 * The cached handler delegates and n_ callbacks let Java calls reach managed overrides. Apply
 * tests one value, while IsEquals compares any two values with the same ignoreCase flag and can be
 * overridden by a managed subclass.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace UrbanAirship.Json.Matchers
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.json.matchers']/class[@name='ExactValueMatcher']"
    [global::Android.Runtime.Register ("com/urbanairship/json/matchers/ExactValueMatcher", DoNotGenerateAcw=true)]
    public class ExactValueMatcher : global::UrbanAirship.Json.ValueMatcher
    {


        //
        // Returns:
        //  System.String?
        [Register ("EQUALS_VALUE_KEY")]
        public const string EqualsValueKey = (string) "equals";
        /// <summary>
        /// Returns this Java class's JNI handle; `new` hides ValueMatcher's member of the same name
        /// so that this type resolves to its own class.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Supplies this class's member table, so method lookups target this Java class and not the
        /// base class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// With ThresholdType, names this class as the bound type the runtime checks an instance
        /// against when it chooses how to dispatch a call.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether the wrapper takes over the
        /// reference or only borrows it.
        /// </summary>
        protected ExactValueMatcher(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        //
        // Parameters:
        //
        //  expected:
        [Register (".ctor", "(Lcom/urbanairship/json/JsonValue;)V", "")]
        public unsafe ExactValueMatcher (global::UrbanAirship.Json.JsonValue expected) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The Java object already exists when a handle is set, so a second one must not be
            // created for this instance.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            var __args = stackalloc JniArgumentValue [1];
            // A null expected value is passed to the Java constructor as a null reference, and
            // what follows from that is decided in Java.
            __args [0] = new JniArgumentValue ((expected == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expected).Handle);
            // The object is created, the local reference is bound to this wrapper, and only then
            // is creation finished; keep this order so the wrapper owns the handle during
            // construction.
            var __result = _members.InstanceMethods.StartCreateInstance ("(Lcom/urbanairship/json/JsonValue;)V", ((object) this).GetType (), __args);
            SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lcom/urbanairship/json/JsonValue;)V", this, __args);
            // expected was only passed as a raw handle, so it is kept alive until the Java
            // constructor has run.
            GC.KeepAlive (expected);
        }

        /// <summary>
        /// Caches the delegate for Java calls to apply; it is built on the first request only.
        /// </summary>
        static Delegate cb_apply_Lcom_urbanairship_json_JsonValue_Z;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on Apply, so the runtime asks here for the native
        /// callback when it registers apply.
        /// </summary>
        static Delegate GetApply_Lcom_urbanairship_json_JsonValue_ZHandler()
        {
            if (cb_apply_Lcom_urbanairship_json_JsonValue_Z == null)
                cb_apply_Lcom_urbanairship_json_JsonValue_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool, bool>)n_Apply_Lcom_urbanairship_json_JsonValue_Z);
            return cb_apply_Lcom_urbanairship_json_JsonValue_Z;
        }

        /// <summary>
        /// Called from Java: wraps this and the value without taking their references, then calls
        /// the managed Apply so an override is honoured.
        /// </summary>
        static bool n_Apply_Lcom_urbanairship_json_JsonValue_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_value, bool ignoreCase)
        {
            global::UrbanAirship.Json.Matchers.ExactValueMatcher __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.Matchers.ExactValueMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::UrbanAirship.Json.JsonValue value = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonValue> (native_value, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Apply (value, ignoreCase);
            return __ret;
        }
#pragma warning restore 0169

        //
        // Parameters:
        //
        //  value:
        //
        //  ignoreCase:
        //
        // Returns:
        //  System.Boolean
        [Register ("apply", "(Lcom/urbanairship/json/JsonValue;Z)Z", "GetApply_Lcom_urbanairship_json_JsonValue_ZHandler")]
        protected override unsafe bool Apply (global::UrbanAirship.Json.JsonValue value, bool ignoreCase)
        {
            // The key, made of the method name and JNI signature, that _members uses to find and
            // cache the Java method ID.
            const string __id = "apply.(Lcom/urbanairship/json/JsonValue;Z)Z";

            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
            __args [1] = new JniArgumentValue (ignoreCase);
            // The Java object's apply decides the result; a null value arrives there as a null
            // reference, and ignoreCase is passed as a plain boolean.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            GC.KeepAlive (value);
            return __rm;
        }

        /// <summary>
        /// Caches the delegate for Java calls to isEquals, built on the first request.
        /// </summary>
        static Delegate cb_isEquals_Lcom_urbanairship_json_JsonValue_Lcom_urbanairship_json_JsonValue_Z;
#pragma warning disable 0169
        /// <summary>
        /// Referenced by name from the Register attribute on IsEquals; returns the native callback
        /// the runtime binds for Java calls to isEquals.
        /// </summary>
        static Delegate GetIsEquals_Lcom_urbanairship_json_JsonValue_Lcom_urbanairship_json_JsonValue_ZHandler()
        {
            if (cb_isEquals_Lcom_urbanairship_json_JsonValue_Lcom_urbanairship_json_JsonValue_Z == null)
                cb_isEquals_Lcom_urbanairship_json_JsonValue_Lcom_urbanairship_json_JsonValue_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool>)n_IsEquals_Lcom_urbanairship_json_JsonValue_Lcom_urbanairship_json_JsonValue_Z);
            return cb_isEquals_Lcom_urbanairship_json_JsonValue_Lcom_urbanairship_json_JsonValue_Z;
        }

        /// <summary>
        /// Called from Java with two value handles: wraps each without taking ownership, then calls
        /// the virtual IsEquals so a managed subclass can supply its own comparison.
        /// </summary>
        static bool n_IsEquals_Lcom_urbanairship_json_JsonValue_Lcom_urbanairship_json_JsonValue_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_valueOne, IntPtr native_valueTwo, bool ignoreCase)
        {
            global::UrbanAirship.Json.Matchers.ExactValueMatcher __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.Matchers.ExactValueMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::UrbanAirship.Json.JsonValue valueOne = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonValue> (native_valueOne, JniHandleOwnership.DoNotTransfer);
            global::UrbanAirship.Json.JsonValue valueTwo = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonValue> (native_valueTwo, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.IsEquals (valueOne, valueTwo, ignoreCase);
            return __ret;
        }
#pragma warning restore 0169

        //
        // Parameters:
        //
        //  valueOne:
        //
        //  valueTwo:
        //
        //  ignoreCase:
        //
        // Returns:
        //  System.Boolean
        [Register ("isEquals", "(Lcom/urbanairship/json/JsonValue;Lcom/urbanairship/json/JsonValue;Z)Z", "GetIsEquals_Lcom_urbanairship_json_JsonValue_Lcom_urbanairship_json_JsonValue_ZHandler")]
        public virtual unsafe bool IsEquals (global::UrbanAirship.Json.JsonValue valueOne, global::UrbanAirship.Json.JsonValue valueTwo, bool ignoreCase)
        {
            // The key that _members uses to find and cache the isEquals method ID.
            const string __id = "isEquals.(Lcom/urbanairship/json/JsonValue;Lcom/urbanairship/json/JsonValue;Z)Z";

            // Three arguments in Java order: the two values to compare, then ignoreCase; either
            // value may be null and is sent as a null reference.
            var __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue ((valueOne == null) ? IntPtr.Zero : ((global::Java.Lang.Object)valueOne).Handle);
            __args [1] = new JniArgumentValue ((valueTwo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)valueTwo).Handle);
            __args [2] = new JniArgumentValue (ignoreCase);
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            // Both values were passed only by handle, so they must stay reachable until the Java
            // comparison has returned.
            GC.KeepAlive (valueOne);
            GC.KeepAlive (valueTwo);
            return __rm;
        }

        /// <summary>
        /// Caches the delegate for Java calls to toJsonValue.
        /// </summary>
        static Delegate cb_toJsonValue;
#pragma warning disable 0169
        static Delegate GetToJsonValueHandler()
        {
            if (cb_toJsonValue == null)
                cb_toJsonValue = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ToJsonValue);
            return cb_toJsonValue;
        }

        /// <summary>
        /// Called from Java: gets the managed result and returns it as a new local reference for
        /// the Java caller.
        /// </summary>
        static IntPtr n_ToJsonValue(IntPtr jnienv, IntPtr native__this)
        {
            global::UrbanAirship.Json.Matchers.ExactValueMatcher __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.Matchers.ExactValueMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

            // No arguments are needed; TransferLocalRef hands the returned local reference to the
            // new wrapper, which releases it.
            return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonValue> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Shared member table for this class, tying the Java class name to this managed type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/json/matchers/ExactValueMatcher", typeof (global::UrbanAirship.Json.Matchers.ExactValueMatcher));
    }
}
