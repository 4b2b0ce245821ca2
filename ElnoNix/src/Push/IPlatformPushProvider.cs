using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.push']/interface[@name='PlatformPushProvider']"
	[Register ("com/elnonix/push/PlatformPushProvider", "", "ElnoNix.Push.IPlatformPushProviderInvoker")]
	public partial interface IPlatformPushProvider : IJavaObject, IJavaPeerable {
	}
}
