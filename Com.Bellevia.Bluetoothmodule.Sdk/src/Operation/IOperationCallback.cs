/*
 * Managed binding for a Java result callback: one method takes an OperationError on failure and
 * the other takes the result on success.
 */
using System;
using Android.Runtime;

namespace Com.Bellevia.Bluetoothmodule.Sdk.Operation {
	/// <summary>
	/// The Java interface is generic in T, but the binding erases T to Java.Lang.Object, as the
	/// (Ljava/lang/Object;)V descriptor of onSuccess shows. An OnSuccess implementation therefore
	/// receives an untyped object and must convert it to the type the operation produces; a wrong
	/// cast fails only at run time.
	/// </summary>
	[global::Android.Runtime.Register("com/bellevia/bluetoothmodule/sdk/operation/OperationCallback", "", "Com.Bellevia.Bluetoothmodule.Sdk.Operation.IOperationCallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
	public interface IOperationCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.operation']/interface[@name='OperationCallback']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.bellevia.bluetoothmodule.sdk.operation.OperationError']]"
		[Register("onFailure", "(Lcom/bellevia/bluetoothmodule/sdk/operation/OperationError;)V", "GetOnFailure_Lcom_bellevia_bluetoothmodule_sdk_operation_OperationError_Handler:Com.Bellevia.Bluetoothmodule.Sdk.Operation.IOperationCallbackInvoker, BluetoothModuleSDKAndroid")]

		void OnFailure(global::Com.Bellevia.Bluetoothmodule.Sdk.Operation.OperationError? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk.operation']/interface[@name='OperationCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Com.Bellevia.Bluetoothmodule.Sdk.Operation.IOperationCallbackInvoker, BluetoothModuleSDKAndroid")]
		void OnSuccess(global::Java.Lang.Object? p0);

	}
}
