/*
 * Lets managed code use a Java tag-group editor and also subclass it. The public and protected
 * virtual methods forward into the Java object, and the static n_ callbacks let Java call back
 * into managed overrides. The add, remove and set methods each return an editor so calls can be
 * chained. Apply runs the Java apply step. OnApply and AllowTagGroupChange are protected hooks
 * that Java can reach through the registered handlers. Every outgoing call turns its strings and
 * sets into JNI local references and deletes them in a finally block. Every incoming callback
 * wraps Java handles without taking ownership. All members share the static _members table
 * declared at the end of the class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Channel {
  /// <summary>
  /// DoNotGenerateAcw means no separate Java wrapper class is emitted for this type itself; it maps
  /// straight onto the existing Java class named here.
  /// </summary>
  [global::Android.Runtime.Register ("com/urbanairship/channel/TagGroupsEditor", DoNotGenerateAcw=true)]
  public class TagGroupsEditor : global::Java.Lang.Object {
    // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.channel']/class[@name='TagGroupsEditor']/method[@name='addTag' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
    [Register("addTag", "(Ljava/lang/String;Ljava/lang/String;)Lcom/urbanairship/channel/TagGroupsEditor;", "GetAddTag_Ljava_lang_String_Ljava_lang_String_Handler")]
    public virtual unsafe global::UrbanAirship.Channel.TagGroupsEditor? AddTag(string? tagGroup, string? tag) {
        // The key is the Java method name plus its exact JNI signature; _members uses it to look
        // up and cache the method ID, so it must match the Java method, including the
        // TagGroupsEditor return type.
        const string __id = "addTag.(Ljava/lang/String;Ljava/lang/String;)Lcom/urbanairship/channel/TagGroupsEditor;";
        // Both strings become JNI local references before the try block, so the finally block can
        // delete them whether the Java call returns or throws.
        var native_tagGroup = global::Android.Runtime.JNIEnv.NewString (tagGroup);
        var native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
        try {
            // The stack buffer holds the arguments in signature order: index 0 is the group and
            // index 1 is the tag; swapping them would silently send the tag as the group.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            __args [0] = new global::Java.Interop.JniArgumentValue (native_tagGroup);
            __args [1] = new global::Java.Interop.JniArgumentValue (native_tag);
            // For a plain TagGroupsEditor this is a normal virtual Java call. When this is a
            // managed subclass, it calls the Java implementation non-virtually, so base.AddTag
            // from an override does not loop back into that override.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // TransferLocalRef gives the returned local reference to GetObject, which takes
            // ownership and yields the managed peer, letting calls chain, as in editor.AddTag("g",
            // "a").AddTag("g", "b").
            return global::Java.Lang.Object.GetObject<global::UrbanAirship.Channel.TagGroupsEditor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            // JNI local references are limited per native frame, so each one is released right
            // after the call instead of piling up across repeated edits.
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tagGroup);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.channel']/class[@name='TagGroupsEditor']/method[@name='addTags' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Set']]"
    [Register("addTags", "(Ljava/lang/String;Ljava/util/Set;)Lcom/urbanairship/channel/TagGroupsEditor;", "GetAddTags_Ljava_lang_String_Ljava_util_Set_Handler")]
    public virtual unsafe global::UrbanAirship.Channel.TagGroupsEditor? AddTags(string? tagGroup, global::System.Collections.Generic.ICollection<string?>? tags) {
        const string __id = "addTags.(Ljava/lang/String;Ljava/util/Set;)Lcom/urbanairship/channel/TagGroupsEditor;";
        var native_tagGroup = global::Android.Runtime.JNIEnv.NewString (tagGroup);
        // The managed collection is passed to Java as a local reference to a java.util.Set,
        // matching the Set parameter in the signature.
        var native_tags = global::Android.Runtime.JavaSet<string?>.ToLocalJniHandle (tags);
        try {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            __args [0] = new global::Java.Interop.JniArgumentValue (native_tagGroup);
            __args [1] = new global::Java.Interop.JniArgumentValue (native_tags);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::UrbanAirship.Channel.TagGroupsEditor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tagGroup);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tags);
            // Keeps the managed collection reachable until here, so a Java-backed collection
            // cannot be finalized and release its Java object while the call may still read it.
            GC.KeepAlive (tags);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.channel']/class[@name='TagGroupsEditor']/method[@name='allowTagGroupChange' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
    [Register("allowTagGroupChange", "(Ljava/lang/String;)Z", "GetAllowTagGroupChange_Ljava_lang_String_Handler")]
    protected virtual unsafe bool AllowTagGroupChange(string? tagGroup) {
        // The Z at the end of the signature is a Java boolean, so the result comes back through
        // the boolean invoke and needs no wrapping or reference cleanup.
        const string __id = "allowTagGroupChange.(Ljava/lang/String;)Z";
        var native_tagGroup = global::Android.Runtime.JNIEnv.NewString (tagGroup);
        try {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args [0] = new global::Java.Interop.JniArgumentValue (native_tagGroup);
            // Same virtual/non-virtual choice as in AddTag; this protected method is meant to be
            // overridden and called through base.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        } finally {
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tagGroup);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.channel']/class[@name='TagGroupsEditor']/method[@name='onApply' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.urbanairship.channel.TagGroupsMutation&gt;']]"
    [Register("onApply", "(Ljava/util/List;)V", "GetOnApply_Ljava_util_List_Handler")]
    protected virtual unsafe void OnApply(global::System.Collections.Generic.IList<global::UrbanAirship.Channel.TagGroupsMutation?>? collapsedMutations) {
        // V marks a void Java method, so nothing comes back to wrap.
        const string __id = "onApply.(Ljava/util/List;)V";
        // The mutation list is passed as a java.util.List local reference; it is deleted in the
        // finally block, and the managed list is kept alive until then.
        var native_collapsedMutations = global::Android.Runtime.JavaList<global::UrbanAirship.Channel.TagGroupsMutation?>.ToLocalJniHandle (collapsedMutations);
        try {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args [0] = new global::Java.Interop.JniArgumentValue (native_collapsedMutations);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_collapsedMutations);
            GC.KeepAlive (collapsedMutations);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.channel']/class[@name='TagGroupsEditor']/method[@name='removeTag' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
    [Register("removeTag", "(Ljava/lang/String;Ljava/lang/String;)Lcom/urbanairship/channel/TagGroupsEditor;", "GetRemoveTag_Ljava_lang_String_Ljava_lang_String_Handler")]
    public virtual unsafe global::UrbanAirship.Channel.TagGroupsEditor? RemoveTag(string? tagGroup, string? tag) {
        // Marshals the same way as AddTag; only the Java method named in the key differs.
        const string __id = "removeTag.(Ljava/lang/String;Ljava/lang/String;)Lcom/urbanairship/channel/TagGroupsEditor;";
        var native_tagGroup = global::Android.Runtime.JNIEnv.NewString (tagGroup);
        var native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
        try {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            __args [0] = new global::Java.Interop.JniArgumentValue (native_tagGroup);
            __args [1] = new global::Java.Interop.JniArgumentValue (native_tag);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::UrbanAirship.Channel.TagGroupsEditor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tagGroup);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.channel']/class[@name='TagGroupsEditor']/method[@name='removeTags' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Set']]"
    [Register("removeTags", "(Ljava/lang/String;Ljava/util/Set;)Lcom/urbanairship/channel/TagGroupsEditor;", "GetRemoveTags_Ljava_lang_String_Ljava_util_Set_Handler")]
    public virtual unsafe global::UrbanAirship.Channel.TagGroupsEditor? RemoveTags(string? tagGroup, global::System.Collections.Generic.ICollection<string?>? tags) {
        // Marshals the same way as AddTags: a string plus a Java set, with the same cleanup and
        // keep-alive.
        const string __id = "removeTags.(Ljava/lang/String;Ljava/util/Set;)Lcom/urbanairship/channel/TagGroupsEditor;";
        var native_tagGroup = global::Android.Runtime.JNIEnv.NewString (tagGroup);
        var native_tags = global::Android.Runtime.JavaSet<string?>.ToLocalJniHandle (tags);
        try {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            __args [0] = new global::Java.Interop.JniArgumentValue (native_tagGroup);
            __args [1] = new global::Java.Interop.JniArgumentValue (native_tags);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::UrbanAirship.Channel.TagGroupsEditor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tagGroup);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tags);
            GC.KeepAlive (tags);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.channel']/class[@name='TagGroupsEditor']/method[@name='setTag' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
    [Register("setTag", "(Ljava/lang/String;Ljava/lang/String;)Lcom/urbanairship/channel/TagGroupsEditor;", "GetSetTag_Ljava_lang_String_Ljava_lang_String_Handler")]
    public virtual unsafe global::UrbanAirship.Channel.TagGroupsEditor? SetTag(string? tagGroup, string? tag) {
        // Marshals the same way as AddTag, targeting the Java setTag method.
        const string __id = "setTag.(Ljava/lang/String;Ljava/lang/String;)Lcom/urbanairship/channel/TagGroupsEditor;";
        var native_tagGroup = global::Android.Runtime.JNIEnv.NewString (tagGroup);
        var native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
        try {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            __args [0] = new global::Java.Interop.JniArgumentValue (native_tagGroup);
            __args [1] = new global::Java.Interop.JniArgumentValue (native_tag);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::UrbanAirship.Channel.TagGroupsEditor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tagGroup);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.channel']/class[@name='TagGroupsEditor']/method[@name='setTags' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Set']]"
    [Register("setTags", "(Ljava/lang/String;Ljava/util/Set;)Lcom/urbanairship/channel/TagGroupsEditor;", "GetSetTags_Ljava_lang_String_Ljava_util_Set_Handler")]
    public virtual unsafe global::UrbanAirship.Channel.TagGroupsEditor? SetTags(string? tagGroup, global::System.Collections.Generic.ICollection<string?>? tags) {
        // Marshals the same way as AddTags, targeting the Java setTags method.
        const string __id = "setTags.(Ljava/lang/String;Ljava/util/Set;)Lcom/urbanairship/channel/TagGroupsEditor;";
        var native_tagGroup = global::Android.Runtime.JNIEnv.NewString (tagGroup);
        var native_tags = global::Android.Runtime.JavaSet<string?>.ToLocalJniHandle (tags);
        try {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            __args [0] = new global::Java.Interop.JniArgumentValue (native_tagGroup);
            __args [1] = new global::Java.Interop.JniArgumentValue (native_tags);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::UrbanAirship.Channel.TagGroupsEditor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tagGroup);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tags);
            GC.KeepAlive (tags);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.channel']/class[@name='TagGroupsEditor']/method[@name='apply' and count(parameter)=0]"
    [Register("apply", "()V", "GetApplyHandler")]
    public virtual unsafe void Apply() {
        // The method takes no parameters, so null is passed in place of an argument buffer, and
        // there are no references to release afterwards.
        const string __id = "apply.()V";
        try {
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        } finally {
        }
    }

    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.urbanairship.channel']/class[@name='TagGroupsEditor']/constructor[@name='TagGroupsEditor' and count(parameter)=0]"
    [Register (".ctor", "()V", "")]
    public unsafe TagGroupsEditor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A handle is already attached when Java created the object first and this constructor
        // runs to build its managed peer; returning here avoids creating a second Java instance.
        if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
            return;

        try {
            // Passing the runtime type lets a managed subclass get its own Java wrapper class
            // instantiated instead of the plain Java class, so Java calls reach the subclass
            // overrides.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
            // Binds the new Java object to this managed instance and takes ownership of the local
            // reference before construction is finished.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes the Java construction for the no-argument constructor, now that the handle
            // is bound.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        } finally {
        }
    }

	/// <summary>
	/// Caches the JNI entry point for addTag; it is built on first request and reused afterwards.
	/// </summary>
	static Delegate? cb_addTag_Ljava_lang_String_Ljava_lang_String_;
	/// <summary>
	/// Named in the third Register argument of AddTag; the runtime asks for this delegate when
	/// registering native methods for a managed subclass, and Java calls through it.
	/// </summary>
	static Delegate GetAddTag_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		// CreateDelegate wraps the static callback so exceptions thrown in managed code are caught
		// at the JNI boundary instead of escaping into the native frame.
		if (cb_addTag_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_addTag_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddTag_Ljava_lang_String_Ljava_lang_String_);
		return cb_addTag_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Java passes its environment, the receiving object and both strings as raw handles. The
	/// callback finds the managed peer, converts the strings and runs the virtual AddTag, so an
	/// override takes effect. It then returns the result as a new local reference for Java.
	/// </summary>
	static IntPtr n_AddTag_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tagGroup, IntPtr native_tag)
	{
		// DoNotTransfer leaves the incoming handles owned by the Java caller, so this callback
		// must not delete them.
		global::UrbanAirship.Channel.TagGroupsEditor __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Channel.TagGroupsEditor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var tagGroup = global::Android.Runtime.JNIEnv.GetString (native_tagGroup, JniHandleOwnership.DoNotTransfer)!;
		var tag = global::Android.Runtime.JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer)!;
		var __ret = __this.AddTag (tagGroup, tag);
		// The returned editor becomes a fresh local reference that Java's caller owns from here
		// on.
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
	}

	/// <summary>
	/// Caches the JNI entry point for addTags.
	/// </summary>
	static Delegate? cb_addTags_Ljava_lang_String_Ljava_util_Set_;
	static Delegate GetAddTags_Ljava_lang_String_Ljava_util_Set_Handler ()
	{
		if (cb_addTags_Ljava_lang_String_Ljava_util_Set_ == null)
			cb_addTags_Ljava_lang_String_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddTags_Ljava_lang_String_Ljava_util_Set_);
		return cb_addTags_Ljava_lang_String_Ljava_util_Set_;
	}

	/// <summary>
	/// Java-to-managed path for addTags: it finds the peer, converts the group string and the set,
	/// and runs the virtual AddTags.
	/// </summary>
	static IntPtr n_AddTags_Ljava_lang_String_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tagGroup, IntPtr native_tags)
	{
		global::UrbanAirship.Channel.TagGroupsEditor __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Channel.TagGroupsEditor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var tagGroup = global::Android.Runtime.JNIEnv.GetString (native_tagGroup, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the Java set for managed use; DoNotTransfer leaves the reference with Java.
		var tags = global::Android.Runtime.JavaSet<string?>.FromJniHandle (native_tags, JniHandleOwnership.DoNotTransfer)!;
		var __ret = __this.AddTags (tagGroup, tags);
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
	}

	/// <summary>
	/// Caches the JNI entry point for the protected allowTagGroupChange hook.
	/// </summary>
	static Delegate? cb_allowTagGroupChange_Ljava_lang_String_;
	static Delegate GetAllowTagGroupChange_Ljava_lang_String_Handler ()
	{
		if (cb_allowTagGroupChange_Ljava_lang_String_ == null)
			cb_allowTagGroupChange_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AllowTagGroupChange_Ljava_lang_String_);
		return cb_allowTagGroupChange_Ljava_lang_String_;
	}

	/// <summary>
	/// Lets Java ask a managed override whether a group may change; the bool goes back directly,
	/// with no handle conversion.
	/// </summary>
	static bool n_AllowTagGroupChange_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tagGroup)
	{
		global::UrbanAirship.Channel.TagGroupsEditor __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Channel.TagGroupsEditor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var tagGroup = global::Android.Runtime.JNIEnv.GetString (native_tagGroup, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.AllowTagGroupChange (tagGroup);
		return __ret;
	}

	/// <summary>
	/// Caches the JNI entry point for apply.
	/// </summary>
	static Delegate? cb_apply;
#pragma warning disable 0169
	static Delegate GetApplyHandler ()
	{
		if (cb_apply == null)
			cb_apply = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Apply);
		return cb_apply;
	}

	/// <summary>
	/// Runs the virtual Apply on the managed peer when Java calls apply on an object whose class is
	/// a managed subclass.
	/// </summary>
	static void n_Apply (IntPtr jnienv, IntPtr native__this)
	{
		global::UrbanAirship.Channel.TagGroupsEditor __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Channel.TagGroupsEditor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Apply ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Caches the JNI entry point for the protected onApply hook.
	/// </summary>
	static Delegate? cb_onApply_Ljava_util_List_;
	static Delegate GetOnApply_Ljava_util_List_Handler ()
	{
		if (cb_onApply_Ljava_util_List_ == null)
			cb_onApply_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnApply_Ljava_util_List_);
		return cb_onApply_Ljava_util_List_;
	}

	/// <summary>
	/// Java passes its list of collapsed mutations; the callback wraps it as a managed list without
	/// taking ownership and hands it to the virtual OnApply.
	/// </summary>
	static void n_OnApply_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_collapsedMutations)
	{
		global::UrbanAirship.Channel.TagGroupsEditor __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Channel.TagGroupsEditor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var collapsedMutations = global::Android.Runtime.JavaList<global::UrbanAirship.Channel.TagGroupsMutation?>.FromJniHandle (native_collapsedMutations, JniHandleOwnership.DoNotTransfer)!;
		__this.OnApply (collapsedMutations);
	}

	/// <summary>
	/// Caches the JNI entry point for removeTag.
	/// </summary>
	static Delegate? cb_removeTag_Ljava_lang_String_Ljava_lang_String_;
	static Delegate GetRemoveTag_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_removeTag_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_removeTag_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveTag_Ljava_lang_String_Ljava_lang_String_);
		return cb_removeTag_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed path for removeTag, converting handles the same way as the addTag callback.
	/// </summary>
	static IntPtr n_RemoveTag_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tagGroup, IntPtr native_tag)
	{
		global::UrbanAirship.Channel.TagGroupsEditor __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Channel.TagGroupsEditor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var tagGroup = global::Android.Runtime.JNIEnv.GetString (native_tagGroup, JniHandleOwnership.DoNotTransfer)!;
		var tag = global::Android.Runtime.JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer)!;
		var __ret = __this.RemoveTag (tagGroup, tag);
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
	}

	/// <summary>
	/// Caches the JNI entry point for removeTags.
	/// </summary>
	static Delegate? cb_removeTags_Ljava_lang_String_Ljava_util_Set_;
	static Delegate GetRemoveTags_Ljava_lang_String_Ljava_util_Set_Handler ()
	{
		if (cb_removeTags_Ljava_lang_String_Ljava_util_Set_ == null)
			cb_removeTags_Ljava_lang_String_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveTags_Ljava_lang_String_Ljava_util_Set_);
		return cb_removeTags_Ljava_lang_String_Ljava_util_Set_;
	}

	/// <summary>
	/// Java-to-managed path for removeTags, wrapping the Java set as the addTags callback does.
	/// </summary>
	static IntPtr n_RemoveTags_Ljava_lang_String_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tagGroup, IntPtr native_tags)
	{
		global::UrbanAirship.Channel.TagGroupsEditor __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Channel.TagGroupsEditor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var tagGroup = global::Android.Runtime.JNIEnv.GetString (native_tagGroup, JniHandleOwnership.DoNotTransfer)!;
		var tags = global::Android.Runtime.JavaSet<string?>.FromJniHandle (native_tags, JniHandleOwnership.DoNotTransfer)!;
		var __ret = __this.RemoveTags (tagGroup, tags);
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
	}

	/// <summary>
	/// Caches the JNI entry point for setTag.
	/// </summary>
	static Delegate? cb_setTag_Ljava_lang_String_Ljava_lang_String_;
	static Delegate GetSetTag_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_setTag_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_setTag_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTag_Ljava_lang_String_Ljava_lang_String_);
		return cb_setTag_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed path for setTag, returning the editor as a new local reference.
	/// </summary>
	static IntPtr n_SetTag_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tagGroup, IntPtr native_tag)
	{
		global::UrbanAirship.Channel.TagGroupsEditor __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Channel.TagGroupsEditor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var tagGroup = global::Android.Runtime.JNIEnv.GetString (native_tagGroup, JniHandleOwnership.DoNotTransfer)!;
		var tag = global::Android.Runtime.JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer)!;
		var __ret = __this.SetTag (tagGroup, tag);
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
	}

	/// <summary>
	/// Caches the JNI entry point for setTags.
	/// </summary>
	static Delegate? cb_setTags_Ljava_lang_String_Ljava_util_Set_;
	static Delegate GetSetTags_Ljava_lang_String_Ljava_util_Set_Handler ()
	{
		if (cb_setTags_Ljava_lang_String_Ljava_util_Set_ == null)
			cb_setTags_Ljava_lang_String_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTags_Ljava_lang_String_Ljava_util_Set_);
		return cb_setTags_Ljava_lang_String_Ljava_util_Set_;
	}

	/// <summary>
	/// Java-to-managed path for setTags, wrapping the group string and the Java set without taking
	/// ownership.
	/// </summary>
	static IntPtr n_SetTags_Ljava_lang_String_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tagGroup, IntPtr native_tags)
	{
		global::UrbanAirship.Channel.TagGroupsEditor __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Channel.TagGroupsEditor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var tagGroup = global::Android.Runtime.JNIEnv.GetString (native_tagGroup, JniHandleOwnership.DoNotTransfer)!;
		var tags = global::Android.Runtime.JavaSet<string?>.FromJniHandle (native_tags, JniHandleOwnership.DoNotTransfer)!;
		var __ret = __this.SetTags (tagGroup, tags);
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
	}

	/// <summary>
	/// The new modifier hides the base class_ref; this one yields the Java class handle for this
	/// editor class, as resolved by _members.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returning this class's table makes every invoke above resolve method IDs against the Java
	/// editor class rather than a base class.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// The runtime compares this class handle with the actual object's class to decide whether a
	/// call needs the non-virtual path.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// The managed counterpart of ThresholdClass; a runtime type other than this one marks the
	/// object as a managed subclass.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference; subclasses also need this constructor so the runtime can
	/// build a managed peer for an object that Java created.
	/// </summary>
	protected TagGroupsEditor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Shared by every instance and every method above; static initialization finishes before the
	/// first use, so placing the field at the end of the class has no effect on order.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/urbanairship/channel/TagGroupsEditor", typeof (TagGroupsEditor));
  }
}
