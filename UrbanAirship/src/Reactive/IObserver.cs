using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Reactive {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.reactive']/interface[@name='Observer']"
	[Register ("com/urbanairship/reactive/Observer", "", "UrbanAirship.Reactive.IObserverInvoker")]
	public partial interface IObserver : IJavaObject, IJavaPeerable {
	}
}
