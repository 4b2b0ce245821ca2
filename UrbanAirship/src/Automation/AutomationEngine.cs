/*
 * Exposes a Java automation engine and its builder to C# through JNI: each public method packs its
 * arguments into JNI values, calls the Java method of the same name through the shared _members
 * table, and wraps any returned Java object in a managed peer. Most engine operations return a
 * PendingResult rather than a direct value. The paired static n_ methods and their cached
 * delegates carry calls the other way, when Java invokes one of these methods on an object whose
 * managed type overrides it. A nested Builder configures and creates engines, and
 * IScheduleListener describes four schedule callbacks. Its invoker calls those callbacks on a
 * plain Java object, and its implementor turns them into .NET events with matching EventArgs
 * types.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using UrbanAirship;
using UrbanAirship.App;
using UrbanAirship.Analytics;
using UrbanAirship.Json;

namespace UrbanAirship.Automation
{
    /// <summary>
    /// Engine that manages automation schedules.
    /// </summary>
    [global::Android.Runtime.Register("com/urbanairship/automation/AutomationEngine", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new string[] { "T extends com.urbanairship.automation.Schedule" })]
    public class AutomationEngine : global::Java.Lang.Object
    {
        // Class handle of the Java peer type, read from the shared _members table. The new
        // modifier hides the base member of the same name, so lookups made against this type use
        // the AutomationEngine Java class rather than java.lang.Object.
        internal new static nint class_ref => _members.JniPeerType.PeerReference.Handle;

#pragma warning disable CA1416 // This call site is reachable on all platforms. 'JniPeerMembers.JniPeerTypeManager' is unsupported on: 'android'
        // Points the base Java.Lang.Object machinery at this type's own member table, so every
        // InvokeVirtual call in this class resolves method IDs against the AutomationEngine Java
        // class.
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
#pragma warning restore CA1416  

        // ThresholdClass and ThresholdType report the Java class and the managed type at which
        // this binding sits. The runtime uses them to tell an instance of exactly this type from
        // an instance of a managed subclass of it.
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'JniPeerMembers.ManagedPeerType' is unsupported on: 'ios', 'maccatalyst', 'tvos'
        // The managed type recorded in _members, which is typeof(AutomationEngine), not the
        // runtime type of the instance.
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;
#pragma warning restore CA1416  

        // Used when the runtime wraps an existing Java object instead of creating one. transfer
        // says whether this wrapper takes over the incoming reference or leaves it with the
        // caller. This class has no public constructor, so from managed code an engine comes from
        // Builder.Build.
        protected AutomationEngine(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Cached delegate for the Java-to-managed path of getSchedules(). It stays null until the
        // runtime first asks for the handler and is then reused on every later request.
        static Delegate? cb_getSchedules;
#pragma warning disable 0169
        // Named as a string in the Register attribute on Schedules, so the runtime finds it by
        // name when a managed subclass is registered with Java; C# code does not call it directly.
        // JNINativeWrapper.CreateDelegate wraps n_GetSchedules so that managed exceptions are
        // dealt with at the JNI boundary instead of unwinding through Java frames.
        static Delegate GetGetSchedulesHandler()
        {
            if (cb_getSchedules == null)
                cb_getSchedules = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSchedules);
            return cb_getSchedules;
        }

        // Entry point when Java calls getSchedules() on an object whose managed peer overrides
        // Schedules. It maps the raw this handle to the managed object, runs the getter, which may
        // be overridden, and hands Java back a reference to the result.
        static IntPtr n_GetSchedules(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the incoming handle belongs to the Java caller's frame; taking
            // ownership would delete a reference the JVM still manages. The null-forgiving
            // operator assumes a live managed peer exists for this handle.
            AutomationEngine __this = global::Java.Lang.Object.GetObject<AutomationEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle creates a fresh local reference for the return value, which the JVM
            // frees once the native call returns to Java.
            return JNIEnv.ToLocalJniHandle(__this.Schedules);
        }
#pragma warning restore 0169

        /// <summary>
        /// Gets all schedules.
        /// </summary>
        public virtual unsafe global::UrbanAirship.PendingResult Schedules
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine']/method[@name='getSchedules' and count(parameter)=0]"
            [Register("getSchedules", "()Lcom/urbanairship/PendingResult;", "GetGetSchedulesHandler")]
            get
            {
                // Passes null for the argument block because getSchedules takes no parameters.
                // TransferLocalRef lets the PendingResult wrapper take ownership of the local
                // reference returned by the call, so no explicit DeleteLocalRef is needed for the
                // result here or in the other methods.
                return global::Java.Lang.Object.GetObject<global::UrbanAirship.PendingResult>(_members.InstanceMethods.InvokeVirtualObjectMethod("getSchedules.()Lcom/urbanairship/PendingResult;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Same lazy handler cache as cb_getSchedules, here for the cancel(Collection) overload;
        // the delegate type has one more IntPtr for the collection argument.
        static Delegate? cb_cancel_Ljava_util_Collection_;
#pragma warning disable 0169
        static Delegate GetCancel_Ljava_util_Collection_Handler()
        {
            if (cb_cancel_Ljava_util_Collection_ == null)
                cb_cancel_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Cancel_Ljava_util_Collection_);
            return cb_cancel_Ljava_util_Collection_;
        }

        // Called from Java with a java.util.Collection handle. The collection is wrapped without
        // taking ownership, so an override of Cancel works with an ordinary ICollection<string>
        // backed by the Java object.
        static IntPtr n_Cancel_Ljava_util_Collection_(IntPtr jnienv, IntPtr native__this, IntPtr native_ids)
        {
            AutomationEngine __this = global::Java.Lang.Object.GetObject<AutomationEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.ICollection<string> ids = global::Android.Runtime.JavaCollection<string>.FromJniHandle(native_ids, JniHandleOwnership.DoNotTransfer)!;
            // The override's PendingResult goes back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(__this.Cancel(ids));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='java.util.Collection<java.lang.String>']]"
        [Register("cancel", "(Ljava/util/Collection;)Lcom/urbanairship/PendingResult;", "GetCancel_Ljava_util_Collection_Handler")]
        public virtual unsafe global::UrbanAirship.PendingResult Cancel(global::System.Collections.Generic.ICollection<string> ids)
        {
            // Key into the method cache of _members: the Java method name, a dot, and the JNI
            // signature. The first call resolves and caches the method ID, and the string must
            // match the Java method exactly or the lookup fails at run time.
            const string __id = "cancel.(Ljava/util/Collection;)Lcom/urbanairship/PendingResult;";
            // Builds a Java collection reference from ids. This method owns the returned local
            // reference and deletes it in the finally block.
            IntPtr native_ids = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle(ids);
            try
            {
                // The argument block lives on the stack only for the duration of this call. Its
                // one slot matches the single parameter in the JNI signature; the slot count must
                // always equal the parameter count.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_ids);
                // InvokeVirtualObjectMethod makes a virtual Java call when this object is exactly
                // AutomationEngine, and a non-virtual call to AutomationEngine's own
                // implementation when it is a managed subclass. This way an override that calls
                // base.Cancel reaches the Java code instead of looping back into itself.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The returned local reference is handed to the new wrapper, which becomes
                // responsible for releasing it.
                return global::Java.Lang.Object.GetObject<global::UrbanAirship.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // KeepAlive holds the caller's collection until Java has finished with it;
                // otherwise the collector could reclaim ids during the call if nothing else still
                // refers to it.
                global::System.GC.KeepAlive(ids);
                // Runs even if the Java call throws, so the local reference made for ids is always
                // released. Local references occupy a limited per-thread table.
                JNIEnv.DeleteLocalRef(native_ids);
            }
        }

        static Delegate? cb_cancelAll;
#pragma warning disable 0169
        static Delegate GetCancelAllHandler()
        {
            if (cb_cancelAll == null)
                cb_cancelAll = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_CancelAll);
            return cb_cancelAll;
        }

        // Java-side entry for cancelAll(). With no arguments to unwrap, it only resolves the
        // managed peer and returns the PendingResult as a local reference.
        static IntPtr n_CancelAll(IntPtr jnienv, IntPtr native__this)
        {
            AutomationEngine __this = global::Java.Lang.Object.GetObject<AutomationEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.CancelAll());
        }
#pragma warning restore 0169

        /// <summary>
        /// Cancels all schedules.
        /// </summary>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine']/method[@name='cancelAll' and count(parameter)=0]"
        [Register("cancelAll", "()Lcom/urbanairship/PendingResult;", "GetCancelAllHandler")]
        public virtual unsafe global::UrbanAirship.PendingResult CancelAll()
        {
            // No argument block is allocated for a parameterless method; passing null tells the
            // invoker there are no arguments.
            const string __id = "cancelAll.()Lcom/urbanairship/PendingResult;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            return global::Java.Lang.Object.GetObject<global::UrbanAirship.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        static Delegate? cb_cancelGroup_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetCancelGroup_Ljava_lang_String_Handler()
        {
            if (cb_cancelGroup_Ljava_lang_String_ == null)
                cb_cancelGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_CancelGroup_Ljava_lang_String_);
            return cb_cancelGroup_Ljava_lang_String_;
        }

        // Java-side entry for cancelGroup(String); the group name is unwrapped before the managed
        // override is called.
        static IntPtr n_CancelGroup_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_group)
        {
            AutomationEngine __this = global::Java.Lang.Object.GetObject<AutomationEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java string into a managed string without taking ownership of the handle,
            // so Java's reference stays valid after this call.
            string? group = JNIEnv.GetString(native_group, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.CancelGroup(group));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine']/method[@name='cancelGroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("cancelGroup", "(Ljava/lang/String;)Lcom/urbanairship/PendingResult;", "GetCancelGroup_Ljava_lang_String_Handler")]
        public virtual unsafe global::UrbanAirship.PendingResult CancelGroup(string? group)
        {
            const string __id = "cancelGroup.(Ljava/lang/String;)Lcom/urbanairship/PendingResult;";
            // NewString allocates a Java string holding a copy of group. The resulting local
            // reference belongs to this method and is released in the finally block.
            IntPtr native_group = JNIEnv.NewString(group);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_group);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::UrbanAirship.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // There is no KeepAlive here, unlike the collection overloads, because the text
                // already lives in the Java string made by NewString and the managed string is not
                // read during the call.
                JNIEnv.DeleteLocalRef(native_group);
            }
        }

        static Delegate? cb_cancelGroups_Ljava_util_Collection_;
#pragma warning disable 0169
        static Delegate GetCancelGroups_Ljava_util_Collection_Handler()
        {
            if (cb_cancelGroups_Ljava_util_Collection_ == null)
                cb_cancelGroups_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_CancelGroups_Ljava_util_Collection_);
            return cb_cancelGroups_Ljava_util_Collection_;
        }

        // Java-side entry for cancelGroups(Collection); same unwrapping as n_Cancel, but for group
        // names instead of schedule IDs.
        static IntPtr n_CancelGroups_Ljava_util_Collection_(IntPtr jnienv, IntPtr native__this, IntPtr native_groups)
        {
            AutomationEngine __this = global::Java.Lang.Object.GetObject<AutomationEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java collection of group names for the managed override without owning it.
            global::System.Collections.Generic.ICollection<string> groups = global::Android.Runtime.JavaCollection<string>.FromJniHandle(native_groups, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.CancelGroups(groups));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine']/method[@name='cancelGroups' and count(parameter)=1 and parameter[1][@type='java.util.Collection<java.lang.String>']]"
        [Register("cancelGroups", "(Ljava/util/Collection;)Lcom/urbanairship/PendingResult;", "GetCancelGroups_Ljava_util_Collection_Handler")]
        public virtual unsafe global::UrbanAirship.PendingResult CancelGroups(global::System.Collections.Generic.ICollection<string> groups)
        {
            const string __id = "cancelGroups.(Ljava/util/Collection;)Lcom/urbanairship/PendingResult;";
            // Same conversion as in Cancel: the returned local reference belongs to this method
            // until the finally block deletes it.
            IntPtr native_groups = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle(groups);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_groups);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::UrbanAirship.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Keeps groups reachable until the Java call has completed and the result has been
                // wrapped.
                global::System.GC.KeepAlive(groups);
                JNIEnv.DeleteLocalRef(native_groups);
            }
        }

        // Action rather than Func, because checkPendingSchedules returns void and the native
        // callback produces no return handle.
        static Delegate? cb_checkPendingSchedules;
#pragma warning disable 0169
        static Delegate GetCheckPendingSchedulesHandler()
        {
            if (cb_checkPendingSchedules == null)
                cb_checkPendingSchedules = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_CheckPendingSchedules);
            return cb_checkPendingSchedules;
        }

        // Dispatches Java's checkPendingSchedules() to CheckPendingSchedules, which a subclass may
        // override; nothing is returned to Java.
        static void n_CheckPendingSchedules(IntPtr jnienv, IntPtr native__this)
        {
            AutomationEngine __this = global::Java.Lang.Object.GetObject<AutomationEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CheckPendingSchedules();
        }
#pragma warning restore 0169

        /// <summary>
        /// Checks for any updates to existing schedules.
        /// </summary>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine']/method[@name='checkPendingSchedules' and count(parameter)=0]"
        [Register("checkPendingSchedules", "()V", "GetCheckPendingSchedulesHandler")]
        public virtual unsafe void CheckPendingSchedules()
        {
            const string __id = "checkPendingSchedules.()V";
            // The Java method returns void, so there is no result handle to wrap or release.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate? cb_editSchedule_Ljava_lang_String_Lcom_urbanairship_automation_ScheduleEdits_;
#pragma warning disable 0169
        static Delegate GetEditSchedule_Ljava_lang_String_Lcom_urbanairship_automation_ScheduleEdits_Handler()
        {
            if (cb_editSchedule_Ljava_lang_String_Lcom_urbanairship_automation_ScheduleEdits_ == null)
                cb_editSchedule_Ljava_lang_String_Lcom_urbanairship_automation_ScheduleEdits_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_EditSchedule_Ljava_lang_String_Lcom_urbanairship_automation_ScheduleEdits_);
            return cb_editSchedule_Ljava_lang_String_Lcom_urbanairship_automation_ScheduleEdits_;
        }

        // Java-side entry for editSchedule(String, ScheduleEdits); it unwraps both arguments
        // before calling EditSchedule.
        static IntPtr n_EditSchedule_Ljava_lang_String_Lcom_urbanairship_automation_ScheduleEdits_(IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_edits)
        {
            AutomationEngine __this = global::Java.Lang.Object.GetObject<AutomationEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? scheduleId = JNIEnv.GetString(native_scheduleId, JniHandleOwnership.DoNotTransfer);
            // Resolves the edits handle to whichever managed wrapper is registered for it, or null
            // when Java passed null.
            UrbanAirship.Automation.IScheduleEdits? edits = global::Java.Lang.Object.GetObject<UrbanAirship.Automation.IScheduleEdits>(native_edits, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.EditSchedule(scheduleId, edits));
        }
#pragma warning restore 0169

        /// <summary>
        /// Edits a schedule.
        /// </summary>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine']/method[@name='editSchedule' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.urbanairship.automation.ScheduleEdits']]"
        [Register("editSchedule", "(Ljava/lang/String;Lcom/urbanairship/automation/ScheduleEdits;)Lcom/urbanairship/PendingResult;", "GetEditSchedule_Ljava_lang_String_Lcom_urbanairship_automation_ScheduleEdits_Handler")]
        public virtual unsafe global::UrbanAirship.PendingResult EditSchedule(string? scheduleId, global::UrbanAirship.Automation.IScheduleEdits? edits)
        {
            const string __id = "editSchedule.(Ljava/lang/String;Lcom/urbanairship/automation/ScheduleEdits;)Lcom/urbanairship/PendingResult;";
            // Only the schedule ID needs a new Java object; edits already has a handle of its own.
            IntPtr native_scheduleId = JNIEnv.NewString(scheduleId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_scheduleId);
                // A null edits becomes IntPtr.Zero, which Java receives as null. Otherwise the
                // existing handle is borrowed, not duplicated, so it is never deleted here.
                __args[1] = new JniArgumentValue(edits == null ? IntPtr.Zero : ((global::Java.Lang.Object)edits).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::UrbanAirship.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // KeepAlive protects the borrowed edits handle: if the wrapper were collected and
                // finalized mid-call, its reference could be released while Java still uses it.
                global::System.GC.KeepAlive(edits);
                // Only the string reference from NewString is deleted; the edits handle remains
                // owned by its wrapper.
                JNIEnv.DeleteLocalRef(native_scheduleId);
            }
        }

        static Delegate? cb_getSchedule_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetSchedule_Ljava_lang_String_Handler()
        {
            if (cb_getSchedule_Ljava_lang_String_ == null)
                cb_getSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetSchedule_Ljava_lang_String_);
            return cb_getSchedule_Ljava_lang_String_;
        }

        // Java-side entry for getSchedule(String); it copies the schedule ID out of the Java
        // string and returns the override's result as a local reference.
        static IntPtr n_GetSchedule_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
        {
            AutomationEngine __this = global::Java.Lang.Object.GetObject<AutomationEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? scheduleId = JNIEnv.GetString(native_scheduleId, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetSchedule(scheduleId));
        }
#pragma warning restore 0169

        /// <summary>
        /// Gets a schedule by schedule ID.
        /// </summary>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine']/method[@name='getSchedule' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("getSchedule", "(Ljava/lang/String;)Lcom/urbanairship/PendingResult;", "GetGetSchedule_Ljava_lang_String_Handler")]
        public virtual unsafe global::UrbanAirship.PendingResult GetSchedule(string? scheduleId)
        {
            const string __id = "getSchedule.(Ljava/lang/String;)Lcom/urbanairship/PendingResult;";
            // Same single-string pattern as CancelGroup: create the Java string, call, and delete
            // it in finally.
            IntPtr native_scheduleId = JNIEnv.NewString(scheduleId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_scheduleId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::UrbanAirship.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_scheduleId);
            }
        }

        // Handler cache for the getSchedules overload keyed by group name. The JNI signature, not
        // the C# name, separates it from the parameterless Schedules getter and the Set overload.
        static Delegate? cb_getSchedules_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetSchedules_Ljava_lang_String_Handler()
        {
            if (cb_getSchedules_Ljava_lang_String_ == null)
                cb_getSchedules_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetSchedules_Ljava_lang_String_);
            return cb_getSchedules_Ljava_lang_String_;
        }

        static IntPtr n_GetSchedules_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_group)
        {
            AutomationEngine __this = global::Java.Lang.Object.GetObject<AutomationEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the group name without owning the Java reference.
            string? group = JNIEnv.GetString(native_group, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetSchedules(group));
        }
#pragma warning restore 0169

        /// <summary>
        /// Gets schedules by group.
        /// </summary>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine']/method[@name='getSchedules' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("getSchedules", "(Ljava/lang/String;)Lcom/urbanairship/PendingResult;", "GetGetSchedules_Ljava_lang_String_Handler")]
        public virtual unsafe global::UrbanAirship.PendingResult GetSchedules(string? group)
        {
            const string __id = "getSchedules.(Ljava/lang/String;)Lcom/urbanairship/PendingResult;";
            // The group name becomes a Java string owned by this method until the finally block.
            IntPtr native_group = JNIEnv.NewString(group);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_group);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::UrbanAirship.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_group);
            }
        }

        // Handler cache for the getSchedules(Set) overload; it differs from the group overload
        // only in the parameter type inside the signature.
        static Delegate? cb_getSchedules_Ljava_util_Set_;
#pragma warning disable 0169
        static Delegate GetGetSchedules_Ljava_util_Set_Handler()
        {
            if (cb_getSchedules_Ljava_util_Set_ == null)
                cb_getSchedules_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetSchedules_Ljava_util_Set_);
            return cb_getSchedules_Ljava_util_Set_;
        }

        static IntPtr n_GetSchedules_Ljava_util_Set_(IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleIds)
        {
            AutomationEngine __this = global::Java.Lang.Object.GetObject<AutomationEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Java passes a java.util.Set, so the handle is wrapped with JavaSet rather than
            // JavaCollection, even though the managed parameter is typed as ICollection<string>.
            global::System.Collections.Generic.ICollection<string> scheduleIds = global::Android.Runtime.JavaSet<string>.FromJniHandle(native_scheduleIds, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.GetSchedules(scheduleIds));
        }
#pragma warning restore 0169

        /// <summary>
        /// Gets schedules by identifier.
        /// </summary>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine']/method[@name='getSchedules' and count(parameter)=1 and parameter[1][@type='java.util.Set<java.lang.String>']]"
        [Register("getSchedules", "(Ljava/util/Set;)Lcom/urbanairship/PendingResult;", "GetGetSchedules_Ljava_util_Set_Handler")]
        public virtual unsafe global::UrbanAirship.PendingResult GetSchedules(global::System.Collections.Generic.ICollection<string> scheduleIds)
        {
            const string __id = "getSchedules.(Ljava/util/Set;)Lcom/urbanairship/PendingResult;";
            // scheduleIds is converted with JavaSet so that the argument is a java.util.Set, as
            // the (Ljava/util/Set;) signature requires.
            IntPtr native_scheduleIds = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle(scheduleIds);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_scheduleIds);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::UrbanAirship.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Keeps the caller's ID collection reachable until the call has completed, before
                // the local Set reference is deleted.
                global::System.GC.KeepAlive(scheduleIds);
                JNIEnv.DeleteLocalRef(native_scheduleIds);
            }
        }

        // Handler cache for the single-schedule overload of schedule; the list overload has its
        // own cache below.
        static Delegate? cb_schedule_Lcom_urbanairship_automation_ScheduleInfo_Lcom_urbanairship_json_JsonMap_;
#pragma warning disable 0169
        static Delegate GetSchedule_Lcom_urbanairship_automation_ScheduleInfo_Lcom_urbanairship_json_JsonMap_Handler()
        {
            if (cb_schedule_Lcom_urbanairship_automation_ScheduleInfo_Lcom_urbanairship_json_JsonMap_ == null)
                cb_schedule_Lcom_urbanairship_automation_ScheduleInfo_Lcom_urbanairship_json_JsonMap_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Schedule_Lcom_urbanairship_automation_ScheduleInfo_Lcom_urbanairship_json_JsonMap_);
            return cb_schedule_Lcom_urbanairship_automation_ScheduleInfo_Lcom_urbanairship_json_JsonMap_;
        }

        static IntPtr n_Schedule_Lcom_urbanairship_automation_ScheduleInfo_Lcom_urbanairship_json_JsonMap_(IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleInfo, IntPtr native_metadata)
        {
            // Unwraps the schedule info and the metadata map as their registered managed wrappers;
            // either may be null when Java passes null.
            AutomationEngine __this = global::Java.Lang.Object.GetObject<AutomationEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            UrbanAirship.Automation.IScheduleInfo? scheduleInfo = global::Java.Lang.Object.GetObject<UrbanAirship.Automation.IScheduleInfo>(native_scheduleInfo, JniHandleOwnership.DoNotTransfer);
            UrbanAirship.Json.JsonMap? metadata = global::Java.Lang.Object.GetObject<UrbanAirship.Json.JsonMap>(native_metadata, JniHandleOwnership.DoNotTransfer);
            // The C# overload resolves to the single-item Schedule because scheduleInfo is typed
            // as IScheduleInfo.
            return JNIEnv.ToLocalJniHandle(__this.Schedule(scheduleInfo, metadata));
        }
#pragma warning restore 0169

        /// <summary>
        /// Schedules a new event.
        /// </summary>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine']/method[@name='schedule' and count(parameter)=2 and parameter[1][@type='com.urbanairship.automation.ScheduleInfo'] and parameter[2][@type='com.urbanairship.json.JsonMap']]"
        [Register("schedule", "(Lcom/urbanairship/automation/ScheduleInfo;Lcom/urbanairship/json/JsonMap;)Lcom/urbanairship/PendingResult;", "GetSchedule_Lcom_urbanairship_automation_ScheduleInfo_Lcom_urbanairship_json_JsonMap_Handler")]
        public virtual unsafe global::UrbanAirship.PendingResult Schedule(global::UrbanAirship.Automation.IScheduleInfo? scheduleInfo, global::UrbanAirship.Json.JsonMap? metadata)
        {
            const string __id = "schedule.(Lcom/urbanairship/automation/ScheduleInfo;Lcom/urbanairship/json/JsonMap;)Lcom/urbanairship/PendingResult;";
            // No try/finally here: both arguments reuse handles owned by their wrappers, so there
            // is no local reference to release afterward.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            // Each nullable object argument becomes either IntPtr.Zero, a Java null, or the
            // wrapper's existing handle.
            __args[0] = new JniArgumentValue(scheduleInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object)scheduleInfo).Handle);
            __args[1] = new JniArgumentValue(metadata == null ? IntPtr.Zero : ((global::Java.Lang.Object)metadata).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            // The result is wrapped before the KeepAlive calls, so both inputs stay reachable
            // until Java has returned and the result is owned by its wrapper.
            var __result = global::Java.Lang.Object.GetObject<global::UrbanAirship.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            global::System.GC.KeepAlive(scheduleInfo);
            global::System.GC.KeepAlive(metadata);
            return __result;
        }

        static Delegate? cb_schedule_Ljava_util_List_Lcom_urbanairship_json_JsonMap_;
#pragma warning disable 0169
        static Delegate GetSchedule_Ljava_util_List_Lcom_urbanairship_json_JsonMap_Handler()
        {
            if (cb_schedule_Ljava_util_List_Lcom_urbanairship_json_JsonMap_ == null)
                cb_schedule_Ljava_util_List_Lcom_urbanairship_json_JsonMap_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Schedule_Ljava_util_List_Lcom_urbanairship_json_JsonMap_);
            return cb_schedule_Ljava_util_List_Lcom_urbanairship_json_JsonMap_;
        }

        // Java-side entry for the batch schedule(List, JsonMap); it wraps the list and map before
        // calling the list overload of Schedule.
        static IntPtr n_Schedule_Ljava_util_List_Lcom_urbanairship_json_JsonMap_(IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleInfos, IntPtr native_metadata)
        {
            AutomationEngine __this = global::Java.Lang.Object.GetObject<AutomationEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java list of schedule infos as an IList without owning the handle.
            global::System.Collections.Generic.IList<UrbanAirship.Automation.IScheduleInfo>? scheduleInfos = global::Android.Runtime.JavaList<UrbanAirship.Automation.IScheduleInfo>.FromJniHandle(native_scheduleInfos, JniHandleOwnership.DoNotTransfer);
            UrbanAirship.Json.JsonMap? metadata = global::Java.Lang.Object.GetObject<UrbanAirship.Json.JsonMap>(native_metadata, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Schedule(scheduleInfos!, metadata));
        }
#pragma warning restore 0169

        /// <summary>
        /// Schedules a batch of events.
        /// </summary>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine']/method[@name='schedule' and count(parameter)=2 and parameter[1][@type='java.util.List<com.urbanairship.automation.ScheduleInfo>'] and parameter[2][@type='com.urbanairship.json.JsonMap']]"
        [Register("schedule", "(Ljava/util/List;Lcom/urbanairship/json/JsonMap;)Lcom/urbanairship/PendingResult;", "GetSchedule_Ljava_util_List_Lcom_urbanairship_json_JsonMap_Handler")]
        public virtual unsafe global::UrbanAirship.PendingResult Schedule(global::System.Collections.Generic.IList<global::UrbanAirship.Automation.IScheduleInfo> scheduleInfos, global::UrbanAirship.Json.JsonMap? metadata)
        {
            const string __id = "schedule.(Ljava/util/List;Lcom/urbanairship/json/JsonMap;)Lcom/urbanairship/PendingResult;";
            // Converts the managed list into a Java list reference owned by this method; the
            // metadata map, by contrast, is only borrowed.
            IntPtr native_scheduleInfos = global::Android.Runtime.JavaList<global::UrbanAirship.Automation.IScheduleInfo>.ToLocalJniHandle(scheduleInfos);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_scheduleInfos);
                // The metadata handle is borrowed from its wrapper, so it is kept alive below but
                // not deleted.
                __args[1] = new JniArgumentValue(metadata == null ? IntPtr.Zero : ((global::Java.Lang.Object)metadata).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::UrbanAirship.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Both managed inputs stay reachable until the call has completed, and only the
                // list reference created above is deleted.
                global::System.GC.KeepAlive(scheduleInfos);
                global::System.GC.KeepAlive(metadata);
                JNIEnv.DeleteLocalRef(native_scheduleInfos);
            }
        }

        static Delegate? cb_setPaused_Z;
#pragma warning disable 0169
        static Delegate GetSetPaused_ZHandler()
        {
            if (cb_setPaused_Z == null)
                cb_setPaused_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetPaused_Z);
            return cb_setPaused_Z;
        }

        // The Java boolean arrives as a managed bool, matching the Z in the signature.
        static void n_SetPaused_Z(IntPtr jnienv, IntPtr native__this, bool isPaused)
        {
            AutomationEngine __this = global::Java.Lang.Object.GetObject<AutomationEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetPaused(isPaused);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sets the execution state.
        /// </summary>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine']/method[@name='setPaused' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("setPaused", "(Z)V", "GetSetPaused_ZHandler")]
        public virtual unsafe void SetPaused(bool isPaused)
        {
            const string __id = "setPaused.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A bool argument slot. Primitives carry their value directly, so there is nothing to
            // keep alive or delete afterward.
            __args[0] = new JniArgumentValue(isPaused);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate? cb_setScheduleListener_Lcom_urbanairship_automation_AutomationEngine_ScheduleListener_;
#pragma warning disable 0169
        static Delegate GetSetScheduleListener_Lcom_urbanairship_automation_AutomationEngine_ScheduleListener_Handler()
        {
            if (cb_setScheduleListener_Lcom_urbanairship_automation_AutomationEngine_ScheduleListener_ == null)
                cb_setScheduleListener_Lcom_urbanairship_automation_AutomationEngine_ScheduleListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetScheduleListener_Lcom_urbanairship_automation_AutomationEngine_ScheduleListener_);
            return cb_setScheduleListener_Lcom_urbanairship_automation_AutomationEngine_ScheduleListener_;
        }

        // Java-side entry for setScheduleListener; it resolves the listener to a managed
        // IScheduleListener before calling the override.
        static void n_SetScheduleListener_Lcom_urbanairship_automation_AutomationEngine_ScheduleListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleListener)
        {
            AutomationEngine __this = global::Java.Lang.Object.GetObject<AutomationEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Yields the existing managed implementation if the listener came from .NET, or
            // otherwise an IScheduleListenerInvoker, the type named in the interface's Register
            // attribute.
            global::UrbanAirship.Automation.AutomationEngine.IScheduleListener? scheduleListener = global::Java.Lang.Object.GetObject<global::UrbanAirship.Automation.AutomationEngine.IScheduleListener>(native_scheduleListener, JniHandleOwnership.DoNotTransfer);
            __this.SetScheduleListener(scheduleListener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sets the schedule listener.
        /// </summary>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine']/method[@name='setScheduleListener' and count(parameter)=1 and parameter[1][@type='com.urbanairship.automation.AutomationEngine.ScheduleListener']]"
        [Register("setScheduleListener", "(Lcom/urbanairship/automation/AutomationEngine$ScheduleListener;)V", "GetSetScheduleListener_Lcom_urbanairship_automation_AutomationEngine_ScheduleListener_Handler")]
        public virtual unsafe void SetScheduleListener(global::UrbanAirship.Automation.AutomationEngine.IScheduleListener? scheduleListener)
        {
            const string __id = "setScheduleListener.(Lcom/urbanairship/automation/AutomationEngine$ScheduleListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null listener is sent as a null Java reference; a managed implementation is sent
            // as the handle of its Java peer.
            __args[0] = new JniArgumentValue(scheduleListener == null ? IntPtr.Zero : ((global::Java.Lang.Object)scheduleListener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            // KeepAlive covers only the duration of this call; whether the listener stays alive
            // afterwards depends on references held elsewhere.
            GC.KeepAlive(scheduleListener);
        }

        static Delegate? cb_start;
#pragma warning disable 0169
        static Delegate GetStartHandler()
        {
            if (cb_start == null)
                cb_start = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Start);
            return cb_start;
        }

        // Forwards Java's start() to the managed Start, which a subclass may override.
        static void n_Start(IntPtr jnienv, IntPtr native__this)
        {
            AutomationEngine __this = global::Java.Lang.Object.GetObject<AutomationEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Start();
        }
#pragma warning restore 0169

        /// <summary>
        /// Starts the automation engine.
        /// </summary>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine']/method[@name='start' and count(parameter)=0]"
        [Register("start", "()V", "GetStartHandler")]
        public virtual unsafe void Start()
        {
            const string __id = "start.()V";
            // Start and Stop take no arguments and return nothing, so each is a single void call
            // through the member table.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate? cb_stop;
#pragma warning disable 0169
        static Delegate GetStopHandler()
        {
            if (cb_stop == null)
                cb_stop = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Stop);
            return cb_stop;
        }

        // Forwards Java's stop() to the managed Stop, which a subclass may override.
        static void n_Stop(IntPtr jnienv, IntPtr native__this)
        {
            AutomationEngine __this = global::Java.Lang.Object.GetObject<AutomationEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Stop();
        }
#pragma warning restore 0169

        /// <summary>
        /// Stops the automation engine.
        /// </summary>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine']/method[@name='stop' and count(parameter)=0]"
        [Register("stop", "()V", "GetStopHandler")]
        public virtual unsafe void Stop()
        {
            const string __id = "stop.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

#pragma warning disable CA1416 // This call site is reachable on all platforms. 'JniPeerMembers.JniPeerTypeManager' is unsupported on: 'android'
        // Member table shared by every AutomationEngine method. It holds the Java class name and
        // the managed type and caches handles keyed by the __id strings, so repeated calls reuse
        // IDs already looked up. The class name must match the Java class exactly.
        static readonly JniPeerMembers _members = new XAPeerMembers("com/urbanairship/automation/AutomationEngine", typeof(AutomationEngine));
#pragma warning restore CA1416  

        /// <summary>
        /// Builder for a AutomationEngine.
        /// </summary>
        // Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine.Builder']"
        [Register("com/urbanairship/automation/AutomationEngine$Builder", DoNotGenerateAcw = true)]
        [global::Java.Interop.JavaTypeParameters(new string[] { "T extends com.urbanairship.automation.Schedule" })]
        public class Builder : global::Java.Lang.Object
        {
            // Builder keeps its own class handle and member table because it is bound to a
            // separate Java class, AutomationEngine$Builder.
            internal new static nint class_ref => _members.JniPeerType.PeerReference.Handle;

#pragma warning disable CA1416 // This call site is reachable on all platforms. 'JniPeerMembers.JniPeerTypeManager' is unsupported on: 'android'
            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
#pragma warning restore CA1416  

            protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'JniPeerMembers.ManagedPeerType' is unsupported on: 'ios', 'maccatalyst', 'tvos'
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;
#pragma warning restore CA1416  

            // Wraps an existing Java builder, for example when a Java method returns a builder
            // object that has no managed peer yet.
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine.Builder']/constructor[@name='AutomationEngine.Builder' and count(parameter)=0]"
            [Register(".ctor", "()V", "")]
            public unsafe Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The handle is already set when this constructor runs for a managed object that
                // Java itself created and is now attaching to; in that case the Java constructor
                // must not run a second time.
                if (Handle != IntPtr.Zero)
                    return;

                const string __id = "()V";
                try
                {
                    // StartCreateInstance allocates the Java object for this object's runtime
                    // type, which for a managed subclass is that subclass's Java class. SetHandle
                    // then registers the managed peer, and FinishCreateInstance runs the Java
                    // constructor after that, so any callback made during construction finds the
                    // peer.
                    var __o = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
                    SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, null);
                }
                finally
                {
                }
            }


            static Delegate? cb_build;
#pragma warning disable 0169
            static Delegate GetBuildHandler()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Build);
                return cb_build;
            }

            // Java-side entry for build(); it returns the override's engine as a local reference.
            static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
            {
                AutomationEngine.Builder __this = global::Java.Lang.Object.GetObject<AutomationEngine.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle(__this.Build());
            }
#pragma warning restore 0169

            /// <summary>
            /// Creates the AutomationEngine.
            /// </summary>
            // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine.Builder']/method[@name='build' and count(parameter)=0]"
            [Register("build", "()Lcom/urbanairship/automation/AutomationEngine;", "GetBuildHandler")]
            public unsafe virtual global::UrbanAirship.Automation.AutomationEngine Build()
            {
                const string __id = "build.()Lcom/urbanairship/automation/AutomationEngine;";
                // Build wraps whatever engine the Java builder produces; the builder's settings
                // are not stored or checked on the managed side.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::UrbanAirship.Automation.AutomationEngine>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }

            static Delegate? cb_setActivityMonitor_Lcom_urbanairship_app_ActivityMonitor_;
#pragma warning disable 0169
            static Delegate GetSetActivityMonitor_Lcom_urbanairship_app_ActivityMonitor_Handler()
            {
                if (cb_setActivityMonitor_Lcom_urbanairship_app_ActivityMonitor_ == null)
                    cb_setActivityMonitor_Lcom_urbanairship_app_ActivityMonitor_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetActivityMonitor_Lcom_urbanairship_app_ActivityMonitor_);
                return cb_setActivityMonitor_Lcom_urbanairship_app_ActivityMonitor_;
            }

            // Each setter callback returns a new local reference to the builder the override
            // returned, so Java code that chains calls keeps working.
            static IntPtr n_SetActivityMonitor_Lcom_urbanairship_app_ActivityMonitor_(IntPtr jnienv, IntPtr native__this, IntPtr native_activityMonitor)
            {
                AutomationEngine.Builder __this = global::Java.Lang.Object.GetObject<AutomationEngine.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                UrbanAirship.App.IActivityMonitor? activityMonitor = global::Java.Lang.Object.GetObject<UrbanAirship.App.IActivityMonitor>(native_activityMonitor, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetActivityMonitor(activityMonitor));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sets the activity monitor.
            /// </summary>
            /// <param name="activityMonitor">An activity monitor.</param>
            /// <returns>The Builder instance.</returns>
            // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine.Builder']/method[@name='setActivityMonitor' and count(parameter)=1 and parameter[1][@type='com.urbanairship.app.ActivityMonitor']]"
            [Register("setActivityMonitor", "(Lcom/urbanairship/app/ActivityMonitor;)Lcom/urbanairship/automation/AutomationEngine$Builder;", "GetSetActivityMonitor_Lcom_urbanairship_app_ActivityMonitor_Handler")]
            public unsafe virtual global::UrbanAirship.Automation.AutomationEngine.Builder SetActivityMonitor(global::UrbanAirship.App.IActivityMonitor? activityMonitor)
            {
                const string __id = "setActivityMonitor.(Lcom/urbanairship/app/ActivityMonitor;)Lcom/urbanairship/automation/AutomationEngine$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // null is forwarded as a Java null; otherwise the monitor's own handle is borrowed
                // for the call.
                __args[0] = new JniArgumentValue(activityMonitor == null ? IntPtr.Zero : ((global::Java.Lang.Object)activityMonitor).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The returned builder is wrapped with TransferLocalRef. When Java returns the
                // same builder object, the runtime's peer lookup can give back this same managed
                // instance, so chained setters act on one builder.
                var __result = global::Java.Lang.Object.GetObject<global::UrbanAirship.Automation.AutomationEngine.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                // The monitor is kept alive until the Java call has returned and the result is
                // wrapped.
                global::System.GC.KeepAlive(activityMonitor);
                return __result;
            }

            static Delegate? cb_setAnalytics_Lcom_urbanairship_analytics_Analytics_;
#pragma warning disable 0169
            static Delegate GetSetAnalytics_Lcom_urbanairship_analytics_Analytics_Handler()
            {
                if (cb_setAnalytics_Lcom_urbanairship_analytics_Analytics_ == null)
                    cb_setAnalytics_Lcom_urbanairship_analytics_Analytics_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetAnalytics_Lcom_urbanairship_analytics_Analytics_);
                return cb_setAnalytics_Lcom_urbanairship_analytics_Analytics_;
            }

            static IntPtr n_SetAnalytics_Lcom_urbanairship_analytics_Analytics_(IntPtr jnienv, IntPtr native__this, IntPtr native_analytics)
            {
                AutomationEngine.Builder __this = global::Java.Lang.Object.GetObject<AutomationEngine.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The Java type is com.urbanairship.analytics.Analytics, but its managed wrapper
                // class is AnalyticsClass; both names refer to the same object.
                UrbanAirship.Analytics.AnalyticsClass? analytics = global::Java.Lang.Object.GetObject<UrbanAirship.Analytics.AnalyticsClass>(native_analytics, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetAnalytics(analytics));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sets the analytics.
            /// </summary>
            /// <param name="analytics">The analytics instance.</param>
            /// <returns>The Builder instance.</returns>
            // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine.Builder']/method[@name='setAnalytics' and count(parameter)=1 and parameter[1][@type='com.urbanairship.analytics.Analytics']]"
            [Register("setAnalytics", "(Lcom/urbanairship/analytics/Analytics;)Lcom/urbanairship/automation/AutomationEngine$Builder;", "GetSetAnalytics_Lcom_urbanairship_analytics_Analytics_Handler")]
            public unsafe virtual global::UrbanAirship.Automation.AutomationEngine.Builder SetAnalytics(global::UrbanAirship.Analytics.AnalyticsClass? analytics)
            {
                const string __id = "setAnalytics.(Lcom/urbanairship/analytics/Analytics;)Lcom/urbanairship/automation/AutomationEngine$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Borrowed handle, as with the activity monitor: nothing is deleted afterward, and
                // the wrapper is kept alive below.
                __args[0] = new JniArgumentValue(analytics == null ? IntPtr.Zero : ((global::Java.Lang.Object)analytics).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                var __result = global::Java.Lang.Object.GetObject<global::UrbanAirship.Automation.AutomationEngine.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                global::System.GC.KeepAlive(analytics);
                return __result;
            }

            static Delegate? cb_setDataManager_Lcom_urbanairship_automation_AutomationDataManager_;
#pragma warning disable 0169
            static Delegate GetSetDataManager_Lcom_urbanairship_automation_AutomationDataManager_Handler()
            {
                if (cb_setDataManager_Lcom_urbanairship_automation_AutomationDataManager_ == null)
                    cb_setDataManager_Lcom_urbanairship_automation_AutomationDataManager_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetDataManager_Lcom_urbanairship_automation_AutomationDataManager_);
                return cb_setDataManager_Lcom_urbanairship_automation_AutomationDataManager_;
            }

            static IntPtr n_SetDataManager_Lcom_urbanairship_automation_AutomationDataManager_(IntPtr jnienv, IntPtr native__this, IntPtr native_dataManager)
            {
                AutomationEngine.Builder __this = global::Java.Lang.Object.GetObject<AutomationEngine.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The data manager is unwrapped as the concrete AutomationDataManager class, not
                // as an interface.
                UrbanAirship.Automation.AutomationDataManager? dataManager = global::Java.Lang.Object.GetObject<UrbanAirship.Automation.AutomationDataManager>(native_dataManager, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetDataManager(dataManager));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sets the data manager.
            /// </summary>
            /// <param name="dataManager">The data manager.</param>
            /// <returns>The Builder instance.</returns>
            // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine.Builder']/method[@name='setDataManager' and count(parameter)=1 and parameter[1][@type='com.urbanairship.automation.AutomationDataManager']]"
            [Register("setDataManager", "(Lcom/urbanairship/automation/AutomationDataManager;)Lcom/urbanairship/automation/AutomationEngine$Builder;", "GetSetDataManager_Lcom_urbanairship_automation_AutomationDataManager_Handler")]
            public unsafe virtual global::UrbanAirship.Automation.AutomationEngine.Builder SetDataManager(global::UrbanAirship.Automation.AutomationDataManager? dataManager)
            {
                const string __id = "setDataManager.(Lcom/urbanairship/automation/AutomationDataManager;)Lcom/urbanairship/automation/AutomationEngine$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Same borrowed-handle pattern as the other reference-taking setters.
                __args[0] = new JniArgumentValue(dataManager == null ? IntPtr.Zero : ((global::Java.Lang.Object)dataManager).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                var __result = global::Java.Lang.Object.GetObject<global::UrbanAirship.Automation.AutomationEngine.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                global::System.GC.KeepAlive(dataManager);
                return __result;
            }

            static Delegate? cb_setDriver_Lcom_urbanairship_automation_AutomationDriver_;
#pragma warning disable 0169
            static Delegate GetSetDriver_Lcom_urbanairship_automation_AutomationDriver_Handler()
            {
                if (cb_setDriver_Lcom_urbanairship_automation_AutomationDriver_ == null)
                    cb_setDriver_Lcom_urbanairship_automation_AutomationDriver_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetDriver_Lcom_urbanairship_automation_AutomationDriver_);
                return cb_setDriver_Lcom_urbanairship_automation_AutomationDriver_;
            }

            static IntPtr n_SetDriver_Lcom_urbanairship_automation_AutomationDriver_(IntPtr jnienv, IntPtr native__this, IntPtr native_driver)
            {
                AutomationEngine.Builder __this = global::Java.Lang.Object.GetObject<AutomationEngine.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The driver is unwrapped through the IAutomationDriver interface, so a Java-only
                // implementation is reached through whatever wrapper the runtime provides for it.
                UrbanAirship.Automation.IAutomationDriver? driver = global::Java.Lang.Object.GetObject<UrbanAirship.Automation.IAutomationDriver>(native_driver, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetDriver(driver));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sets the Automation driver.
            /// </summary>
            /// <param name="driver">The Automation driver.</param>
            /// <returns>The Builder instance.</returns>
            // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine.Builder']/method[@name='setDriver' and count(parameter)=1 and parameter[1][@type='com.urbanairship.automation.AutomationDriver']]"
            [Register("setDriver", "(Lcom/urbanairship/automation/AutomationDriver;)Lcom/urbanairship/automation/AutomationEngine$Builder;", "GetSetDriver_Lcom_urbanairship_automation_AutomationDriver_Handler")]
            public unsafe virtual global::UrbanAirship.Automation.AutomationEngine.Builder SetDriver(global::UrbanAirship.Automation.IAutomationDriver? driver)
            {
                const string __id = "setDriver.(Lcom/urbanairship/automation/AutomationDriver;)Lcom/urbanairship/automation/AutomationEngine$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Same borrowed-handle pattern as the other reference-taking setters.
                __args[0] = new JniArgumentValue(driver == null ? IntPtr.Zero : ((global::Java.Lang.Object)driver).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                var __result = global::Java.Lang.Object.GetObject<global::UrbanAirship.Automation.AutomationEngine.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                global::System.GC.KeepAlive(driver);
                return __result;
            }

            static Delegate? cb_setOperationScheduler_Lcom_urbanairship_OperationScheduler_;
#pragma warning disable 0169
            static Delegate GetSetOperationScheduler_Lcom_urbanairship_OperationScheduler_Handler()
            {
                if (cb_setOperationScheduler_Lcom_urbanairship_OperationScheduler_ == null)
                    cb_setOperationScheduler_Lcom_urbanairship_OperationScheduler_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetOperationScheduler_Lcom_urbanairship_OperationScheduler_);
                return cb_setOperationScheduler_Lcom_urbanairship_OperationScheduler_;
            }

            static IntPtr n_SetOperationScheduler_Lcom_urbanairship_OperationScheduler_(IntPtr jnienv, IntPtr native__this, IntPtr native_scheduler)
            {
                AutomationEngine.Builder __this = global::Java.Lang.Object.GetObject<AutomationEngine.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The scheduler is unwrapped through the IOperationScheduler interface, just as
                // the driver is.
                UrbanAirship.IOperationScheduler? scheduler = global::Java.Lang.Object.GetObject<UrbanAirship.IOperationScheduler>(native_scheduler, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetOperationScheduler(scheduler));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sets the operation scheduler.
            /// </summary>
            /// <param name="scheduler">An operation scheduler.</param>
            /// <returns>The Builder instance.</returns>
            // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine.Builder']/method[@name='setOperationScheduler' and count(parameter)=1 and parameter[1][@type='com.urbanairship.OperationScheduler']]"
            [Register("setOperationScheduler", "(Lcom/urbanairship/OperationScheduler;)Lcom/urbanairship/automation/AutomationEngine$Builder;", "GetSetOperationScheduler_Lcom_urbanairship_OperationScheduler_Handler")]
            public unsafe virtual global::UrbanAirship.Automation.AutomationEngine.Builder SetOperationScheduler(global::UrbanAirship.IOperationScheduler? scheduler)
            {
                const string __id = "setOperationScheduler.(Lcom/urbanairship/OperationScheduler;)Lcom/urbanairship/automation/AutomationEngine$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Same borrowed-handle pattern as the other reference-taking setters.
                __args[0] = new JniArgumentValue(scheduler == null ? IntPtr.Zero : ((global::Java.Lang.Object)scheduler).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                var __result = global::Java.Lang.Object.GetObject<global::UrbanAirship.Automation.AutomationEngine.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                global::System.GC.KeepAlive(scheduler);
                return __result;
            }

            static Delegate? cb_setScheduleLimit_J;
#pragma warning disable 0169
            static Delegate GetSetScheduleLimit_JHandler()
            {
                if (cb_setScheduleLimit_J == null)
                    cb_setScheduleLimit_J = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long, IntPtr>)n_SetScheduleLimit_J);
                return cb_setScheduleLimit_J;
            }

            // The Java long arrives as a 64-bit C# long (J in the signature); the argument needs
            // no reference handling.
            static IntPtr n_SetScheduleLimit_J(IntPtr jnienv, IntPtr native__this, long limit)
            {
                AutomationEngine.Builder __this = global::Java.Lang.Object.GetObject<AutomationEngine.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle(__this.SetScheduleLimit(limit));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/class[@name='AutomationEngine.Builder']/method[@name='setScheduleLimit' and count(parameter)=1 and parameter[1][@type='long']]"
            [Register("setScheduleLimit", "(J)Lcom/urbanairship/automation/AutomationEngine$Builder;", "GetSetScheduleLimit_JHandler")]
            public unsafe virtual global::UrbanAirship.Automation.AutomationEngine.Builder SetScheduleLimit(long limit)
            {
                const string __id = "setScheduleLimit.(J)Lcom/urbanairship/automation/AutomationEngine$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The limit is passed by value. Unlike the reference-taking setters, there is no
                // KeepAlive, because no managed wrapper lends Java a handle.
                __args[0] = new JniArgumentValue(limit);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::UrbanAirship.Automation.AutomationEngine.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }

#pragma warning disable CA1416 // This call site is reachable on all platforms. 'JniPeerMembers.JniPeerTypeManager' is unsupported on: 'android'
            // Separate member table for the builder, so its method IDs are cached apart from the
            // engine's.
            static readonly JniPeerMembers _members = new XAPeerMembers("com/urbanairship/automation/AutomationEngine$Builder", typeof(AutomationEngine.Builder));
#pragma warning restore CA1416  
        }

        /// <summary>
        /// Schedule listener notified of events for a schedule.
        /// </summary>
        // Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.automation']/interface[@name='AutomationEngine.ScheduleListener']"
        [Register("com/urbanairship/automation/AutomationEngine$ScheduleListener", "", "UrbanAirship.Automation.AutomationEngine/IScheduleListenerInvoker")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
        public interface IScheduleListener : IJavaObject, IDisposable, IJavaPeerable
        {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/interface[@name='AutomationEngine.ScheduleListener']/method[@name='onNewSchedule' and count(parameter)=1 and parameter[1][@type='T']]"
            [Register("onNewSchedule", "(Ljava/lang/Object;)V", "GetOnNewSchedule_Ljava_lang_Object_Handler:UrbanAirship.Automation.AutomationEngine/IScheduleListenerInvoker, PelroFen.Android.Core")]
            void OnNewSchedule(global::Java.Lang.Object p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/interface[@name='AutomationEngine.ScheduleListener']/method[@name='onScheduleCancelled' and count(parameter)=1 and parameter[1][@type='T']]"
            [Register("onScheduleCancelled", "(Ljava/lang/Object;)V", "GetOnScheduleCancelled_Ljava_lang_Object_Handler:UrbanAirship.Automation.AutomationEngine/IScheduleListenerInvoker, PelroFen.Android.Core")]
            void OnScheduleCancelled(global::Java.Lang.Object p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/interface[@name='AutomationEngine.ScheduleListener']/method[@name='onScheduleExpired' and count(parameter)=1 and parameter[1][@type='T']]"
            [Register("onScheduleExpired", "(Ljava/lang/Object;)V", "GetOnScheduleExpired_Ljava_lang_Object_Handler:UrbanAirship.Automation.AutomationEngine/IScheduleListenerInvoker, PelroFen.Android.Core")]
            void OnScheduleExpired(global::Java.Lang.Object p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.automation']/interface[@name='AutomationEngine.ScheduleListener']/method[@name='onScheduleLimitReached' and count(parameter)=1 and parameter[1][@type='T']]"
            [Register("onScheduleLimitReached", "(Ljava/lang/Object;)V", "GetOnScheduleLimitReached_Ljava_lang_Object_Handler:UrbanAirship.Automation.AutomationEngine/IScheduleListenerInvoker, PelroFen.Android.Core")]
            void OnScheduleLimitReached(global::Java.Lang.Object p0);
        }

        // Wraps a Java object that implements ScheduleListener but has no managed implementation.
        // This lets managed code call its four methods through direct JNI calls.
        [global::Android.Runtime.Register("com/urbanairship/automation/AutomationEngine$ScheduleListener", DoNotGenerateAcw = true)]
        internal class IScheduleListenerInvoker : global::Java.Lang.Object, IScheduleListener
        {
            /// <summary>
            /// Hides the base GetObject so that it returns the interface type; it defers to the
            /// runtime lookup, which reuses a registered peer where one exists.
            /// </summary>
            public static new IScheduleListener? GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IScheduleListener>(handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor, because it is evaluated as the argument of the
            /// base call, so a handle of the wrong Java type is rejected before any wrapper state
            /// exists. It tests against the ScheduleListener interface, so any Java class
            /// implementing it passes.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle), "com.urbanairship.automation.AutomationEngine.ScheduleListener"));
                return handle;
            }

            /// <summary>
            /// Releases the global class reference made in the constructor. Zeroing class_ref
            /// afterwards makes a second Dispose skip the delete instead of deleting the same
            /// global reference twice.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Class handle of the ScheduleListener interface itself, used by Validate; distinct
            /// from class_ref, which holds the wrapped object's concrete class.
            /// </summary>
            new static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

#pragma warning disable CA1416 // This call site is reachable on all platforms. 'JniPeerMembers.JniPeerTypeManager' is unsupported on: 'android'
            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
#pragma warning restore CA1416  

            /// <summary>
            /// Reports the wrapped object's own concrete class rather than the interface.
            /// </summary>
            protected override IntPtr ThresholdClass => class_ref;

#pragma warning disable CA1416 // This call site is reachable on all platforms. 'JniPeerMembers.ManagedPeerType' is unsupported on: 'ios', 'maccatalyst', 'tvos'
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;
#pragma warning restore CA1416  

            /// <summary>
            /// Global reference to the wrapped object's concrete class, owned by this invoker from
            /// construction until Dispose; the method IDs below are looked up on it.
            /// </summary>
            IntPtr class_ref;

            public IScheduleListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // GetObjectClass returns a local reference, which becomes invalid once the current
                // native frame ends. It is promoted to a global reference for the invoker's
                // lifetime, and the local one is freed at once.
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Handler cache used when Java calls onNewSchedule on the Java peer of a managed
            /// IScheduleListener; the interface's Register attribute points here.
            /// </summary>
            static Delegate? cb_onNewSchedule_Ljava_lang_Object_;
#pragma warning disable 0169
            static new Delegate GetOnNewSchedule_Ljava_lang_Object_Handler()
            {
                if (cb_onNewSchedule_Ljava_lang_Object_ == null)
                    cb_onNewSchedule_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnNewSchedule_Ljava_lang_Object_);
                return cb_onNewSchedule_Ljava_lang_Object_;
            }

            /// <summary>
            /// Both handles are borrowed from the Java caller. The schedule arrives as a plain
            /// Java.Lang.Object because the Java parameter is the type variable T.
            /// </summary>
            static void n_OnNewSchedule_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                AutomationEngine.IScheduleListener __this = global::Java.Lang.Object.GetObject<AutomationEngine.IScheduleListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer)!;
                __this.OnNewSchedule(p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance cache of the onNewSchedule method ID; it stays IntPtr.Zero until first
            /// use.
            /// </summary>
            IntPtr id_onNewSchedule_Ljava_lang_Object_;
            public unsafe void OnNewSchedule(global::Java.Lang.Object p0)
            {
                // The ID is taken from the concrete class in class_ref, so it resolves to that
                // class's implementation of the interface method.
                if (id_onNewSchedule_Ljava_lang_Object_ == IntPtr.Zero)
                    id_onNewSchedule_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "onNewSchedule", "(Ljava/lang/Object;)V");
                // Creates a local reference for p0 that this method owns and deletes after the
                // call.
                IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // CallVoidMethod dispatches virtually on the Java object, so the implementing Java
                // class receives the call.
                JNIEnv.CallVoidMethod(Handle, id_onNewSchedule_Ljava_lang_Object_, __args);
                JNIEnv.DeleteLocalRef(native_p0);
            }

            static Delegate? cb_onScheduleCancelled_Ljava_lang_Object_;
#pragma warning disable 0169
            static new Delegate GetOnScheduleCancelled_Ljava_lang_Object_Handler()
            {
                if (cb_onScheduleCancelled_Ljava_lang_Object_ == null)
                    cb_onScheduleCancelled_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnScheduleCancelled_Ljava_lang_Object_);
                return cb_onScheduleCancelled_Ljava_lang_Object_;
            }

            /// <summary>
            /// Same unwrapping as n_OnNewSchedule, but dispatching to OnScheduleCancelled.
            /// </summary>
            static void n_OnScheduleCancelled_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                AutomationEngine.IScheduleListener __this = global::Java.Lang.Object.GetObject<AutomationEngine.IScheduleListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer)!;
                __this.OnScheduleCancelled(p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Separate cache for the onScheduleCancelled ID; each of the four callbacks resolves
            /// its own ID independently, the first time it is called on this invoker.
            /// </summary>
            IntPtr id_onScheduleCancelled_Ljava_lang_Object_;
            public unsafe void OnScheduleCancelled(global::Java.Lang.Object p0)
            {
                if (id_onScheduleCancelled_Ljava_lang_Object_ == IntPtr.Zero)
                    id_onScheduleCancelled_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "onScheduleCancelled", "(Ljava/lang/Object;)V");
                // Same owned local reference for p0 as in OnNewSchedule, deleted once the Java
                // method returns.
                IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                JNIEnv.CallVoidMethod(Handle, id_onScheduleCancelled_Ljava_lang_Object_, __args);
                JNIEnv.DeleteLocalRef(native_p0);
            }

            static Delegate? cb_onScheduleExpired_Ljava_lang_Object_;
#pragma warning disable 0169
            static new Delegate GetOnScheduleExpired_Ljava_lang_Object_Handler()
            {
                if (cb_onScheduleExpired_Ljava_lang_Object_ == null)
                    cb_onScheduleExpired_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnScheduleExpired_Ljava_lang_Object_);
                return cb_onScheduleExpired_Ljava_lang_Object_;
            }

            /// <summary>
            /// Same unwrapping as n_OnNewSchedule, but dispatching to OnScheduleExpired.
            /// </summary>
            static void n_OnScheduleExpired_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                AutomationEngine.IScheduleListener __this = global::Java.Lang.Object.GetObject<AutomationEngine.IScheduleListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer)!;
                __this.OnScheduleExpired(p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Lazily filled cache for the onScheduleExpired method ID on this invoker's concrete
            /// class.
            /// </summary>
            IntPtr id_onScheduleExpired_Ljava_lang_Object_;
            public unsafe void OnScheduleExpired(global::Java.Lang.Object p0)
            {
                if (id_onScheduleExpired_Ljava_lang_Object_ == IntPtr.Zero)
                    id_onScheduleExpired_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "onScheduleExpired", "(Ljava/lang/Object;)V");
                IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // Void Java call with one object argument; nothing is returned to wrap.
                JNIEnv.CallVoidMethod(Handle, id_onScheduleExpired_Ljava_lang_Object_, __args);
                JNIEnv.DeleteLocalRef(native_p0);
            }

            static Delegate? cb_onScheduleLimitReached_Ljava_lang_Object_;
#pragma warning disable 0169
            static new Delegate GetOnScheduleLimitReached_Ljava_lang_Object_Handler()
            {
                if (cb_onScheduleLimitReached_Ljava_lang_Object_ == null)
                    cb_onScheduleLimitReached_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnScheduleLimitReached_Ljava_lang_Object_);
                return cb_onScheduleLimitReached_Ljava_lang_Object_;
            }

            /// <summary>
            /// Same unwrapping as n_OnNewSchedule, but dispatching to OnScheduleLimitReached.
            /// </summary>
            static void n_OnScheduleLimitReached_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                AutomationEngine.IScheduleListener __this = global::Java.Lang.Object.GetObject<AutomationEngine.IScheduleListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer)!;
                __this.OnScheduleLimitReached(p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Lazily filled cache for the onScheduleLimitReached method ID.
            /// </summary>
            IntPtr id_onScheduleLimitReached_Ljava_lang_Object_;
            public unsafe void OnScheduleLimitReached(global::Java.Lang.Object p0)
            {
                if (id_onScheduleLimitReached_Ljava_lang_Object_ == IntPtr.Zero)
                    id_onScheduleLimitReached_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "onScheduleLimitReached", "(Ljava/lang/Object;)V");
                IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // The call is made on Handle, the wrapped listener object, using the ID resolved
                // from its class.
                JNIEnv.CallVoidMethod(Handle, id_onScheduleLimitReached_Ljava_lang_Object_, __args);
                JNIEnv.DeleteLocalRef(native_p0);
            }

#pragma warning disable CA1416 // This call site is reachable on all platforms. 'JniPeerMembers.JniPeerTypeManager' is unsupported on: 'android'
            /// <summary>
            /// Member table for the invoker, registered under the interface's Java name with the
            /// invoker as its managed type; it supplies java_class_ref for Validate.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/urbanairship/automation/AutomationEngine$ScheduleListener", typeof(UrbanAirship.Automation.AutomationEngine.IScheduleListenerInvoker));
#pragma warning restore CA1416  
        }

        // Event data for the new-schedule callback. P0 is the schedule object received from Java,
        // typed as Java.Lang.Object because the Java parameter is generic.
        public class NewScheduleEventArgs : global::System.EventArgs
        {

            public NewScheduleEventArgs (Java.Lang.Object p0)
            {
                this.p0 = p0;
            }

            /// <summary>
            /// Set once by the constructor and exposed read-only through P0.
            /// </summary>
            global::Java.Lang.Object? p0;
            public global::Java.Lang.Object? P0 {
                get { return p0; }
            }
        }

        // Event data for the cancelled callback, carrying the cancelled schedule as P0.
        public class ScheduleCancelledEventArgs : global::System.EventArgs
        {

            public ScheduleCancelledEventArgs (Java.Lang.Object p0)
            {
                this.p0 = p0;
            }

            global::Java.Lang.Object? p0;
            public global::Java.Lang.Object? P0 {
                get { return p0; }
            }
        }

        // Event data for the expired callback, carrying the expired schedule as P0.
        public class ScheduleExpiredEventArgs : global::System.EventArgs
        {

            public ScheduleExpiredEventArgs (Java.Lang.Object p0)
            {
                this.p0 = p0;
            }

            global::Java.Lang.Object? p0;
            public global::Java.Lang.Object? P0 {
                get { return p0; }
            }
        }

        // Event data for the limit-reached callback, carrying the schedule that hit its limit as
        // P0.
        public class ScheduleLimitReachedEventArgs : global::System.EventArgs
        {

            public ScheduleLimitReachedEventArgs (Java.Lang.Object p0)
            {
                this.p0 = p0;
            }

            global::Java.Lang.Object? p0;
            public global::Java.Lang.Object? P0 {
                get { return p0; }
            }
        }

        // Managed implementation of ScheduleListener backed by a Java object of the class named in
        // this Register attribute. Java calls its four methods, and each one raises the matching
        // handler with the stored sender as source.
        [global::Android.Runtime.Register ("mono/com/urbanairship/automation/AutomationEngine_ScheduleListenerImplementor")]
        internal sealed class IScheduleListenerImplementor : global::Java.Lang.Object, IScheduleListener
        {

            /// <summary>
            /// True only when none of the four handlers is attached, the state in which this
            /// implementor would raise nothing.
            /// </summary>
            internal static bool __IsEmpty (IScheduleListenerImplementor value)
            {
                return   value.OnNewScheduleHandler == null &&        value.OnScheduleCancelledHandler == null &&        value.OnScheduleExpiredHandler == null &&        value.OnScheduleLimitReachedHandler == null;
            }

            /// <summary>
            /// Creates the Java peer with its no-argument constructor before the body runs;
            /// TransferLocalRef hands the allocation's local reference over to the base wrapper.
            /// </summary>
            public IScheduleListenerImplementor (object sender) : base (Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/urbanairship/automation/AutomationEngine_ScheduleListenerImplementor", "()V", Array.Empty<Android.Runtime.JValue>()), JniHandleOwnership.TransferLocalRef)
            {
                // FinishCreateInstance runs the Java constructor after the managed peer holds the
                // handle, so the Java side is fully constructed only once this line completes.
                Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", Array.Empty<Android.Runtime.JValue>());
                // sender is stored for every later event and passed through exactly as given.
                this.sender = sender;
            }

            /// <summary>
            /// A public delegate field rather than an event, so code holding the implementor can
            /// add or remove handlers directly.
            /// </summary>
            public EventHandler<NewScheduleEventArgs>? OnNewScheduleHandler;
            public void OnNewSchedule (global::Java.Lang.Object p0)
            {
                // Copying the field to a local before the null check means a handler removed on
                // another thread between the check and the call cannot cause a null invocation.
                var __h = OnNewScheduleHandler;
                // With no handler attached, the Java callback has no effect.
                if (__h != null)
                    __h (sender, new NewScheduleEventArgs (p0));
            }

            /// <summary>
            /// Handler list for cancellations, raised through OnScheduleCancelled with a fresh
            /// ScheduleCancelledEventArgs for each call.
            /// </summary>
            public EventHandler<ScheduleCancelledEventArgs>? OnScheduleCancelledHandler;
            public void OnScheduleCancelled (global::Java.Lang.Object p0)
            {
                // Local copy for the same reason as in OnNewSchedule.
                var __h = OnScheduleCancelledHandler;
                if (__h != null)
                    __h (sender, new ScheduleCancelledEventArgs (p0));
            }

            /// <summary>
            /// Handler list for expirations, raised through OnScheduleExpired.
            /// </summary>
            public EventHandler<ScheduleExpiredEventArgs>? OnScheduleExpiredHandler;
            public void OnScheduleExpired (global::Java.Lang.Object p0)
            {
                // Local copy for the same reason as in OnNewSchedule.
                var __h = OnScheduleExpiredHandler;
                if (__h != null)
                    __h (sender, new ScheduleExpiredEventArgs (p0));
            }

            /// <summary>
            /// Handler list for schedules that reach their limit, raised through
            /// OnScheduleLimitReached.
            /// </summary>
            public EventHandler<ScheduleLimitReachedEventArgs>? OnScheduleLimitReachedHandler;
            public void OnScheduleLimitReached (global::Java.Lang.Object p0)
            {
                // Local copy for the same reason as in OnNewSchedule.
                var __h = OnScheduleLimitReachedHandler;
                if (__h != null)
                    __h (sender, new ScheduleLimitReachedEventArgs (p0));
            }

            /// <summary>
            /// Source object passed to every handler; fixed at construction.
            /// </summary>
            object sender;
        }
    }
}
