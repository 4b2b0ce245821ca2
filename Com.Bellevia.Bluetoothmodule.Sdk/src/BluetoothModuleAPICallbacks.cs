/*
 * Declares the managed side of a Java callback interface, so C# code can implement callbacks that
 * the Java library calls, or call a Java implementation through an invoker. Each member has a
 * Register attribute that pairs the Java method name, its JNI descriptor and a connector. The
 * connector names a handler on IBluetoothModuleAPICallbacksInvoker in the
 * BluetoothModuleSDKAndroid assembly. The members cover a boolean query, gateway connect and
 * disconnect, three log calls taking two strings each, device and scan notifications, error and
 * state reports, an int size report and a byte-array send. Every reference parameter is nullable,
 * so implementations must handle null coming from Java.
 */
using Android.Runtime;

namespace Com.Bellevia.Bluetoothmodule.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/interface[@name='BluetoothModuleAPICallbacks']"
	[global::Android.Runtime.Register ("com/bellevia/bluetoothmodule/sdk/BluetoothModuleAPICallbacks", "", "Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacksInvoker")]
	public interface IBluetoothModuleAPICallbacks : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The property is read-only on the managed side. Java reads it by calling the getter
		/// isNetworkUp, so the value is fetched from the implementation on each Java call and is
		/// not a stored Java field. All other members here return nothing, as the V at the end of
		/// their descriptors shows.
		/// </summary>
		bool IsNetworkUp {
			// The descriptor ()Z means no arguments and a JNI boolean result. The connector names
			// GetIsNetworkUpHandler on the invoker type, the static method the binding runtime
			// looks up to get the native callback that forwards Java calls to a managed
			// implementation. If the handler or invoker type is renamed without updating this
			// string, that lookup fails at registration time.
			[Register ("isNetworkUp", "()Z", "GetIsNetworkUpHandler:Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacksInvoker, BluetoothModuleSDKAndroid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/interface[@name='BluetoothModuleAPICallbacks']/method[@name='connectToGateway' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("connectToGateway", "(Ljava/lang/String;I)V", "GetConnectToGateway_Ljava_lang_String_IHandler:Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacksInvoker, BluetoothModuleSDKAndroid")]
		void ConnectToGateway (string? p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/interface[@name='BluetoothModuleAPICallbacks']/method[@name='disconnectFromGateway' and count(parameter)=0]"
		[Register ("disconnectFromGateway", "()V", "GetDisconnectFromGatewayHandler:Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacksInvoker, BluetoothModuleSDKAndroid")]
		void DisconnectFromGateway ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/interface[@name='BluetoothModuleAPICallbacks']/method[@name='logDebug' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("logDebug", "(Ljava/lang/String;Ljava/lang/String;)V", "GetLogDebug_Ljava_lang_String_Ljava_lang_String_Handler:Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacksInvoker, BluetoothModuleSDKAndroid")]
		void LogDebug (string? p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/interface[@name='BluetoothModuleAPICallbacks']/method[@name='logError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("logError", "(Ljava/lang/String;Ljava/lang/String;)V", "GetLogError_Ljava_lang_String_Ljava_lang_String_Handler:Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacksInvoker, BluetoothModuleSDKAndroid")]
		void LogError (string? p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/interface[@name='BluetoothModuleAPICallbacks']/method[@name='logInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("logInfo", "(Ljava/lang/String;Ljava/lang/String;)V", "GetLogInfo_Ljava_lang_String_Ljava_lang_String_Handler:Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacksInvoker, BluetoothModuleSDKAndroid")]
		void LogInfo (string? p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/interface[@name='BluetoothModuleAPICallbacks']/method[@name='onDeviceConnected' and count(parameter)=1 and parameter[1][@type='com.bellevia.bluetoothmodule.sdk.operation.Device']]"
		[Register ("onDeviceConnected", "(Lcom/bellevia/bluetoothmodule/sdk/operation/Device;)V", "GetOnDeviceConnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_Handler:Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacksInvoker, BluetoothModuleSDKAndroid")]
		void OnDeviceConnected (global::Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/interface[@name='BluetoothModuleAPICallbacks']/method[@name='onDeviceDisconnected' and count(parameter)=1 and parameter[1][@type='com.bellevia.bluetoothmodule.sdk.operation.Device']]"
		[Register ("onDeviceDisconnected", "(Lcom/bellevia/bluetoothmodule/sdk/operation/Device;)V", "GetOnDeviceDisconnected_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_Handler:Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacksInvoker, BluetoothModuleSDKAndroid")]
		void OnDeviceDisconnected (global::Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/interface[@name='BluetoothModuleAPICallbacks']/method[@name='onDeviceDiscovered' and count(parameter)=1 and parameter[1][@type='com.bellevia.bluetoothmodule.sdk.operation.Device']]"
		[Register ("onDeviceDiscovered", "(Lcom/bellevia/bluetoothmodule/sdk/operation/Device;)V", "GetOnDeviceDiscovered_Lcom_bellevia_bluetoothmodule_sdk_operation_Device_Handler:Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacksInvoker, BluetoothModuleSDKAndroid")]
		void OnDeviceDiscovered (global::Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/interface[@name='BluetoothModuleAPICallbacks']/method[@name='onDeviceNotFound' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.bellevia.bluetoothmodule.sdk.operation.Device&gt;']]"
		[Register ("onDeviceNotFound", "(Ljava/util/List;)V", "GetOnDeviceNotFound_Ljava_util_List_Handler:Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacksInvoker, BluetoothModuleSDKAndroid")]
		void OnDeviceNotFound (global::System.Collections.Generic.IList<global::Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device>? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/interface[@name='BluetoothModuleAPICallbacks']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.bellevia.bluetoothmodule.sdk.model.Error']]"
		[Register ("onError", "(Lcom/bellevia/bluetoothmodule/sdk/model/Error;)V", "GetOnError_Lcom_bellevia_bluetoothmodule_sdk_model_Error_Handler:Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacksInvoker, BluetoothModuleSDKAndroid")]
		void OnError (global::Com.Bellevia.Bluetoothmodule.Sdk.Model.Error? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/interface[@name='BluetoothModuleAPICallbacks']/method[@name='onStartedScan' and count(parameter)=0]"
		[Register ("onStartedScan", "()V", "GetOnStartedScanHandler:Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacksInvoker, BluetoothModuleSDKAndroid")]
		void OnStartedScan ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/interface[@name='BluetoothModuleAPICallbacks']/method[@name='onStateChanged' and count(parameter)=1 and parameter[1][@type='com.bellevia.bluetoothmodule.sdk.model.TransmissionState']]"
		[Register ("onStateChanged", "(Lcom/bellevia/bluetoothmodule/sdk/model/TransmissionState;)V", "GetOnStateChanged_Lcom_bellevia_bluetoothmodule_sdk_model_TransmissionState_Handler:Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacksInvoker, BluetoothModuleSDKAndroid")]
		void OnStateChanged (global::Com.Bellevia.Bluetoothmodule.Sdk.Model.TransmissionState? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/interface[@name='BluetoothModuleAPICallbacks']/method[@name='onStoppedScan' and count(parameter)=0]"
		[Register ("onStoppedScan", "()V", "GetOnStoppedScanHandler:Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacksInvoker, BluetoothModuleSDKAndroid")]
		void OnStoppedScan ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/interface[@name='BluetoothModuleAPICallbacks']/method[@name='onTotalRequestSizeChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onTotalRequestSizeChanged", "(I)V", "GetOnTotalRequestSizeChanged_IHandler:Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacksInvoker, BluetoothModuleSDKAndroid")]
		void OnTotalRequestSizeChanged (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/interface[@name='BluetoothModuleAPICallbacks']/method[@name='sendRequest' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("sendRequest", "([B)V", "GetSendRequest_arrayBHandler:Com.Bellevia.Bluetoothmodule.Sdk.IBluetoothModuleAPICallbacksInvoker, BluetoothModuleSDKAndroid")]
		void SendRequest (byte[]? p0);

	}
}
