using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship']/interface[@name='Cancelable']"
	[Register ("com/urbanairship/Cancelable", "", "UrbanAirship.ICancelableInvoker")]
	public partial interface ICancelable : IJavaObject, IJavaPeerable {
	}
}
