using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Reactive {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.reactive']/interface[@name='Scheduler']"
	[Register ("com/urbanairship/reactive/Scheduler", "", "UrbanAirship.Reactive.ISchedulerInvoker")]
	public partial interface IScheduler : IJavaObject, IJavaPeerable {
	}
}
