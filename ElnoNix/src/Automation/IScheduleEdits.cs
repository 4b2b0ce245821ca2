using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='ScheduleEdits']"
	[Register ("com/elnonix/automation/ScheduleEdits", "", "ElnoNix.Automation.IScheduleEditsInvoker")]
	public partial interface IScheduleEdits : IJavaObject, IJavaPeerable {
	}
}
