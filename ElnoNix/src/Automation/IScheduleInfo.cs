using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='ScheduleInfo']"
	[Register ("com/elnonix/automation/ScheduleInfo", "", "ElnoNix.Automation.IScheduleInfoInvoker")]
	public partial interface IScheduleInfo : IJavaObject, IJavaPeerable {
	}
}
