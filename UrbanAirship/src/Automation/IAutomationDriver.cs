using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Automation {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.automation']/interface[@name='AutomationDriver']"
	[Register ("com/urbanairship/automation/AutomationDriver", "", "UrbanAirship.Automation.IAutomationDriverInvoker")]
	public partial interface IAutomationDriver : IJavaObject, IJavaPeerable {
	}
}
