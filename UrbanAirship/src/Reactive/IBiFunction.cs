using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Reactive {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.reactive']/interface[@name='BiFunction']"
	[Register ("com/urbanairship/reactive/BiFunction", "", "UrbanAirship.Reactive.IBiFunctionInvoker")]
	public partial interface IBiFunction : IJavaObject, IJavaPeerable {
	}
}
