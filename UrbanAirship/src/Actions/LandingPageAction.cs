/*
 * Wraps the Java LandingPageAction class for C#. Every member forwards to the Java object through
 * JNI, and each virtual Java method also has a static callback path so Java can call a C#
 * override. All members share the one static _members table, which resolves the Java class, its
 * fields and its methods by "name.signature" keys and caches them. Outgoing calls pack arguments
 * into a stack buffer, invoke the Java method, wrap the returned local reference and keep managed
 * arguments alive until the call returns. Incoming callbacks turn the JNI handles into managed
 * wrappers, call the virtual C# member and return its result as a new local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Actions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='LandingPageAction']"
	[global::Android.Runtime.Register ("com/urbanairship/actions/LandingPageAction", DoNotGenerateAcw=true)]
	public class LandingPageAction : global::UrbanAirship.Actions.Action {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='LandingPageAction']/field[@name='DEFAULT_BORDER_RADIUS']"
		[Register ("DEFAULT_BORDER_RADIUS")]
		public static float DefaultBorderRadius {
			// Reads the Java static float field on every access and caches nothing, so a value
			// written from Java shows up at once. The key is the field name plus the JNI type code
			// for float.
			get {
				const string __id = "DEFAULT_BORDER_RADIUS.F";

				return _members.StaticFields.GetSingleValue (__id);
			}
			// Writes the Java static field itself, so every reader of that field sees the new
			// value, Java code included.
			set {
				const string __id = "DEFAULT_BORDER_RADIUS.F";

				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='LandingPageAction']/field[@name='DEFAULT_REGISTRY_NAME']"
		[Register ("DEFAULT_REGISTRY_NAME")]
		public const string DefaultRegistryName = "landing_page_action";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='LandingPageAction']/field[@name='DEFAULT_REGISTRY_SHORT_NAME']"
		[Register ("DEFAULT_REGISTRY_SHORT_NAME")]
		public const string DefaultRegistryShortName = "^p";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='LandingPageAction']/field[@name='URL_KEY']"
		[Register ("URL_KEY")]
		public const string UrlKey = "url";

		/// <summary>
		/// Shared by every member below. It binds to the Java class by its JNI name and caches each
		/// field and method ID under its __id key, so each lookup is done once.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/actions/LandingPageAction", typeof (LandingPageAction));

		/// <summary>
		/// Raw JNI handle of the Java class that _members resolved.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper layer stands for. The binding runtime compares them with the
		/// runtime type to choose between a virtual and a non-virtual Java call, so a C# override
		/// that calls its base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Is the managed type bound to _members, which is LandingPageAction even when the instance
		/// is a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer argument
		/// says whether this wrapper takes over the given JNI reference or leaves it with the
		/// caller.
		/// </summary>
		protected LandingPageAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='LandingPageAction']/constructor[@name='LandingPageAction' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LandingPageAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creates the Java peer in three steps. The base call passed a zero handle, so no Java
			// object exists yet at this point.
			const string __id = "()V";

			// A handle is already set when a derived constructor or the runtime has bound this
			// instance first. Returning here avoids creating a second Java object for the same
			// wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets the binding construct the Java class registered for a
			// C# subclass rather than LandingPageAction itself.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands the new local reference to this wrapper, which keeps a global
			// reference in its place.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the pairing of this C# object with its Java peer, so later callbacks from
			// Java resolve to this instance.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Built on first request and then reused, so the native callback keeps pointing at one
		/// delegate that stays reachable.
		/// </summary>
		static Delegate cb_getBorderRadius;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute and requested when native methods are
		/// registered for a C# subclass that overrides BorderRadius. CreateDelegate wraps the
		/// method so that a managed exception is passed back to Java instead of crossing JNI
		/// unhandled.
		/// </summary>
		static Delegate GetGetBorderRadiusHandler ()
		{
			if (cb_getBorderRadius == null)
				cb_getBorderRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetBorderRadius);
			return cb_getBorderRadius;
		}

		/// <summary>
		/// Java entry point. It finds the C# wrapper for the Java this without taking the
		/// reference, which the caller still owns, and reads the virtual BorderRadius, so a C#
		/// override supplies the float.
		/// </summary>
		static float n_GetBorderRadius (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.LandingPageAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BorderRadius;
		}
#pragma warning restore 0169

		static Delegate cb_setBorderRadius_F;
#pragma warning disable 0169
		static Delegate GetSetBorderRadius_FHandler ()
		{
			if (cb_setBorderRadius_F == null)
				cb_setBorderRadius_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetBorderRadius_F);
			return cb_setBorderRadius_F;
		}

		/// <summary>
		/// Same lookup as the getter callback. The float arrives by value and is written through
		/// the virtual setter.
		/// </summary>
		static void n_SetBorderRadius_F (IntPtr jnienv, IntPtr native__this, float borderRadius)
		{
			var __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.LandingPageAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BorderRadius = borderRadius;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each access crosses into Java and neither side caches the value. The getter calls
		/// getBorderRadius and the setter calls setBorderRadius.
		/// </summary>
		public virtual unsafe float BorderRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='LandingPageAction']/method[@name='getBorderRadius' and count(parameter)=0]"
			[Register ("getBorderRadius", "()F", "GetGetBorderRadiusHandler")]
			get {
				const string __id = "getBorderRadius.()F";
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='LandingPageAction']/method[@name='setBorderRadius' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setBorderRadius", "(F)V", "GetSetBorderRadius_FHandler")]
			set {
				const string __id = "setBorderRadius.(F)V";
				// A single float goes in a one-slot stack buffer by value, so no managed object
				// has to be kept alive afterward.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_createScheduleInfo_Landroid_net_Uri_Lcom_urbanairship_actions_ActionArguments_;
#pragma warning disable 0169
		static Delegate GetCreateScheduleInfo_Landroid_net_Uri_Lcom_urbanairship_actions_ActionArguments_Handler ()
		{
			if (cb_createScheduleInfo_Landroid_net_Uri_Lcom_urbanairship_actions_ActionArguments_ == null)
				cb_createScheduleInfo_Landroid_net_Uri_Lcom_urbanairship_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateScheduleInfo_Landroid_net_Uri_Lcom_urbanairship_actions_ActionArguments_);
			return cb_createScheduleInfo_Landroid_net_Uri_Lcom_urbanairship_actions_ActionArguments_;
		}

		/// <summary>
		/// Callback for Java's createScheduleInfo. Both arguments arrive as borrowed handles and
		/// are wrapped without taking ownership, and a zero handle becomes null. The C# result goes
		/// back as a fresh local reference owned by Java, and a null result becomes a zero handle.
		/// </summary>
		static IntPtr n_CreateScheduleInfo_Landroid_net_Uri_Lcom_urbanairship_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_arguments)
		{
			var __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.LandingPageAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			var arguments = global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.ActionArguments> (native_arguments, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateScheduleInfo (uri, arguments));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='LandingPageAction']/method[@name='createScheduleInfo' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='com.urbanairship.actions.ActionArguments']]"
		[Register ("createScheduleInfo", "(Landroid/net/Uri;Lcom/urbanairship/actions/ActionArguments;)Lcom/urbanairship/iam/InAppMessageScheduleInfo;", "GetCreateScheduleInfo_Landroid_net_Uri_Lcom_urbanairship_actions_ActionArguments_Handler")]
		protected virtual unsafe global::UrbanAirship.Iam.InAppMessageScheduleInfo CreateScheduleInfo (global::Android.Net.Uri uri, global::UrbanAirship.Actions.ActionArguments arguments)
		{
			// Calls Java createScheduleInfo with the Uri and the arguments and wraps the schedule
			// info it returns.
			const string __id = "createScheduleInfo.(Landroid/net/Uri;Lcom/urbanairship/actions/ActionArguments;)Lcom/urbanairship/iam/InAppMessageScheduleInfo;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null C# argument is sent as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
			__args [1] = new JniArgumentValue ((arguments == null) ? IntPtr.Zero : arguments.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The wrapper takes ownership of the returned local reference. A zero handle gives
			// null, and a Java object that already has a wrapper gets that wrapper back.
			var __ret = global::Java.Lang.Object.GetObject<global::UrbanAirship.Iam.InAppMessageScheduleInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps uri and arguments reachable until the Java call has returned. Without this the
			// collector could finalize them mid-call and release handles that Java is still using.
			global::System.GC.KeepAlive (uri);
			global::System.GC.KeepAlive (arguments);
			return __ret;
		}

		static Delegate cb_extendMessage_Lcom_urbanairship_iam_InAppMessage_Builder_;
#pragma warning disable 0169
		static Delegate GetExtendMessage_Lcom_urbanairship_iam_InAppMessage_Builder_Handler ()
		{
			if (cb_extendMessage_Lcom_urbanairship_iam_InAppMessage_Builder_ == null)
				cb_extendMessage_Lcom_urbanairship_iam_InAppMessage_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtendMessage_Lcom_urbanairship_iam_InAppMessage_Builder_);
			return cb_extendMessage_Lcom_urbanairship_iam_InAppMessage_Builder_;
		}

		/// <summary>
		/// Same pattern as the schedule-info callback, for one message builder. The builder that
		/// the C# override returns goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_ExtendMessage_Lcom_urbanairship_iam_InAppMessage_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder)
		{
			var __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.LandingPageAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var builder = global::Java.Lang.Object.GetObject<global::UrbanAirship.Iam.InAppMessage.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExtendMessage (builder));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='LandingPageAction']/method[@name='extendMessage' and count(parameter)=1 and parameter[1][@type='com.urbanairship.iam.InAppMessage.Builder']]"
		[Register ("extendMessage", "(Lcom/urbanairship/iam/InAppMessage$Builder;)Lcom/urbanairship/iam/InAppMessage$Builder;", "GetExtendMessage_Lcom_urbanairship_iam_InAppMessage_Builder_Handler")]
		protected virtual unsafe global::UrbanAirship.Iam.InAppMessage.Builder ExtendMessage (global::UrbanAirship.Iam.InAppMessage.Builder builder)
		{
			// Passes the builder to Java extendMessage and wraps the builder Java returns. That
			// may be a different Java object from the argument.
			const string __id = "extendMessage.(Lcom/urbanairship/iam/InAppMessage$Builder;)Lcom/urbanairship/iam/InAppMessage$Builder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __ret = global::Java.Lang.Object.GetObject<global::UrbanAirship.Iam.InAppMessage.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (builder);
			return __ret;
		}

		static Delegate cb_extendSchedule_Lcom_urbanairship_iam_InAppMessageScheduleInfo_Builder_;
#pragma warning disable 0169
		static Delegate GetExtendSchedule_Lcom_urbanairship_iam_InAppMessageScheduleInfo_Builder_Handler ()
		{
			if (cb_extendSchedule_Lcom_urbanairship_iam_InAppMessageScheduleInfo_Builder_ == null)
				cb_extendSchedule_Lcom_urbanairship_iam_InAppMessageScheduleInfo_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtendSchedule_Lcom_urbanairship_iam_InAppMessageScheduleInfo_Builder_);
			return cb_extendSchedule_Lcom_urbanairship_iam_InAppMessageScheduleInfo_Builder_;
		}

		/// <summary>
		/// Callback for extendSchedule. It resolves the schedule-info builder the same way as the
		/// message-builder callback.
		/// </summary>
		static IntPtr n_ExtendSchedule_Lcom_urbanairship_iam_InAppMessageScheduleInfo_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder)
		{
			var __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.LandingPageAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var builder = global::Java.Lang.Object.GetObject<global::UrbanAirship.Iam.InAppMessageScheduleInfo.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExtendSchedule (builder));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='LandingPageAction']/method[@name='extendSchedule' and count(parameter)=1 and parameter[1][@type='com.urbanairship.iam.InAppMessageScheduleInfo.Builder']]"
		[Register ("extendSchedule", "(Lcom/urbanairship/iam/InAppMessageScheduleInfo$Builder;)Lcom/urbanairship/iam/InAppMessageScheduleInfo$Builder;", "GetExtendSchedule_Lcom_urbanairship_iam_InAppMessageScheduleInfo_Builder_Handler")]
		protected virtual unsafe global::UrbanAirship.Iam.InAppMessageScheduleInfo.Builder ExtendSchedule (global::UrbanAirship.Iam.InAppMessageScheduleInfo.Builder builder)
		{
			// Mirrors ExtendMessage for the schedule-info builder, and keeps the argument alive
			// across the call for the same reason.
			const string __id = "extendSchedule.(Lcom/urbanairship/iam/InAppMessageScheduleInfo$Builder;)Lcom/urbanairship/iam/InAppMessageScheduleInfo$Builder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __ret = global::Java.Lang.Object.GetObject<global::UrbanAirship.Iam.InAppMessageScheduleInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (builder);
			return __ret;
		}

		static Delegate cb_parseUri_Lcom_urbanairship_actions_ActionArguments_;
#pragma warning disable 0169
		static Delegate GetParseUri_Lcom_urbanairship_actions_ActionArguments_Handler ()
		{
			if (cb_parseUri_Lcom_urbanairship_actions_ActionArguments_ == null)
				cb_parseUri_Lcom_urbanairship_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseUri_Lcom_urbanairship_actions_ActionArguments_);
			return cb_parseUri_Lcom_urbanairship_actions_ActionArguments_;
		}

		/// <summary>
		/// Callback for parseUri. The Uri that a C# override returns is converted to a local
		/// reference, and null to a zero handle.
		/// </summary>
		static IntPtr n_ParseUri_Lcom_urbanairship_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arguments)
		{
			var __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.LandingPageAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var arguments = global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.ActionArguments> (native_arguments, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseUri (arguments));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='LandingPageAction']/method[@name='parseUri' and count(parameter)=1 and parameter[1][@type='com.urbanairship.actions.ActionArguments']]"
		[Register ("parseUri", "(Lcom/urbanairship/actions/ActionArguments;)Landroid/net/Uri;", "GetParseUri_Lcom_urbanairship_actions_ActionArguments_Handler")]
		protected virtual unsafe global::Android.Net.Uri ParseUri (global::UrbanAirship.Actions.ActionArguments arguments)
		{
			// Asks Java to derive a Uri from the action arguments. The result is null when Java
			// returns null.
			const string __id = "parseUri.(Lcom/urbanairship/actions/ActionArguments;)Landroid/net/Uri;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((arguments == null) ? IntPtr.Zero : arguments.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __ret = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (arguments);
			return __ret;
		}

		static Delegate cb_perform_Lcom_urbanairship_actions_ActionArguments_;
#pragma warning disable 0169
		static Delegate GetPerform_Lcom_urbanairship_actions_ActionArguments_Handler ()
		{
			if (cb_perform_Lcom_urbanairship_actions_ActionArguments_ == null)
				cb_perform_Lcom_urbanairship_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Perform_Lcom_urbanairship_actions_ActionArguments_);
			return cb_perform_Lcom_urbanairship_actions_ActionArguments_;
		}

		/// <summary>
		/// Used when a C# subclass overrides Perform. The ActionResult it returns is handed back to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_Perform_Lcom_urbanairship_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arguments)
		{
			var __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.LandingPageAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var arguments = global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.ActionArguments> (native_arguments, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Perform (arguments));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='LandingPageAction']/method[@name='perform' and count(parameter)=1 and parameter[1][@type='com.urbanairship.actions.ActionArguments']]"
		[Register ("perform", "(Lcom/urbanairship/actions/ActionArguments;)Lcom/urbanairship/actions/ActionResult;", "GetPerform_Lcom_urbanairship_actions_ActionArguments_Handler")]
		public override unsafe global::UrbanAirship.Actions.ActionResult Perform (global::UrbanAirship.Actions.ActionArguments arguments)
		{
			// The key must match the method name and JNI signature in the Register attribute
			// exactly, or the method cannot be resolved.
			const string __id = "perform.(Lcom/urbanairship/actions/ActionArguments;)Lcom/urbanairship/actions/ActionResult;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((arguments == null) ? IntPtr.Zero : arguments.Handle);
			// Virtual on the Java side for an instance of this exact C# type, so the perform of
			// the object's actual Java class runs.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __ret = global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.ActionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Holds arguments until the Java call has finished with its handle.
			global::System.GC.KeepAlive (arguments);
			return __ret;
		}
	}
}
