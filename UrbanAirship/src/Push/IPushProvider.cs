using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Push {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.push']/interface[@name='PushProvider']"
	[Register ("com/urbanairship/push/PushProvider", "", "UrbanAirship.Push.IPushProviderInvoker")]
	public partial interface IPushProvider : IJavaObject, IJavaPeerable {
	}
}
