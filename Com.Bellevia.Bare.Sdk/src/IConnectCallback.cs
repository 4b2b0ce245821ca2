/*
 * Exposes a Java callback interface to .NET so managed code can implement it and receive device
 * connection events from the Java library.
 */
using Android.Runtime;
using Com.Bellevia.Bare.Sdk.Operation;
using Java.Interop;
using Org.Xmlpull.V1;

namespace Com.Bellevia.Bare.Sdk
{
    [Register("com/bellevia/bare/sdk/ConnectCallback", "", "Com.Bellevia.Bare.Sdk.IConnectCallbackInvoker")]
    public interface IConnectCallback : IJavaObject
    {
        /// <summary>
        /// The JNI signature (Lcom/bellevia/bare/sdk/operation/Device;)V means the Java method
        /// takes one Device and returns void; the other two callbacks have the same shape.
        /// </summary>
        [Register("bareDeviceConnected", "(Lcom/bellevia/bare/sdk/operation/Device;)V", "GetBareDeviceConnected_Lcom_bellevia_bare_sdk_operation_Device_Handler:Com.Bellevia.Bare.Sdk.IConnectCallbackInvoker, BareSDKAndroid")]
        void BareDeviceConnected(Device p0);
        [Register("bareDeviceDisconnected", "(Lcom/bellevia/bare/sdk/operation/Device;)V", "GetBareDeviceDisconnected_Lcom_bellevia_bare_sdk_operation_Device_Handler:Com.Bellevia.Bare.Sdk.IConnectCallbackInvoker, BareSDKAndroid")]
        void BareDeviceDisconnected(Device p0);
        /// <summary>
        /// The Java name bareDeviceFailConned must match exactly, since methods are bound by name
        /// and signature.
        /// </summary>
        [Register("bareDeviceFailConned", "(Lcom/bellevia/bare/sdk/operation/Device;)V", "GetBareDeviceFailConned_Lcom_bellevia_bare_sdk_operation_Device_Handler:Com.Bellevia.Bare.Sdk.IConnectCallbackInvoker, BareSDKAndroid")]
        void BareDeviceFailConned(Device p0);
    }

}
