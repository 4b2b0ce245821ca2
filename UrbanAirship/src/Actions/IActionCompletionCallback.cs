using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Actions {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.actions']/interface[@name='ActionCompletionCallback']"
	[Register ("com/urbanairship/actions/ActionCompletionCallback", "", "UrbanAirship.Actions.IActionCompletionCallbackInvoker")]
	public partial interface IActionCompletionCallback : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/interface[@name='ActionCompletionCallback']/method[@name='onFinish' and count(parameter)=2]"
		[Register ("onFinish", "(Lcom/urbanairship/actions/ActionArguments;Lcom/urbanairship/actions/ActionResult;)V", "GetOnFinish_Lcom_urbanairship_actions_ActionArguments_Lcom_urbanairship_actions_ActionResult_Handler:UrbanAirship.Actions.IActionCompletionCallbackInvoker, PelroFen.Android.Core")]
		void OnFinish (global::UrbanAirship.Actions.ActionArguments arguments, global::UrbanAirship.Actions.ActionResult result);
	}
}
