using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Automation {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.automation']/interface[@name='ScheduleInfo']"
	[Register ("com/urbanairship/automation/ScheduleInfo", "", "UrbanAirship.Automation.IScheduleInfoInvoker")]
	public partial interface IScheduleInfo : IJavaObject, IJavaPeerable {
	}
}
