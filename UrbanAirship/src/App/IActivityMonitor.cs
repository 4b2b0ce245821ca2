using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.App {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.app']/interface[@name='ActivityMonitor']"
	[Register ("com/urbanairship/app/ActivityMonitor", "", "UrbanAirship.App.IActivityMonitorInvoker")]
	public partial interface IActivityMonitor : IJavaObject, IJavaPeerable {
	}
}
