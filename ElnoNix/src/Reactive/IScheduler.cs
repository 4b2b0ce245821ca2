using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Reactive {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.reactive']/interface[@name='Scheduler']"
	[Register ("com/elnonix/reactive/Scheduler", "", "ElnoNix.Reactive.ISchedulerInvoker")]
	public partial interface IScheduler : IJavaObject, IJavaPeerable {
	}
}
