using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.push']/interface[@name='PushProviderExtender']"
	[Register ("com/elnonix/push/PushProviderExtender", "", "ElnoNix.Push.IPushProviderExtenderInvoker")]
	public partial interface IPushProviderExtender : IJavaObject, IJavaPeerable {
	}
}
