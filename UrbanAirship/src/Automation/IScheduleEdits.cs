using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Automation {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.automation']/interface[@name='ScheduleEdits']"
	[Register ("com/urbanairship/automation/ScheduleEdits", "", "UrbanAirship.Automation.IScheduleEditsInvoker")]
	public partial interface IScheduleEdits : IJavaObject, IJavaPeerable {
	}
}
