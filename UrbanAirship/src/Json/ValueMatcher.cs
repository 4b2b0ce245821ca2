/*
 * Binds an abstract Java matcher type that tests JSON values, and lets managed code use it both as
 * a predicate and as a JSON-serializable object. Instances come from static factories and Parse,
 * which call Java static methods and wrap the object Java returns as a ValueMatcher, whatever its
 * concrete class. Apply with one argument forwards to Java, the protected two-argument Apply is
 * the abstract test that subclasses implement, and ToJsonValue turns a matcher back into JSON.
 * When Java hands back an object with no known managed subclass, the runtime uses
 * ValueMatcherInvoker, which forwards the abstract members to the Java object. The IPredicate form
 * casts its argument to IJsonSerializable and reuses Apply.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace UrbanAirship.Json
{
    /// <summary>
    /// Abstract base for the matchers; the attribute maps it to its Java class, and
    /// DoNotGenerateAcw marks that Java class as already existing rather than one to be created for
    /// this type.
    /// </summary>
    [global::Android.Runtime.Register("com/urbanairship/json/ValueMatcher", DoNotGenerateAcw = true)]
    public abstract class ValueMatcher : Java.Lang.Object, global::UrbanAirship.IPredicate, global::UrbanAirship.Json.IJsonSerializable
    {

        /// <summary>
        /// Returns the JNI handle of the ValueMatcher Java class; `new` hides the member of the
        /// same name in Java.Lang.Object.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the runtime this class's member table; subclasses override it again with their
        /// own.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer states whether the wrapper takes over the
        /// reference.
        /// </summary>
        protected ValueMatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Parameterless constructor for managed subclasses; it runs the Java no-argument
        /// constructor of the abstract class.
        /// </summary>
        [Register (".ctor", "()V", "")]
        protected unsafe ValueMatcher () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the handle is already set, the Java object was created elsewhere for this
            // instance and must not be created again.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // No arguments are passed; GetType makes the runtime create the Java object for the
            // actual subclass, and SetHandle binds it before FinishCreateInstance completes
            // creation.
            Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
            SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", (Java.Interop.IJavaPeerable) this, null);
        }

        /// <summary>
        /// Caches the delegate for Java calls to apply(JsonSerializable), built on the first
        /// request.
        /// </summary>
        static Delegate cb_apply_Lcom_urbanairship_json_JsonSerializable_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the one-argument Apply, so the runtime calls it to
        /// get the native callback.
        /// </summary>
        static Delegate GetApply_Lcom_urbanairship_json_JsonSerializable_Handler()
        {
            if (cb_apply_Lcom_urbanairship_json_JsonSerializable_ == null)
                cb_apply_Lcom_urbanairship_json_JsonSerializable_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_Apply_Lcom_urbanairship_json_JsonSerializable_);
            return cb_apply_Lcom_urbanairship_json_JsonSerializable_;
        }

        /// <summary>
        /// Called from Java: wraps this and the argument without taking their references, then
        /// calls the virtual managed Apply so an override is honoured.
        /// </summary>
        static bool n_Apply_Lcom_urbanairship_json_JsonSerializable_(IntPtr jnienv, IntPtr native__this, IntPtr native_jsonSerializable)
        {
            global::UrbanAirship.Json.ValueMatcher __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.ValueMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::UrbanAirship.Json.IJsonSerializable jsonSerializable = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.IJsonSerializable> (native_jsonSerializable, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Apply (jsonSerializable);
            return __ret;
        }
#pragma warning restore 0169

        //
        // Parameters:
        //
        //  jsonSerializable:
        //
        // Returns:
        //  System.Boolean
        [Register ("apply", "(Lcom/urbanairship/json/JsonSerializable;)Z", "GetApply_Lcom_urbanairship_json_JsonSerializable_Handler")]
        public virtual unsafe bool Apply (global::UrbanAirship.Json.IJsonSerializable jsonSerializable)
        {
            // The key _members uses to find and cache the one-argument apply method ID.
            const string __id = "apply.(Lcom/urbanairship/json/JsonSerializable;)Z";

            var __args = stackalloc JniArgumentValue[1];
            // A null argument is sent as a null reference; the Java method decides what null
            // means.
            __args[0] = new JniArgumentValue ((jsonSerializable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonSerializable).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Caches the delegate for Java calls to the abstract two-argument apply.
        /// </summary>
        static Delegate cb_apply_Lcom_urbanairship_json_JsonValue_Z;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of the abstract Apply, so Java calls to it can reach a
        /// managed subclass's implementation.
        /// </summary>
        static Delegate GetApply_Lcom_urbanairship_json_JsonValue_ZHandler()
        {
            if (cb_apply_Lcom_urbanairship_json_JsonValue_Z == null)
                cb_apply_Lcom_urbanairship_json_JsonValue_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool, bool>)n_Apply_Lcom_urbanairship_json_JsonValue_Z);
            return cb_apply_Lcom_urbanairship_json_JsonValue_Z;
        }

        /// <summary>
        /// Called from Java: wraps the value handle without taking ownership and calls the managed
        /// implementation of the abstract Apply, passing the boolean flag as given.
        /// </summary>
        static bool n_Apply_Lcom_urbanairship_json_JsonValue_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            global::UrbanAirship.Json.ValueMatcher __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.ValueMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::UrbanAirship.Json.JsonValue p0 = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonValue> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Apply (p0, p1);
            return __ret;
        }
#pragma warning restore 0169

        //
        // Parameters:
        //
        //  p0:
        //
        //  p1:
        //
        // Returns:
        //  System.Boolean
        [Register ("apply", "(Lcom/urbanairship/json/JsonValue;Z)Z", "GetApply_Lcom_urbanairship_json_JsonValue_ZHandler")]
        protected abstract bool Apply (global::UrbanAirship.Json.JsonValue p0, bool p1);

        /// <summary>
        /// Member table for this class; the static factories below use its StaticMethods.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/json/ValueMatcher", typeof (global::UrbanAirship.Json.ValueMatcher));

        // Java method:    static ValueMatcher newArrayContainsMatcher(JsonPredicate predicate)
        // Java signature: static Lcom/urbanairship/json/ValueMatcher;newArrayContainsMatcher(Lcom/urbanairship/json/JsonPredicate;)
        [Register ("newArrayContainsMatcher", "(Lcom/urbanairship/json/JsonPredicate;)Lcom/urbanairship/json/ValueMatcher;", "")]
        public static unsafe global::UrbanAirship.Json.ValueMatcher NewArrayContainsMatcher (global::UrbanAirship.Json.JsonPredicate predicate)
        {
            // Overload without an index: only the predicate is sent, and a null predicate is sent
            // as a null reference.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((predicate == null) ? IntPtr.Zero : ((global::Java.Lang.Object)predicate).Handle);
            return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.ValueMatcher> (_members.StaticMethods.InvokeObjectMethod ("newArrayContainsMatcher.(Lcom/urbanairship/json/JsonPredicate;)Lcom/urbanairship/json/ValueMatcher;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Java method:    static ValueMatcher newArrayContainsMatcher(JsonPredicate predicate, int index)
        // Java signature: static Lcom/urbanairship/json/ValueMatcher;newArrayContainsMatcher(Lcom/urbanairship/json/JsonPredicate;I)
        [Register ("newArrayContainsMatcher", "(Lcom/urbanairship/json/JsonPredicate;I)Lcom/urbanairship/json/ValueMatcher;", "")]
        public static unsafe global::UrbanAirship.Json.ValueMatcher NewArrayContainsMatcher (global::UrbanAirship.Json.JsonPredicate predicate, int index)
        {
            // Same factory as above but with an index, sent as a plain int after the predicate,
            // matching the Java signature (JsonPredicate, int).
            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((predicate == null) ? IntPtr.Zero : ((global::Java.Lang.Object)predicate).Handle);
            __args [1] = new JniArgumentValue (index);
            return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.ValueMatcher> (_members.StaticMethods.InvokeObjectMethod ("newArrayContainsMatcher.(Lcom/urbanairship/json/JsonPredicate;I)Lcom/urbanairship/json/ValueMatcher;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Java method:    static ValueMatcher newIsAbsentMatcher()
        // Java signature: static Lcom/urbanairship/json/ValueMatcher;newIsAbsentMatcher()
        [Register ("newIsAbsentMatcher", "()Lcom/urbanairship/json/ValueMatcher;", "")]
        public static unsafe global::UrbanAirship.Json.ValueMatcher NewIsAbsentMatcher ()
        {
            // Takes no arguments; the returned local reference is passed with TransferLocalRef, so
            // the wrapper owns it, and a null handle from Java becomes null here.
            return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.ValueMatcher> (_members.StaticMethods.InvokeObjectMethod ("newIsAbsentMatcher.()Lcom/urbanairship/json/ValueMatcher;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Java method:    static ValueMatcher newIsPresentMatcher()
        // Java signature: static Lcom/urbanairship/json/ValueMatcher;newIsPresentMatcher()
        [Register ("newIsPresentMatcher", "()Lcom/urbanairship/json/ValueMatcher;", "")]
        public static unsafe global::UrbanAirship.Json.ValueMatcher NewIsPresentMatcher ()
        {
            // Same pattern as NewIsAbsentMatcher: no arguments, and the wrapper takes over the
            // returned reference.
            return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.ValueMatcher> (_members.StaticMethods.InvokeObjectMethod ("newIsPresentMatcher.()Lcom/urbanairship/json/ValueMatcher;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Java method:    static ValueMatcher newNumberRangeMatcher(Double min, Double max)
        // Java signature: static Lcom/urbanairship/json/ValueMatcher;newNumberRangeMatcher(Ljava/lang/Double;Ljava/lang/Double;)
        [Register ("newNumberRangeMatcher", "(Ljava/lang/Double;Ljava/lang/Double;)Lcom/urbanairship/json/ValueMatcher;", "")]
        public static unsafe global::UrbanAirship.Json.ValueMatcher NewNumberRangeMatcher (global::Java.Lang.Double min, global::Java.Lang.Double max)
        {
            // Both bounds are boxed Java doubles, so either may be null and is sent as a null
            // reference; how Java reads a missing bound is decided in Java.
            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((min == null) ? IntPtr.Zero : ((global::Java.Lang.Object) min).Handle);
            __args [1] = new JniArgumentValue ((max == null) ? IntPtr.Zero : ((global::Java.Lang.Object) max).Handle);
            return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.ValueMatcher> (_members.StaticMethods.InvokeObjectMethod ("newNumberRangeMatcher.(Ljava/lang/Double;Ljava/lang/Double;)Lcom/urbanairship/json/ValueMatcher;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Java method:    static ValueMatcher newValueMatcher(JsonValue value)
        // Java signature: static Lcom/urbanairship/json/ValueMatcher;newValueMatcher(Lcom/urbanairship/json/JsonValue;)
        [Register ("newValueMatcher", "(Lcom/urbanairship/json/JsonValue;)Lcom/urbanairship/json/ValueMatcher;", "")]
        public static unsafe global::UrbanAirship.Json.ValueMatcher NewValueMatcher (global::UrbanAirship.Json.JsonValue value)
        {
            // The expected value is sent by handle, or as a null reference when it is null.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
            return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.ValueMatcher> (_members.StaticMethods.InvokeObjectMethod ("newValueMatcher.(Lcom/urbanairship/json/JsonValue;)Lcom/urbanairship/json/ValueMatcher;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Java method:    static ValueMatcher newVersionMatcher(String constraint)
        // Java signature: static Lcom/urbanairship/json/ValueMatcher;newVersionMatcher(Ljava/lang/String;)
        [Register ("newVersionMatcher", "(Ljava/lang/String;)Lcom/urbanairship/json/ValueMatcher;", "")]
        public static unsafe global::UrbanAirship.Json.ValueMatcher NewVersionMatcher (string constraint)
        {
            // The managed string is copied into a new Java string, creating a local reference that
            // this method owns.
            IntPtr native_constraint = JNIEnv.NewString (constraint);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_constraint);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("newVersionMatcher.(Ljava/lang/String;)Lcom/urbanairship/json/ValueMatcher;", __args);
                return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.ValueMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs whether the call returns or throws, so the Java string's local reference is
                // always released.
                JNIEnv.DeleteLocalRef (native_constraint);
            }
        }

        // Java method:    static ValueMatcher parse(JsonValue jsonValue)
        // Java signature: static Lcom/urbanairship/json/ValueMatcher;parse(Lcom/urbanairship/json/JsonValue;)
        [Register ("parse", "(Lcom/urbanairship/json/JsonValue;)Lcom/urbanairship/json/ValueMatcher;", "")]
        public static unsafe global::UrbanAirship.Json.ValueMatcher Parse (global::UrbanAirship.Json.JsonValue jsonValue)
        {
            // Builds a matcher from its JSON form in Java; the result is wrapped as whatever
            // matcher class Java returns, seen here as ValueMatcher.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((jsonValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object)jsonValue).Handle);
            return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.ValueMatcher> (_members.StaticMethods.InvokeObjectMethod ("parse.(Lcom/urbanairship/json/JsonValue;)Lcom/urbanairship/json/ValueMatcher;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Caches the delegate for Java calls to the abstract toJsonValue.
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
        /// Called from Java: runs the managed ToJsonValue, which may be a subclass implementation,
        /// and returns a new local reference to Java.
        /// </summary>
        static IntPtr n_ToJsonValue(IntPtr jnienv, IntPtr native__this)
        {
            global::UrbanAirship.Json.ValueMatcher __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.ValueMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
        }
#pragma warning restore 0169

        //
        // Returns:
        //  com.urbanairship.json.JsonValue
        [Register ("toJsonValue", "()Lcom/urbanairship/json/JsonValue;", "GetToJsonValueHandler")]
        public abstract global::UrbanAirship.Json.JsonValue ToJsonValue ();

        #region IPredicate implementation
        /// <summary>
        /// Explicit IPredicate implementation, reachable only through the interface.
        /// </summary>
        bool global::UrbanAirship.IPredicate.Apply (Java.Lang.Object p0)
        {
            // JavaCast checks that the object's Java class implements JsonSerializable and fails
            // on a mismatch before anything reaches Apply.
            return Apply (global::Java.Interop.JavaObjectExtensions.JavaCast<global::UrbanAirship.Json.IJsonSerializable> (p0));
        }
        #endregion
    }

    [global::Android.Runtime.Register ("com/urbanairship/json/ValueMatcher", DoNotGenerateAcw = true)]
    internal class ValueMatcherInvoker : global::UrbanAirship.Json.ValueMatcher {

        /// <summary>
        /// The only constructor: the invoker is created only to wrap an existing Java reference.
        /// </summary>
        public ValueMatcherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Own member table, keyed to the same Java class but to the invoker type, so method
        /// lookups do not go through the abstract class's table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/json/ValueMatcher", typeof (ValueMatcherInvoker));

        //
        // Parameters:
        //
        //  p0:
        //
        //  p1:
        //
        // Returns:
        //  System.Boolean
        [Register ("apply", "(Lcom/urbanairship/json/JsonValue;Z)Z", "GetApply_Lcom_urbanairship_json_JsonValue_ZHandler")]
        protected override unsafe bool Apply (global::UrbanAirship.Json.JsonValue p0, bool p1)
        {
            const string __id = "apply.(Lcom/urbanairship/json/JsonValue;Z)Z";

            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args [1] = new JniArgumentValue (p1);
            // Abstract invocation always dispatches virtually to the Java object's own class,
            // which supplies the implementation; p0 is kept alive until the call returns.
            var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
            GC.KeepAlive (p0);
            return __rm;
        }

        //
        // Returns:
        //  com.urbanairship.json.JsonValue
        [Register ("toJsonValue", "()Lcom/urbanairship/json/JsonValue;", "GetToJsonValueHandler")]
        public override unsafe global::UrbanAirship.Json.JsonValue ToJsonValue ()
        {
            const string __id = "toJsonValue.()Lcom/urbanairship/json/JsonValue;";

            // Virtual call to the Java object's implementation; the returned local reference is
            // handed to the new wrapper with TransferLocalRef.
            return global::Java.Lang.Object.GetObject<global::UrbanAirship.Json.JsonValue> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
