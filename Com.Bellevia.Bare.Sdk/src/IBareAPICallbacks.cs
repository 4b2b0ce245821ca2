using System;
using Android.Runtime;
using Com.Bellevia.Bare.Sdk.Model;
using Java.Interop;

using System.Collections.Generic;

namespace Com.Bellevia.Bare.Sdk {

// Metadata.xml XPath interface reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']"
[global::Android.Runtime.Register ("com/bellevia/bare/sdk/BareAPICallbacks", "", "Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker")]
public interface IBareAPICallbacks : IJavaObject, IDisposable, IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onActivated' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.bellevia.bare.sdk.model.ConfigurationParameter&gt;'] and parameter[2][@type='java.util.List&lt;com.bellevia.bare.sdk.model.ConfigurationParameter&gt;']]"
	[global::Android.Runtime.Register ("onActivated", "(Ljava/util/List;Ljava/util/List;)V", "GetOnActivated_Ljava_util_List_Ljava_util_List_Handler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnActivated (IList<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter>? p0, IList<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter>? p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onBatteryLevelUpdated' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("onBatteryLevelUpdated", "(I)V", "GetOnBatteryLevelUpdated_IHandler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnBatteryLevelUpdated (int p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onConfigured' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.bellevia.bare.sdk.model.ConfigurationParameter&gt;'] and parameter[2][@type='java.util.List&lt;com.bellevia.bare.sdk.model.ConfigurationParameter&gt;']]"
	[global::Android.Runtime.Register ("onConfigured", "(Ljava/util/List;Ljava/util/List;)V", "GetOnConfigured_Ljava_util_List_Ljava_util_List_Handler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnConfigured (IList<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter>? p0, IList<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameter>? p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onConnectedToDevice' and count(parameter)=1 and parameter[1][@type='com.bellevia.bare.sdk.operation.Device']]"
	[global::Android.Runtime.Register ("onConnectedToDevice", "(Lcom/bellevia/bare/sdk/operation/Device;)V", "GetOnConnectedToDevice_Lcom_bellevia_bare_sdk_operation_Device_Handler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnConnectedToDevice (global::Com.Bellevia.Bare.Sdk.Operation.Device p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onDeactivated' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onDeactivated", "()V", "GetOnDeactivatedHandler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnDeactivated ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onDebugCallback' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("onDebugCallback", "(Ljava/lang/String;)V", "GetOnDebugCallback_Ljava_lang_String_Handler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnDebugCallback (string? p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onDeviceReady' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onDeviceReady", "()V", "GetOnDeviceReadyHandler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnDeviceReady ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onDisconnectedFromDevice' and count(parameter)=1 and parameter[1][@type='com.bellevia.bare.sdk.operation.Device']]"
	[global::Android.Runtime.Register ("onDisconnectedFromDevice", "(Lcom/bellevia/bare/sdk/operation/Device;)V", "GetOnDisconnectedFromDevice_Lcom_bellevia_bare_sdk_operation_Device_Handler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnDisconnectedFromDevice (global::Com.Bellevia.Bare.Sdk.Operation.Device p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onDiscoveredDevice' and count(parameter)=1 and parameter[1][@type='com.bellevia.bare.sdk.operation.Device']]"
	[global::Android.Runtime.Register ("onDiscoveredDevice", "(Lcom/bellevia/bare/sdk/operation/Device;)V", "GetOnDiscoveredDevice_Lcom_bellevia_bare_sdk_operation_Device_Handler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnDiscoveredDevice (global::Com.Bellevia.Bare.Sdk.Operation.Device p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onEncounteredError' and count(parameter)=1 and parameter[1][@type='com.bellevia.bare.sdk.model.BareError']]"
	[global::Android.Runtime.Register ("onEncounteredError", "(Lcom/bellevia/bare/sdk/model/BareError;)V", "GetOnEncounteredError_Lcom_bellevia_bare_sdk_model_BareError_Handler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnEncounteredError (global::Com.Bellevia.Bare.Sdk.Model.BareError p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onFirmwareUpdateCompleted' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[global::Android.Runtime.Register ("onFirmwareUpdateCompleted", "(Z)V", "GetOnFirmwareUpdateCompleted_ZHandler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnFirmwareUpdateCompleted (bool p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onFirmwareUpdateError' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("onFirmwareUpdateError", "(IILjava/lang/String;)V", "GetOnFirmwareUpdateError_IILjava_lang_String_Handler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnFirmwareUpdateError (int p0, int p1, string? p2);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onFirmwareUpdateProgressChanged' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
	[global::Android.Runtime.Register ("onFirmwareUpdateProgressChanged", "(Ljava/lang/String;IFFII)V", "GetOnFirmwareUpdateProgressChanged_Ljava_lang_String_IFFIIHandler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnFirmwareUpdateProgressChanged (string? p0, int p1, float p2, float p3, int p4, int p5);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onFirmwareUpdateStatusChanged' and count(parameter)=1 and parameter[1][@type='com.bellevia.bare.sdk.update.FirmwareUpdateStatus']]"
	[global::Android.Runtime.Register ("onFirmwareUpdateStatusChanged", "(Lcom/bellevia/bare/sdk/update/FirmwareUpdateStatus;)V", "GetOnFirmwareUpdateStatusChanged_Lcom_bellevia_bare_sdk_update_FirmwareUpdateStatus_Handler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnFirmwareUpdateStatusChanged (global::Com.Bellevia.Bare.Sdk.Update.FirmwareUpdateStatus? p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onLogReceived' and count(parameter)=1 and parameter[1][@type='com.bellevia.bare.sdk.model.SmrLog']]"
	[global::Android.Runtime.Register ("onLogReceived", "(Lcom/bellevia/bare/sdk/model/SmrLog;)V", "GetOnLogReceived_Lcom_bellevia_bare_sdk_model_SmrLog_Handler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnLogReceived (global::Com.Bellevia.Bare.Sdk.Model.SmrLog p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onReboot' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onReboot", "()V", "GetOnRebootHandler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnReboot ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onReset' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onReset", "()V", "GetOnResetHandler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnReset ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onScanning' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[global::Android.Runtime.Register ("onScanning", "(Z)V", "GetOnScanning_ZHandler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnScanning (bool p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onTestCanceled' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onTestCanceled", "()V", "GetOnTestCanceledHandler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnTestCanceled ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onTestPreparing' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onTestPreparing", "()V", "GetOnTestPreparingHandler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnTestPreparing ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onTestReady' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onTestReady", "()V", "GetOnTestReadyHandler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnTestReady ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onTestResultReady' and count(parameter)=1 and parameter[1][@type='com.bellevia.bare.sdk.model.BrACTestResult']]"
	[global::Android.Runtime.Register ("onTestResultReady", "(Lcom/bellevia/bare/sdk/model/BrACTestResult;)V", "GetOnTestResultReady_Lcom_bellevia_bare_sdk_model_BrACTestResult_Handler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnTestResultReady (global::Com.Bellevia.Bare.Sdk.Model.BrACTestResult p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onTestSampleCollected' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onTestSampleCollected", "()V", "GetOnTestSampleCollectedHandler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnTestSampleCollected ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onTestSampleDetected' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onTestSampleDetected", "()V", "GetOnTestSampleDetectedHandler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnTestSampleDetected ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk']/interface[@name='BareAPICallbacks']/method[@name='onTransmitted' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onTransmitted", "()V", "GetOnTransmittedHandler:Com.Bellevia.Bare.Sdk.IBareAPICallbacksInvoker, BareSDKAndroid")]
	void OnTransmitted ();
}

}
