using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix']/interface[@name='Cancelable']"
	[Register ("com/elnonix/Cancelable", "", "ElnoNix.ICancelableInvoker")]
	public partial interface ICancelable : IJavaObject, IJavaPeerable {
	}
}
