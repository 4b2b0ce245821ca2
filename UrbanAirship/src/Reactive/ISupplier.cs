using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Reactive {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.reactive']/interface[@name='Supplier']"
	[Register ("com/urbanairship/reactive/Supplier", "", "UrbanAirship.Reactive.ISupplierInvoker")]
	public partial interface ISupplier : IJavaObject, IJavaPeerable {
	}
}
