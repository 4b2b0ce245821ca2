using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix']/interface[@name='OperationScheduler']"
	[Register ("com/elnonix/OperationScheduler", "", "ElnoNix.IOperationSchedulerInvoker")]
	public partial interface IOperationScheduler : IJavaObject, IJavaPeerable {
	}
}
