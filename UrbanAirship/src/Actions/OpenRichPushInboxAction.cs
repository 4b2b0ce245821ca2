/*
 * Wraps the Java OpenRichPushInboxAction class for C#. The constructors create or adopt the Java
 * peer, and Perform crosses to Java's perform, while the callback lets Java reach a C# override of
 * it. All of these resolve through the shared static _members table. The three string constants
 * are compile-time copies bound to the Java fields named in their Register attributes, and code
 * that compares against them gets the value compiled in here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Actions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='OpenRichPushInboxAction']"
	[global::Android.Runtime.Register ("com/urbanairship/actions/OpenRichPushInboxAction", DoNotGenerateAcw=true)]
	public class OpenRichPushInboxAction : global::UrbanAirship.Actions.Action {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='OpenRichPushInboxAction']/field[@name='DEFAULT_REGISTRY_NAME']"
		[Register ("DEFAULT_REGISTRY_NAME")]
		public const string DefaultRegistryName = "open_mc_action";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='OpenRichPushInboxAction']/field[@name='DEFAULT_REGISTRY_SHORT_NAME']"
		[Register ("DEFAULT_REGISTRY_SHORT_NAME")]
		public const string DefaultRegistryShortName = "^mc";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='OpenRichPushInboxAction']/field[@name='MESSAGE_ID_PLACEHOLDER']"
		[Register ("MESSAGE_ID_PLACEHOLDER")]
		public const string MessageIdPlaceholder = "auto";

		/// <summary>
		/// One table per class. It resolves this Java class by name and caches the perform method
		/// ID.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/actions/OpenRichPushInboxAction", typeof (OpenRichPushInboxAction));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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
		/// Adopts an existing Java instance. The transfer argument decides whether this wrapper
		/// takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected OpenRichPushInboxAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='OpenRichPushInboxAction']/constructor[@name='OpenRichPushInboxAction' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OpenRichPushInboxAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle is already present when a subclass constructor or runtime activation bound
			// this object first. Creating another Java object here would give one wrapper two
			// peers.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef gives this wrapper ownership of the new reference.
			// FinishCreateInstance then completes the pairing so that callbacks find this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_perform_Lcom_urbanairship_actions_ActionArguments_;
#pragma warning disable 0169
		static Delegate GetPerform_Lcom_urbanairship_actions_ActionArguments_Handler ()
		{
			// Creates the callback delegate on first request and keeps it in the static field so
			// it is not collected while Java still holds it.
			if (cb_perform_Lcom_urbanairship_actions_ActionArguments_ == null)
				cb_perform_Lcom_urbanairship_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Perform_Lcom_urbanairship_actions_ActionArguments_);
			return cb_perform_Lcom_urbanairship_actions_ActionArguments_;
		}

		/// <summary>
		/// Resolves the Java this and the arguments to managed wrappers without taking the
		/// references, calls the virtual Perform, and returns the result as a fresh local
		/// reference.
		/// </summary>
		static IntPtr n_Perform_Lcom_urbanairship_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arguments)
		{
			var __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.OpenRichPushInboxAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var arguments = global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.ActionArguments> (native_arguments, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Perform (arguments));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='OpenRichPushInboxAction']/method[@name='perform' and count(parameter)=1 and parameter[1][@type='com.urbanairship.actions.ActionArguments']]"
		[Register ("perform", "(Lcom/urbanairship/actions/ActionArguments;)Lcom/urbanairship/actions/ActionResult;", "GetPerform_Lcom_urbanairship_actions_ActionArguments_Handler")]
		public override unsafe global::UrbanAirship.Actions.ActionResult Perform (global::UrbanAirship.Actions.ActionArguments arguments)
		{
			const string __id = "perform.(Lcom/urbanairship/actions/ActionArguments;)Lcom/urbanairship/actions/ActionResult;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((arguments == null) ? IntPtr.Zero : arguments.Handle);
			// Virtual on the Java side for an instance of this exact C# type.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __ret = global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.ActionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Without this call, arguments could be finalized while Java still uses its handle.
			global::System.GC.KeepAlive (arguments);
			return __ret;
		}
	}
}
