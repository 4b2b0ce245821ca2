/*
 * Binds the abstract Java class com.urbanairship.actions.Action, whose one operation, Perform,
 * takes ActionArguments and returns an ActionResult. Action is the abstract managed face of that
 * class. ActionInvoker is the concrete type used to wrap a Java Action object as a managed peer,
 * and its Perform forwards the call through JNI to the Java method. Each of the two types holds
 * its own static member table under the same JNI class name, mapped to a different managed type.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Actions {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='Action']"
	[global::Android.Runtime.Register ("com/urbanairship/actions/Action", DoNotGenerateAcw=true)]
	public abstract partial class Action : global::Java.Lang.Object {
		/// <summary>
		/// Maps the Java class to the abstract Action type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/actions/Action", typeof (Action));

		internal static new IntPtr class_ref {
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
		/// Protected, so subclasses such as ActionInvoker can wrap an existing Java object.
		/// </summary>
		protected Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='Action']/method[@name='perform' and count(parameter)=1 and parameter[1][@type='com.urbanairship.actions.ActionArguments']]"
		[Register ("perform", "(Lcom/urbanairship/actions/ActionArguments;)Lcom/urbanairship/actions/ActionResult;", "GetPerform_Lcom_urbanairship_actions_ActionArguments_Handler")]
		public abstract global::UrbanAirship.Actions.ActionResult Perform (global::UrbanAirship.Actions.ActionArguments arguments);
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='Action']"
	[global::Android.Runtime.Register ("com/urbanairship/actions/Action", DoNotGenerateAcw=true)]
	internal partial class ActionInvoker : global::UrbanAirship.Actions.Action {
		/// <summary>
		/// Same JNI name as Action's table, but mapped to ActionInvoker so the runtime can
		/// instantiate a concrete peer.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/actions/Action", typeof (ActionInvoker));

		internal static new IntPtr class_ref {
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
		/// Public so the runtime can create an invoker around a Java reference it receives.
		/// </summary>
		public ActionInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='Action']/method[@name='perform' and count(parameter)=1 and parameter[1][@type='com.urbanairship.actions.ActionArguments']]"
		[Register ("perform", "(Lcom/urbanairship/actions/ActionArguments;)Lcom/urbanairship/actions/ActionResult;", "GetPerform_Lcom_urbanairship_actions_ActionArguments_Handler")]
		public override unsafe global::UrbanAirship.Actions.ActionResult Perform (global::UrbanAirship.Actions.ActionArguments arguments)
		{
			// Method name plus JNI signature: one ActionArguments parameter, returning an
			// ActionResult.
			const string __id = "perform.(Lcom/urbanairship/actions/ActionArguments;)Lcom/urbanairship/actions/ActionResult;";
			try {
				// One argument slot on the stack, matching the single parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed to Java as a zero handle, that is, Java null.
				__args [0] = new JniArgumentValue ((arguments == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arguments).Handle);
				// Dispatches virtually on the Java object, so the Java subclass's perform runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned reference as an ActionResult, taking over the local
				// reference; a zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.ActionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed argument reachable until the Java call has returned, so its
				// handle stays valid during the call.
				global::System.GC.KeepAlive (arguments);
			}
		}
	}
}
