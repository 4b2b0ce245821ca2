using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Reactive {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.reactive']/interface[@name='BiFunction']"
	[Register ("com/elnonix/reactive/BiFunction", "", "ElnoNix.Reactive.IBiFunctionInvoker")]
	public partial interface IBiFunction : IJavaObject, IJavaPeerable {
	}
}
