/*
 * Wraps the Java OpenExternalUrlAction class for C#. Perform is its one virtual method, and it is
 * bridged both ways through the static _members table: C# calls go to Java's perform, and Java can
 * call a C# override through the registered callback. The two string constants are compile-time
 * copies bound to the Java fields named in their Register attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Actions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='OpenExternalUrlAction']"
	[global::Android.Runtime.Register ("com/urbanairship/actions/OpenExternalUrlAction", DoNotGenerateAcw=true)]
	public class OpenExternalUrlAction : global::UrbanAirship.Actions.Action {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='OpenExternalUrlAction']/field[@name='DEFAULT_REGISTRY_NAME']"
		[Register ("DEFAULT_REGISTRY_NAME")]
		public const string DefaultRegistryName = "open_external_url_action";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='OpenExternalUrlAction']/field[@name='DEFAULT_REGISTRY_SHORT_NAME']"
		[Register ("DEFAULT_REGISTRY_SHORT_NAME")]
		public const string DefaultRegistryShortName = "^u";

		/// <summary>
		/// Resolves this Java class once and caches the perform method ID under its __id key for
		/// every later call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/actions/OpenExternalUrlAction", typeof (OpenExternalUrlAction));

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

		protected OpenExternalUrlAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='OpenExternalUrlAction']/constructor[@name='OpenExternalUrlAction' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OpenExternalUrlAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creating a Java object when a derived constructor or the runtime has already
			// bound a handle to this instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Uses the runtime type, so a C# subclass gets its own registered Java class. The new
			// local reference is then handed to this wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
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
		/// Java entry point for a C# override of Perform. Both handles are borrowed, and the
		/// returned ActionResult becomes a new local reference, or a zero handle for null.
		/// </summary>
		static IntPtr n_Perform_Lcom_urbanairship_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arguments)
		{
			var __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.OpenExternalUrlAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var arguments = global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.ActionArguments> (native_arguments, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Perform (arguments));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='OpenExternalUrlAction']/method[@name='perform' and count(parameter)=1 and parameter[1][@type='com.urbanairship.actions.ActionArguments']]"
		[Register ("perform", "(Lcom/urbanairship/actions/ActionArguments;)Lcom/urbanairship/actions/ActionResult;", "GetPerform_Lcom_urbanairship_actions_ActionArguments_Handler")]
		public override unsafe global::UrbanAirship.Actions.ActionResult Perform (global::UrbanAirship.Actions.ActionArguments arguments)
		{
			// Forwards to Java perform with a one-slot stack buffer. A null arguments is sent as a
			// zero handle.
			const string __id = "perform.(Lcom/urbanairship/actions/ActionArguments;)Lcom/urbanairship/actions/ActionResult;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((arguments == null) ? IntPtr.Zero : arguments.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Takes ownership of the returned local reference. A zero handle yields null.
			var __ret = global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.ActionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps arguments reachable until Java has returned, so its handle is not released
			// mid-call.
			global::System.GC.KeepAlive (arguments);
			return __ret;
		}
	}
}
