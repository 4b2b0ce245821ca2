using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.App {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.app']/interface[@name='ActivityMonitor']"
	[Register ("com/elnonix/app/ActivityMonitor", "", "ElnoNix.App.IActivityMonitorInvoker")]
	public partial interface IActivityMonitor : IJavaObject, IJavaPeerable {
	}
}
