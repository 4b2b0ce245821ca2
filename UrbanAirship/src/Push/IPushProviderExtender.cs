using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Push {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.push']/interface[@name='PushProviderExtender']"
	[Register ("com/urbanairship/push/PushProviderExtender", "", "UrbanAirship.Push.IPushProviderExtenderInvoker")]
	public partial interface IPushProviderExtender : IJavaObject, IJavaPeerable {
	}
}
