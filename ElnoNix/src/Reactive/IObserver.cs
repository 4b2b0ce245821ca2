using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Reactive {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.reactive']/interface[@name='Observer']"
	[Register ("com/elnonix/reactive/Observer", "", "ElnoNix.Reactive.IObserverInvoker")]
	public partial interface IObserver : IJavaObject, IJavaPeerable {
	}
}
