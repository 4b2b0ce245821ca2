using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Reactive {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.reactive']/interface[@name='Function']"
	[Register ("com/elnonix/reactive/Function", "", "ElnoNix.Reactive.IFunctionInvoker")]
	public partial interface IFunction : IJavaObject, IJavaPeerable {
	}
}
