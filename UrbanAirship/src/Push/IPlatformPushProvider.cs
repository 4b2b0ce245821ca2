using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Push {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.push']/interface[@name='PlatformPushProvider']"
	[Register ("com/urbanairship/push/PlatformPushProvider", "", "UrbanAirship.Push.IPlatformPushProviderInvoker")]
	public partial interface IPlatformPushProvider : IJavaObject, IJavaPeerable {
	}
}
