using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Reactive {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.reactive']/interface[@name='Function']"
	[Register ("com/urbanairship/reactive/Function", "", "UrbanAirship.Reactive.IFunctionInvoker")]
	public partial interface IFunction : IJavaObject, IJavaPeerable {
	}
}
