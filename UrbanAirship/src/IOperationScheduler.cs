using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship']/interface[@name='OperationScheduler']"
	[Register ("com/urbanairship/OperationScheduler", "", "UrbanAirship.IOperationSchedulerInvoker")]
	public partial interface IOperationScheduler : IJavaObject, IJavaPeerable {
	}
}
