using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='AutomationDriver']"
	[Register ("com/elnonix/automation/AutomationDriver", "", "ElnoNix.Automation.IAutomationDriverInvoker")]
	public partial interface IAutomationDriver : IJavaObject, IJavaPeerable {
	}
}
