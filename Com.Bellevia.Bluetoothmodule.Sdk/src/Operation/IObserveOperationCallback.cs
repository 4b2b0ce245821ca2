/*
 * Managed binding for a Java callback with one method, which Java calls with a boolean when the
 * observe state changes.
 */
using System;
using Android.Runtime;

namespace Com.Bellevia.Bluetoothmodule.Sdk.Operation {
	/// <summary>
	/// The invoker named here wraps Java implementations of this interface; the method's (Z)V means
	/// one boolean argument and no result.
	/// </summary>
	[global::Android.Runtime.Register("com/bellevia/bluetoothmodule/sdk/operation/ObserveOperationCallback", "", "Com.Bellevia.Bluetoothmodule.Sdk.Operation.IObserveOperationCallbackInvoker")]
	public interface IObserveOperationCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.operation']/interface[@name='ObserveOperationCallback']/method[@name='onObserveStateChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register("onObserveStateChanged", "(Z)V", "GetOnObserveStateChanged_ZHandler:Com.Bellevia.Bluetoothmodule.Sdk.Operation.IObserveOperationCallbackInvoker, BluetoothModuleSDKAndroid")]
		void OnObserveStateChanged(bool p0);
	}
}
