/*
 * Runs the Bluetooth module SDK through one full session with ModuleApp as its callbacks.
 * ModuleApp plays the network side inside its own methods. A gateway connect or disconnect is
 * reported straight back to the API. Every request is logged as text and answered with one byte
 * before SendRequest returns. The test scans, connects to the single device found, and checks the
 * requests in order, the final transmission state and the error that an unrequested response
 * raises.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Com.Bellevia.Bluetoothmodule.Sdk;
using Com.Bellevia.Bluetoothmodule.Sdk.Model;
using Com.Bellevia.Bluetoothmodule.Sdk.Operation;
using Java.Interop;
using Xunit;

namespace Bindings.Tests
{
    // The app's side of the module SDK: answers every request the module sends, as a server would.
    class ModuleApp : Java.Lang.Object, IBluetoothModuleAPICallbacks
    {
        public readonly List<Device> Discovered = new List<Device>();
        public readonly List<string> Requests = new List<string>();
        public readonly List<TransmissionState> States = new List<TransmissionState>();
        public Error LastError;
        public bool IsNetworkUp => true;
        public void ConnectToGateway(string host, int port) => BluetoothModuleAPI.Instance.ConnectionToGatewayUp();
        public void DisconnectFromGateway() => BluetoothModuleAPI.Instance.ConnectionToGatewayDown();
        public void SendRequest(byte[] request)
        {
            // Stored as UTF-8 text so requests compare with plain strings such as CONFIG followed
            // by the device name.
            Requests.Add(Encoding.UTF8.GetString(request));
            BluetoothModuleAPI.Instance.RequestSent();
            // The response is fed back while still inside SendRequest, so each request is answered
            // before the SDK's call to SendRequest returns.
            BluetoothModuleAPI.Instance.ResponseReceived(new byte[] { 1 });
        }
        public void OnDeviceDiscovered(Device device) => Discovered.Add(device);
        public void OnStateChanged(TransmissionState state) => States.Add(state);
        public void OnError(Error error) => LastError = error;
        public void LogDebug(string context, string message) { }
        public void LogError(string context, string message) { }
        public void LogInfo(string context, string message) { }
        public void OnDeviceConnected(Device device) { }
        public void OnDeviceDisconnected(Device device) { }
        public void OnDeviceNotFound(IList<Device> otherDevices) { }
        public void OnStartedScan() { }
        public void OnStoppedScan() { }
        public void OnTotalRequestSizeChanged(int size) { }
    }

    public class ModuleTests
    {
        [Fact]
        public void Scan_connect_and_transfer_run_through_the_app_callbacks()
        {
            BluetoothModuleAPI.Init(null);
            var api = BluetoothModuleAPI.Instance;
            var app = new ModuleApp();
            api.SetCallbacks(app);

            api.StartScan();
            Assert.True(JavaRuntime.Drain());
            var device = Assert.Single(app.Discovered);
            api.ConnectToDevice(device.DeviceName);
            Assert.True(JavaRuntime.Drain());

            Assert.True(api.CurrentDevice.IsConnected);
            // Order is part of the check: configuration first, then the two bundles, then the
            // lockout, all naming the connected device.
            Assert.Equal(new[] { "CONFIG BM3000789", "BUNDLE bundle 1", "BUNDLE bundle 2", "LOCKOUT BM3000789" }, app.Requests);
            Assert.Same(TransmissionState.Finished, app.States.Last());

            // A response with no request pending is a device error, the same ErrorType peer the app compares with.
            api.ResponseReceived(new byte[] { 1 });
            Assert.True(JavaRuntime.Drain());
            Assert.Same(ErrorType.Device, app.LastError.ErrorType);
            api.DisconnectFromDevice();
        }
    }
}
