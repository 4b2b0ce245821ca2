using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Reactive {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.reactive']/interface[@name='Supplier']"
	[Register ("com/elnonix/reactive/Supplier", "", "ElnoNix.Reactive.ISupplierInvoker")]
	public partial interface ISupplier : IJavaObject, IJavaPeerable {
	}
}
