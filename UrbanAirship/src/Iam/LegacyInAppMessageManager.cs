/*
 * Exposes a Java in-app message manager class to managed code through JNI. Each managed member
 * packs its arguments into JNI argument values and calls the matching Java method by name and
 * signature through one shared peer-members table. Static callback delegates let Java calls land
 * on managed overrides. Every call uses a Java handle set either by the public constructor or by
 * the wrapping constructor. Two nested interfaces describe hooks that take a context, a builder
 * and a legacy message and return a builder. Their invoker classes wrap Java objects that
 * implement those hooks, keeping a global class reference and a method ID per instance.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using UrbanAirship.Push;

namespace UrbanAirship.Iam;

/// <summary>
/// Manages the loading/viewing of in-app messaging.
/// </summary>
[Register ("com/urbanairship/iam/LegacyInAppMessageManager", DoNotGenerateAcw=true)]
public class LegacyInAppMessageManager : AirshipComponent {

	/// <summary>
	/// Registered against the Java field of the same name. As a C# const its value is copied into
	/// calling assemblies at build time, so it has to stay equal to the Java field.
	/// </summary>
	[Register ("DEFAULT_BORDER_RADIUS_DP")]
	public const float DefaultBorderRadiusDp = 2f;

	/// <summary>
	/// Registered against the Java field of the same name. Callers embed this value when they
	/// compile, so check it against the Java field before changing it.
	/// </summary>
	[Register ("DEFAULT_PRIMARY_COLOR")]
	public const int DefaultPrimaryColor = -1;

	/// <summary>
	/// Same rule as the other registered constants: it must match the Java field, because callers
	/// embed the value when they compile.
	/// </summary>
	[Register ("DEFAULT_SECONDARY_COLOR")]
	public const int DefaultSecondaryColor = -16777216;

	/// <summary>
	/// One JNI metadata table for the Java class, shared by every instance. It resolves and caches
	/// method IDs from the name-and-signature strings passed to InstanceMethods, so each string
	/// must match the Java declaration exactly or the lookup fails when the call runs.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/iam/LegacyInAppMessageManager", typeof (LegacyInAppMessageManager));

	/// <summary>
	/// Handle of the Java class object. It hides the base class's member of the same name, so code
	/// in this type resolves against this class and not its parent.
	/// </summary>
	internal new static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returns the shared table so base-class machinery does its lookups and dispatch on this Java
	/// class rather than the parent's.
	/// </summary>
	public override unsafe JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Class handle and managed type that the base Java.Lang.Object uses to tell which level of the
	/// hierarchy these bindings belong to. Both come from the same shared table.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java instance that already exists, and transfer says whether the wrapper takes over
	/// the passed JNI reference. The runtime uses it when handing a Java object of this class to
	/// managed code, so it must stay even though nothing here calls it.
	/// </summary>
	protected LegacyInAppMessageManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	/// <summary>
	/// <para>Default constructor</para>
	/// </summary>
	/// <param name="context"><para> application context.</para></param>
	/// <param name="preferenceDataStore"><para> preferenceDataStore.</para></param>
	/// <param name="inAppMessageManager"><para> inAppMessageManager.</para></param>
	/// <param name="analytics"><para> Analytics.</para></param>
	/// <java-name>&lt;init&gt;</java-name>
	[Register (".ctor", "(Landroid/content/Context;Lcom/urbanairship/PreferenceDataStore;Lcom/urbanairship/iam/InAppMessageManager;Lcom/urbanairship/analytics/Analytics;)V", "")]
	public unsafe LegacyInAppMessageManager (global::Android.Content.Context? context, global::UrbanAirship.PreferenceDataStore? preferenceDataStore, global::UrbanAirship.Iam.InAppMessageManager? inAppMessageManager, global::UrbanAirship.Analytics.AnalyticsClass? analytics)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{

		// A non-zero handle at this point means the Java object was created first and is
		// activating this managed peer. Creating a second Java instance here would leave one of
		// them orphaned, so the constructor returns.
		if (Handle != IntPtr.Zero)
			return;

		// JNI signature of the four-argument Java constructor. It is used to look the constructor
		// up, so it must match the Java declaration character for character.
		const string __id = "(Landroid/content/Context;Lcom/urbanairship/PreferenceDataStore;Lcom/urbanairship/iam/InAppMessageManager;Lcom/urbanairship/analytics/Analytics;)V";
		try {
			// The four arguments live on the stack only for this call. A null managed argument
			// becomes a null JNI reference rather than throwing. A non-null one must derive from
			// Java.Lang.Object, or the cast throws InvalidCastException.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((preferenceDataStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preferenceDataStore).Handle);
			__args [2] = new JniArgumentValue ((inAppMessageManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inAppMessageManager).Handle);
			__args [3] = new JniArgumentValue ((analytics == null) ? IntPtr.Zero : ((global::Java.Lang.Object) analytics).Handle);
			// Passing GetType() lets a managed subclass be backed by its own Java subclass instead
			// of the base Java class. This step only allocates the Java object;
			// FinishCreateInstance then runs its constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The handle is set before the Java constructor runs, so any callback Java makes into
			// managed code during construction finds this peer. TransferLocalRef makes this object
			// the owner of the new reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Keeps each argument's wrapper reachable until the JNI call returns. Without this, a
			// collection could release a Java reference while the constructor is still reading its
			// raw handle.
			GC.KeepAlive (context);
			GC.KeepAlive (preferenceDataStore);
			GC.KeepAlive (inAppMessageManager);
			GC.KeepAlive (analytics);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Delegate created the first time the runtime asks for it. Keeping it in a static field means
	/// repeated native-method registration reuses one instance, and the delegate is not collected
	/// while Java still points at it.
	/// </summary>
	static Delegate? cb_getDisplayAsapEnabled;

	/// <summary>
	/// Named in the getter's Register attribute. The runtime calls it when registering native
	/// methods for a managed subclass, so that Java calls to the getter reach the managed property.
	/// </summary>
	static Delegate GetGetDisplayAsapEnabledHandler ()
	{
		if (cb_getDisplayAsapEnabled == null)
			cb_getDisplayAsapEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetDisplayAsapEnabled);
		return cb_getDisplayAsapEnabled;
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Platform/Lint have different ideas on this one.")]
	static bool n_GetDisplayAsapEnabled (IntPtr jnienv, IntPtr native__this)
	{
		// Finds the managed peer for the Java this pointer without taking ownership of the
		// reference, which belongs to the JNI caller. The property read is virtual, so an override
		// in a managed subclass runs.
		var __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Iam.LegacyInAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.DisplayAsapEnabled;
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Cached setter bridge delegate, kept alive by the static field in the same way as the
	/// getter's.
	/// </summary>
	static Delegate? cb_setDisplayAsapEnabled_Z;

	/// <summary>
	/// Named in the setter's Register attribute and used the same way as the getter handler.
	/// </summary>
	static Delegate GetSetDisplayAsapEnabled_ZHandler ()
	{
		if (cb_setDisplayAsapEnabled_Z == null)
			cb_setDisplayAsapEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDisplayAsapEnabled_Z);
		return cb_setDisplayAsapEnabled_Z;
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Platform/Lint have different ideas on this one.")]
	static void n_SetDisplayAsapEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
	{
		// Same peer lookup as the getter bridge. The JNI boolean arrives already converted, and
		// writing through the virtual property sends it to a managed override when one exists.
		var __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Iam.LegacyInAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.DisplayAsapEnabled = enabled;
	}
#pragma warning restore 0169

	/// <summary>
	/// Every read and write goes straight to the Java getter and setter. Nothing is cached on the
	/// managed side, so reads reflect the Java object's current state.
	/// </summary>
	public virtual unsafe bool DisplayAsapEnabled {
		[Register ("getDisplayAsapEnabled", "()Z", "GetGetDisplayAsapEnabledHandler")]
		get {
			const string __id = "getDisplayAsapEnabled.()Z";
			try {
				// The peer-members table compares this object's runtime type with the declaring
				// type. It makes a virtual Java call for this exact type and a non-virtual one for
				// a managed subclass, so an override that calls base does not re-enter itself.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		[Register ("setDisplayAsapEnabled", "(Z)V", "GetSetDisplayAsapEnabled_ZHandler")]
		set {
			const string __id = "setDisplayAsapEnabled.(Z)V";
			try {
				// One stack slot carries the boolean. The finally block is empty because a value
				// argument needs no keep-alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached bridge delegate for Java calls to onPushReceived, kept static so it outlives any
	/// native registration that uses it.
	/// </summary>
	static Delegate? cb_onPushReceived_Lcom_urbanairship_push_PushMessage_;

	/// <summary>
	/// Named in OnPushReceived's Register attribute, for routing Java calls to a managed override.
	/// </summary>
	static Delegate GetOnPushReceived_Lcom_urbanairship_push_PushMessage_Handler ()
	{
		if (cb_onPushReceived_Lcom_urbanairship_push_PushMessage_ == null)
			cb_onPushReceived_Lcom_urbanairship_push_PushMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPushReceived_Lcom_urbanairship_push_PushMessage_);
		return cb_onPushReceived_Lcom_urbanairship_push_PushMessage_;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.iam']/class[@name='LegacyInAppMessageManager']/method[@name='onPushReceived' and count(parameter)=1 and parameter[1][@type='com.urbanairship.push.PushMessage']]"
	[Register ("onPushReceived", "(Lcom/urbanairship/push/PushMessage;)V", "GetOnPushReceived_Lcom_urbanairship_push_PushMessage_Handler")]
	public virtual unsafe void OnPushReceived (global::UrbanAirship.Push.PushMessage? push)
	{
		// Forwards the push to the Java method. A null push arrives there as a null reference, and
		// a non-null one must be a Java.Lang.Object wrapper for the cast below.
		const string __id = "onPushReceived.(Lcom/urbanairship/push/PushMessage;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((push == null) ? IntPtr.Zero : ((global::Java.Lang.Object) push).Handle);
			// Dispatch follows the same virtual or non-virtual choice as the property getter,
			// based on this object's runtime type.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the push wrapper alive until Java has finished with the raw handle for this
			// call.
			GC.KeepAlive (push);
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Platform/Lint have different ideas on this one.")]
	static void n_OnPushReceived_Lcom_urbanairship_push_PushMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_push)
	{
		// Reaches the managed instance from the Java this pointer and wraps the push without
		// taking ownership. A null Java push becomes null and is passed on unchanged.
		var __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Iam.LegacyInAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var push = global::Java.Lang.Object.GetObject<global::UrbanAirship.Push.PushMessage> (native_push, JniHandleOwnership.DoNotTransfer);
		// Virtual call, so a managed subclass's OnPushReceived override runs when Java invokes the
		// method.
		__this.OnPushReceived (push);
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached bridge delegate for Java calls to onPushResponse.
	/// </summary>
	static Delegate? cb_onPushResponse_Lcom_urbanairship_push_PushMessage_;

	/// <summary>
	/// Named in OnPushResponse's Register attribute and created the first time it is requested.
	/// </summary>
	static Delegate GetOnPushResponse_Lcom_urbanairship_push_PushMessage_Handler ()
	{
		if (cb_onPushResponse_Lcom_urbanairship_push_PushMessage_ == null)
			cb_onPushResponse_Lcom_urbanairship_push_PushMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPushResponse_Lcom_urbanairship_push_PushMessage_);
		return cb_onPushResponse_Lcom_urbanairship_push_PushMessage_;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.iam']/class[@name='LegacyInAppMessageManager']/method[@name='onPushResponse' and count(parameter)=1 and parameter[1][@type='com.urbanairship.push.PushMessage']]"
	[Register ("onPushResponse", "(Lcom/urbanairship/push/PushMessage;)V", "GetOnPushResponse_Lcom_urbanairship_push_PushMessage_Handler")]
	public virtual unsafe void OnPushResponse (global::UrbanAirship.Push.PushMessage? push)
	{
		// Same pattern as OnPushReceived, but bound to the response method's signature. A null
		// push is sent as a null reference.
		const string __id = "onPushResponse.(Lcom/urbanairship/push/PushMessage;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((push == null) ? IntPtr.Zero : ((global::Java.Lang.Object) push).Handle);
			// The table picks a virtual or non-virtual call from this object's runtime type, as
			// the other forwarding members do.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the argument reachable for the length of the JNI call.
			GC.KeepAlive (push);
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Platform/Lint have different ideas on this one.")]
	static void n_OnPushResponse_Lcom_urbanairship_push_PushMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_push)
	{
		// Wraps the Java this pointer and the push argument without taking ownership of either
		// reference.
		var __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Iam.LegacyInAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var push = global::Java.Lang.Object.GetObject<global::UrbanAirship.Push.PushMessage> (native_push, JniHandleOwnership.DoNotTransfer);
		// Virtual call, so a managed override of OnPushResponse receives pushes that Java reports.
		__this.OnPushResponse (push);
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached bridge delegate for Java calls to setMessageBuilderExtender.
	/// </summary>
	static Delegate? cb_setMessageBuilderExtender_Lcom_urbanairship_iam_LegacyInAppMessageManager_MessageBuilderExtender_;

	/// <summary>
	/// Named in SetMessageBuilderExtender's Register attribute and used when a managed subclass
	/// overrides that method.
	/// </summary>
	static Delegate GetSetMessageBuilderExtender_Lcom_urbanairship_iam_LegacyInAppMessageManager_MessageBuilderExtender_Handler ()
	{
		if (cb_setMessageBuilderExtender_Lcom_urbanairship_iam_LegacyInAppMessageManager_MessageBuilderExtender_ == null)
			cb_setMessageBuilderExtender_Lcom_urbanairship_iam_LegacyInAppMessageManager_MessageBuilderExtender_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMessageBuilderExtender_Lcom_urbanairship_iam_LegacyInAppMessageManager_MessageBuilderExtender_);
		return cb_setMessageBuilderExtender_Lcom_urbanairship_iam_LegacyInAppMessageManager_MessageBuilderExtender_;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.iam']/class[@name='LegacyInAppMessageManager']/method[@name='setMessageBuilderExtender' and count(parameter)=1 and parameter[1][@type='com.urbanairship.iam.LegacyInAppMessageManager.MessageBuilderExtender']]"
	[Register ("setMessageBuilderExtender", "(Lcom/urbanairship/iam/LegacyInAppMessageManager$MessageBuilderExtender;)V", "GetSetMessageBuilderExtender_Lcom_urbanairship_iam_LegacyInAppMessageManager_MessageBuilderExtender_Handler")]
	public virtual unsafe void SetMessageBuilderExtender (global::UrbanAirship.Iam.LegacyInAppMessageManager.IMessageBuilderExtender? messageBuilderExtender)
	{
		// Hands the extender to the Java method. Null is sent as a null reference rather than
		// rejected here.
		const string __id = "setMessageBuilderExtender.(Lcom/urbanairship/iam/LegacyInAppMessageManager$MessageBuilderExtender;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast to Java.Lang.Object throws InvalidCastException if the extender implements
			// the interface without deriving from Java.Lang.Object, because only such objects
			// carry a Java handle.
			__args [0] = new JniArgumentValue ((messageBuilderExtender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) messageBuilderExtender).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Only covers the call itself. This class keeps no managed reference to the extender
			// afterwards.
			GC.KeepAlive (messageBuilderExtender);
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Platform/Lint have different ideas on this one.")]
	static void n_SetMessageBuilderExtender_Lcom_urbanairship_iam_LegacyInAppMessageManager_MessageBuilderExtender_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageBuilderExtender)
	{
		// Finds the managed peer of the Java this pointer without taking ownership.
		var __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Iam.LegacyInAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The Java extender may be a plain Java object. Its Register attribute names
		// IMessageBuilderExtenderInvoker as the wrapper for such objects.
		var messageBuilderExtender = global::Java.Lang.Object.GetObject<global::UrbanAirship.Iam.LegacyInAppMessageManager.IMessageBuilderExtender> (native_messageBuilderExtender, JniHandleOwnership.DoNotTransfer);
		__this.SetMessageBuilderExtender (messageBuilderExtender);
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached bridge delegate for Java calls to setScheduleBuilderExtender.
	/// </summary>
	static Delegate? cb_setScheduleBuilderExtender_Lcom_urbanairship_iam_LegacyInAppMessageManager_ScheduleInfoBuilderExtender_;

	/// <summary>
	/// Named in SetScheduleBuilderExtender's Register attribute and created on first request.
	/// </summary>
	static Delegate GetSetScheduleBuilderExtender_Lcom_urbanairship_iam_LegacyInAppMessageManager_ScheduleInfoBuilderExtender_Handler ()
	{
		if (cb_setScheduleBuilderExtender_Lcom_urbanairship_iam_LegacyInAppMessageManager_ScheduleInfoBuilderExtender_ == null)
			cb_setScheduleBuilderExtender_Lcom_urbanairship_iam_LegacyInAppMessageManager_ScheduleInfoBuilderExtender_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScheduleBuilderExtender_Lcom_urbanairship_iam_LegacyInAppMessageManager_ScheduleInfoBuilderExtender_);
		return cb_setScheduleBuilderExtender_Lcom_urbanairship_iam_LegacyInAppMessageManager_ScheduleInfoBuilderExtender_;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.iam']/class[@name='LegacyInAppMessageManager']/method[@name='setScheduleBuilderExtender' and count(parameter)=1 and parameter[1][@type='com.urbanairship.iam.LegacyInAppMessageManager.ScheduleInfoBuilderExtender']]"
	[Register ("setScheduleBuilderExtender", "(Lcom/urbanairship/iam/LegacyInAppMessageManager$ScheduleInfoBuilderExtender;)V", "GetSetScheduleBuilderExtender_Lcom_urbanairship_iam_LegacyInAppMessageManager_ScheduleInfoBuilderExtender_Handler")]
	public virtual unsafe void SetScheduleBuilderExtender (global::UrbanAirship.Iam.LegacyInAppMessageManager.IScheduleInfoBuilderExtender? scheduleBuilderExtender)
	{
		// Passes the schedule extender to the Java method. Null becomes a null reference, as it
		// does for the message extender.
		const string __id = "setScheduleBuilderExtender.(Lcom/urbanairship/iam/LegacyInAppMessageManager$ScheduleInfoBuilderExtender;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same cast rule as the message extender: an implementation must derive from
			// Java.Lang.Object, or this throws InvalidCastException.
			__args [0] = new JniArgumentValue ((scheduleBuilderExtender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scheduleBuilderExtender).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the extender reachable only until the Java call returns.
			GC.KeepAlive (scheduleBuilderExtender);
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Platform/Lint have different ideas on this one.")]
	static void n_SetScheduleBuilderExtender_Lcom_urbanairship_iam_LegacyInAppMessageManager_ScheduleInfoBuilderExtender_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleBuilderExtender)
	{
		// Finds the managed peer of the Java this pointer without taking ownership of the
		// reference.
		var __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Iam.LegacyInAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A plain Java implementation is wrapped through IScheduleInfoBuilderExtenderInvoker, as
		// named in the interface's Register attribute.
		var scheduleBuilderExtender = global::Java.Lang.Object.GetObject<global::UrbanAirship.Iam.LegacyInAppMessageManager.IScheduleInfoBuilderExtender> (native_scheduleBuilderExtender, JniHandleOwnership.DoNotTransfer);
		__this.SetScheduleBuilderExtender (scheduleBuilderExtender);
	}

	/// <summary>
	/// A message builder extender that can extend the generated InAppMessage from a LegacyInAppMessage
	/// </summary>
	[Register ("com/urbanairship/iam/LegacyInAppMessageManager$MessageBuilderExtender", "", "UrbanAirship.Iam.LegacyInAppMessageManager/IMessageBuilderExtenderInvoker")]
	public interface IMessageBuilderExtender : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.iam']/class[@name='LegacyInAppMessageManager.MessageBuilderExtender']/method[@name='extend' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.urbanairship.iam.InAppMessage.Builder'] and parameter[3][@type='com.urbanairship.iam.LegacyInAppMessage']]"
		[Register ("extend", "(Landroid/content/Context;Lcom/urbanairship/iam/InAppMessage$Builder;Lcom/urbanairship/iam/LegacyInAppMessage;)Lcom/urbanairship/iam/InAppMessage$Builder;", "GetExtend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessage_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_Handler:UrbanAirship.Iam.LegacyInAppMessageManager/IMessageBuilderExtenderInvoker, PelroFen.Android.Core")]
		global::UrbanAirship.Iam.InAppMessage.Builder? Extend (global::Android.Content.Context p0, global::UrbanAirship.Iam.InAppMessage.Builder p1, global::UrbanAirship.Iam.LegacyInAppMessage p2);
	}

	/// <summary>
	/// A schedule info builder extender that can extend the generated InAppMessageScheduleInfo from a LegacyInAppMessage
	/// </summary>
	[Register ("com/urbanairship/iam/LegacyInAppMessageManager$ScheduleInfoBuilderExtender", "", "UrbanAirship.Iam.LegacyInAppMessageManager/IScheduleInfoBuilderExtenderInvoker")]
	public interface IScheduleInfoBuilderExtender : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.iam']/class[@name='LegacyInAppMessageManager.ScheduleInfoBuilderExtender']/method[@name='extend' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.urbanairship.iam.InAppMessageScheduleInfo.Builder'] and parameter[3][@type='com.urbanairship.iam.LegacyInAppMessage']]"
		[Register ("extend", "(Landroid/content/Context;Lcom/urbanairship/iam/InAppMessageScheduleInfo$Builder;Lcom/urbanairship/iam/LegacyInAppMessage;)Lcom/urbanairship/iam/InAppMessageScheduleInfo$Builder;", "GetExtend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessageScheduleInfo_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_Handler:UrbanAirship.Iam.LegacyInAppMessageManager/IScheduleInfoBuilderExtenderInvoker, PelroFen.Android.Core")]
		global::UrbanAirship.Iam.InAppMessageScheduleInfo.Builder? Extend (global::Android.Content.Context p0, global::UrbanAirship.Iam.InAppMessageScheduleInfo.Builder p1, global::UrbanAirship.Iam.LegacyInAppMessage p2);
	}

	/// <summary>
	/// A message builder extender that can extend the generated InAppMessage from a LegacyInAppMessage
	/// </summary>
	[Register ("com/urbanairship/iam/LegacyInAppMessageManager$MessageBuilderExtender", DoNotGenerateAcw = true)]
	internal class IMessageBuilderExtenderInvoker : global::Java.Lang.Object, IMessageBuilderExtender {
		/// <summary>
		/// JNI metadata for the interface type itself. Here it supplies the class handle that
		/// Validate checks wrapped objects against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/iam/LegacyInAppMessageManager$MessageBuilderExtender", typeof (IMessageBuilderExtenderInvoker));

		/// <summary>
		/// Class handle of the interface, used only by Validate. It is distinct from class_ref,
		/// which holds the wrapped object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Exposes the interface's table to the base-class machinery.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class of the wrapped object, so the threshold is that class and not
		/// the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. This instance owns it, releases
		/// it in Dispose, and it is zero after disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides Java.Lang.Object.GetObject so callers get the interface type back. An existing
		/// managed peer for the handle is reused, and a zero handle yields null despite the
		/// non-nullable return type.
		/// </summary>
		public static new IMessageBuilderExtender GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::UrbanAirship.Iam.LegacyInAppMessageManager.IMessageBuilderExtender> (handle, transfer)!;
		}

		/// <summary>
		/// Runs inside the base-constructor argument, before the handle is stored. An object that
		/// does not implement the Java interface is rejected with InvalidCastException naming its
		/// actual class, and no wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.urbanairship.iam.LegacyInAppMessageManager.MessageBuilderExtender"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal and zeroes it, so a second
		/// Dispose skips the delete rather than freeing it twice. The cached method ID needs no
		/// release under JNI.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// After validation, the object's class is fetched and promoted to a global reference that
		/// survives this JNI frame. The temporary local reference is then deleted so it does not
		/// sit in the local-reference table.
		/// </summary>
		public IMessageBuilderExtenderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr jclass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jclass);
			JNIEnv.DeleteLocalRef (jclass);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to extend on a managed implementation. It is created on first
		/// request and kept static so Java never points at a collected delegate.
		/// </summary>
		static Delegate? cb_extend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessage_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_;
#pragma warning restore 0169

		/// <summary>
		/// Named in the interface method's Register attribute. The runtime asks for it when a
		/// managed class implementing the interface must receive calls from Java.
		/// </summary>
		static Delegate GetExtend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessage_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_Handler ()
		{
			if (cb_extend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessage_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_ == null)
				cb_extend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessage_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Extend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessage_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_);
			return cb_extend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessage_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_;
		}

		/// <summary>
		/// Entry point when Java calls extend on a managed implementation. Each argument is wrapped
		/// without taking ownership, and because of the null-forgiving operators a null Java
		/// argument reaches the implementation as null despite the non-nullable parameter types.
		/// </summary>
		static IntPtr n_Extend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessage_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::UrbanAirship.Iam.LegacyInAppMessageManager.IMessageBuilderExtender __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Iam.LegacyInAppMessageManager.IMessageBuilderExtender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::UrbanAirship.Iam.InAppMessage.Builder p1 = global::Java.Lang.Object.GetObject<global::UrbanAirship.Iam.InAppMessage.Builder> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::UrbanAirship.Iam.LegacyInAppMessage p2 = global::Java.Lang.Object.GetObject<global::UrbanAirship.Iam.LegacyInAppMessage> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::UrbanAirship.Iam.InAppMessage.Builder? __ret = __this.Extend (p0, p1, p2);
			// Returns a new local reference for Java to own, or zero when the implementation
			// returned null. The managed builder keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Method ID resolved on the first call and reused afterwards. It stays valid while the
		/// class is loaded, and the global class reference keeps it loaded.
		/// </summary>
		IntPtr id_extend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessage_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.iam']/class[@name='LegacyInAppMessageManager.MessageBuilderExtender']/method[@name='extend' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.urbanairship.iam.InAppMessage.Builder'] and parameter[3][@type='com.urbanairship.iam.LegacyInAppMessage']]"
		public unsafe global::UrbanAirship.Iam.InAppMessage.Builder? Extend (global::Android.Content.Context p0, global::UrbanAirship.Iam.InAppMessage.Builder p1, global::UrbanAirship.Iam.LegacyInAppMessage p2)
		{
			// The lookup uses the concrete class held in class_ref, not the interface. The
			// signature string must match the Java interface method exactly or the lookup fails.
			if (id_extend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessage_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_ == IntPtr.Zero)
				id_extend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessage_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_ = JNIEnv.GetMethodID (class_ref, "extend", "(Landroid/content/Context;Lcom/urbanairship/iam/InAppMessage$Builder;Lcom/urbanairship/iam/LegacyInAppMessage;)Lcom/urbanairship/iam/InAppMessage$Builder;");
			// The context goes in as a raw handle, with null becoming zero. The builder and the
			// message go through JValue's object conversion.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The call is made on the wrapped object's handle, and CallObjectMethod returns a
			// local reference. TransferLocalRef hands that reference to the resulting wrapper, and
			// a null result from Java comes back as null.
			return global::Java.Lang.Object.GetObject<global::UrbanAirship.Iam.InAppMessage.Builder> (JNIEnv.CallObjectMethod  (Handle, id_extend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessage_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

	/// <summary>
	/// A schedule info builder extender that can extend the generated InAppMessageScheduleInfo from a LegacyInAppMessage
	/// </summary>
	[Register ("com/urbanairship/iam/LegacyInAppMessageManager$ScheduleInfoBuilderExtender", DoNotGenerateAcw = true)]
	internal class IScheduleInfoBuilderExtenderInvoker : global::Java.Lang.Object, IScheduleInfoBuilderExtender {
		/// <summary>
		/// Interface metadata for the schedule-info hook. It is used, as in the message invoker, to
		/// validate wrapped handles.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/iam/LegacyInAppMessageManager$ScheduleInfoBuilderExtender", typeof (IScheduleInfoBuilderExtenderInvoker));

		/// <summary>
		/// Interface class handle that Validate tests wrapped objects against.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold is the wrapped object's concrete class, captured in the constructor.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Owned global reference to the concrete class. It is released and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the interface view of a handle. A zero handle gives null even though the return
		/// type says otherwise.
		/// </summary>
		public static new IScheduleInfoBuilderExtender GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::UrbanAirship.Iam.LegacyInAppMessageManager.IScheduleInfoBuilderExtender> (handle, transfer)!;
		}

		/// <summary>
		/// Rejects handles whose object is not a Java ScheduleInfoBuilderExtender before any
		/// wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.urbanairship.iam.LegacyInAppMessageManager.ScheduleInfoBuilderExtender"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference once and then clears it, so repeated disposal is harmless.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validates first, then swaps the temporary local class reference for a global one kept
		/// for the life of the wrapper.
		/// </summary>
		public IScheduleInfoBuilderExtenderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr jclass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jclass);
			JNIEnv.DeleteLocalRef (jclass);
		}

#pragma warning disable 0169
		/// <summary>
		/// Static delegate for Java-to-managed calls of the schedule extend method, created lazily.
		/// </summary>
		static Delegate? cb_extend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessageScheduleInfo_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_;
#pragma warning restore 0169

		/// <summary>
		/// Referenced from the interface method's Register attribute for managed implementations
		/// called from Java.
		/// </summary>
		static Delegate GetExtend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessageScheduleInfo_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_Handler ()
		{
			if (cb_extend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessageScheduleInfo_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_ == null)
				cb_extend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessageScheduleInfo_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Extend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessageScheduleInfo_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_);
			return cb_extend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessageScheduleInfo_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_;
		}

		/// <summary>
		/// Wraps all Java arguments without taking ownership and calls the managed Extend. A null
		/// returned there reaches Java as a null reference.
		/// </summary>
		static IntPtr n_Extend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessageScheduleInfo_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::UrbanAirship.Iam.LegacyInAppMessageManager.IScheduleInfoBuilderExtender __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Iam.LegacyInAppMessageManager.IScheduleInfoBuilderExtender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::UrbanAirship.Iam.InAppMessageScheduleInfo.Builder p1 = global::Java.Lang.Object.GetObject<global::UrbanAirship.Iam.InAppMessageScheduleInfo.Builder> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::UrbanAirship.Iam.LegacyInAppMessage p2 = global::Java.Lang.Object.GetObject<global::UrbanAirship.Iam.LegacyInAppMessage> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::UrbanAirship.Iam.InAppMessageScheduleInfo.Builder? __ret = __this.Extend (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Per-instance cache of the extend method ID, filled on the first call.
		/// </summary>
		IntPtr id_extend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessageScheduleInfo_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.iam']/class[@name='LegacyInAppMessageManager.ScheduleInfoBuilderExtender']/method[@name='extend' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.urbanairship.iam.InAppMessageScheduleInfo.Builder'] and parameter[3][@type='com.urbanairship.iam.LegacyInAppMessage']]"
		public unsafe global::UrbanAirship.Iam.InAppMessageScheduleInfo.Builder? Extend (global::Android.Content.Context p0, global::UrbanAirship.Iam.InAppMessageScheduleInfo.Builder p1, global::UrbanAirship.Iam.LegacyInAppMessage p2)
		{
			// Resolved against the wrapped object's class using the schedule-info builder
			// signature. A mismatch with the Java declaration would make the lookup fail.
			if (id_extend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessageScheduleInfo_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_ == IntPtr.Zero)
				id_extend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessageScheduleInfo_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_ = JNIEnv.GetMethodID (class_ref, "extend", "(Landroid/content/Context;Lcom/urbanairship/iam/InAppMessageScheduleInfo$Builder;Lcom/urbanairship/iam/LegacyInAppMessage;)Lcom/urbanairship/iam/InAppMessageScheduleInfo$Builder;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Calls Java, then wraps the returned local reference and takes ownership of it. A
			// null result maps to null.
			return global::Java.Lang.Object.GetObject<global::UrbanAirship.Iam.InAppMessageScheduleInfo.Builder> (JNIEnv.CallObjectMethod  (Handle, id_extend_Landroid_content_Context_Lcom_urbanairship_iam_InAppMessageScheduleInfo_Builder_Lcom_urbanairship_iam_LegacyInAppMessage_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

}
