/*
 * Bridges a Bluetooth module SDK and the app's domain interfaces in both directions. Calls from
 * the app go straight to the SDK singleton held in _api. The SDK reports back through the
 * IBluetoothModuleAPICallbacks methods, which wrap SDK devices and errors in domain types and pass
 * them to whatever Callbacks object the app has set. When Callbacks is null those events are
 * dropped and IsNetworkUp reports true. The SDK is initialised once in the static constructor,
 * before any instance registers itself as the SDK's callback target.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Bellevia.Bluetoothmodule.Sdk;
using Domain.Exceptions;
using Domain.Interfaces;
using Mobile.Shared.VelsaVio.Enums;
using NLog;

namespace Droid.VelsaVio.DeviceIntegration
{
    public class BluetoothModuleDeviceService : Java.Lang.Object, IBluetoothModuleAPICallbacks, IBluetoothModuleSDK
    {
        #region Fields
        /// <summary>
        /// Static and set in the static constructor, so it exists before the instance constructor
        /// logs through it.
        /// </summary>
        private static readonly Logger logger;
        private BluetoothModuleAPI _api;
        #endregion

        #region Constructor
        static BluetoothModuleDeviceService()
        {
            logger = LogManager.GetCurrentClassLogger();
            logger.Trace("initializing BluetoothModule SDK");
            // Runs once, before the first instance is built, so BluetoothModuleAPI.Instance below
            // is ready.
            BluetoothModuleAPI.Init(Android.App.Application.Context);
        }

        public BluetoothModuleDeviceService()
        {
            logger.Trace("constructing BluetoothModuleDeviceService");
            _api = BluetoothModuleAPI.Instance;
            // From here on, SDK events arrive at the callback methods in the
            // IBluetoothModuleAPICallbacks region.
            _api.SetCallbacks(this);
        }

        public void Dispose()
        {
            _api?.Dispose();
        }
        #endregion

        #region IBluetoothModuleSDK
        public IBluetoothModuleCallbacks Callbacks { get; set; }

        public IBluetoothModuleDevice Device
        {
            // Returns null when no device is connected, otherwise a new wrapper on each read.
            get => DeviceConnected ? new BluetoothModuleDeviceWrapper(_api.CurrentDevice) : null;
        }

        public bool DeviceConnected
        {
            // A null current device counts as not connected; comparing with true turns the
            // nullable result into false.
            get => _api.CurrentDevice?.IsConnected == true;
        }

        public void StartScan()
        {
            _api.StartScan();
        }

        public void StopScan()
        {
            _api.StopScan();
        }

        public void ConnectToDevice(string serial)
        {
            _api.ConnectToDevice(serial);
        }

        public void ConnectionToGatewayUp()
        {
            _api.ConnectionToGatewayUp();
        }

        public void ConnectionToGatewayDown()
        {
            _api.ConnectionToGatewayDown();
        }

        public void DisconnectFromDevice()
        {
            _api.DisconnectFromDevice();
        }

        public void NetworkUp()
        {
            _api.NetworkUp();
        }

        public void NetworkDown()
        {
            _api.NetworkDown();
        }

        public void RequestSent()
        {
            _api.RequestSent();
        }

        public void RequestFailed()
        {
            _api.RequestFailed();
        }

        /// <summary>
        /// The response bytes are passed to the SDK unchanged.
        /// </summary>
        public void ResponseReceived(byte[] response)
        {
            _api.ResponseReceived(response);
        }
        #endregion

        #region IBluetoothModuleAPICallbacks
        public void OnStartedScan()
        {
            Callbacks?.OnStartedScan();
        }

        public void OnStoppedScan()
        {
            Callbacks?.OnStoppedScan();
        }

        public void OnDeviceDiscovered(Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device device)
        {
            Callbacks?.OnDeviceDiscovered(new BluetoothModuleDeviceWrapper(device));
        }

        public void OnDeviceNotFound(IList<Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device> otherDevices)
        {
            // Each SDK device is wrapped, and the result is materialised as a list typed by the
            // domain interface.
            Callbacks?.OnDeviceNotFound(
                otherDevices.Select(d => new BluetoothModuleDeviceWrapper(d))
                    .ToList<IBluetoothModuleDevice>());
        }

        public void OnDeviceConnected(Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device device)
        {
            Callbacks?.OnDeviceConnected(new BluetoothModuleDeviceWrapper(device));
        }

        public void OnDeviceDisconnected(Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device device)
        {
            Callbacks?.OnDeviceDisconnected(new BluetoothModuleDeviceWrapper(device));
        }

        public void OnStateChanged(Com.Bellevia.Bluetoothmodule.Sdk.Model.TransmissionState state)
        {
            Callbacks?.OnStateChanged(Domain.Enums.BluetoothModuleTransmissionState.IDLE);
        }

        /// <summary>
        /// Device and Bluetooth errors map to the matching domain type, and any other SDK error
        /// type is reported as Unknown. The code and description are passed through unchanged.
        /// </summary>
        public void OnError(Com.Bellevia.Bluetoothmodule.Sdk.Model.Error error)
        {
            BluetoothModuleError androidException;

            if (error.ErrorType == Com.Bellevia.Bluetoothmodule.Sdk.Model.ErrorType.Device)
            {
                androidException = new BluetoothModuleError(BluetoothModuleError.BluetoothModuleErrorType.Device, error.ErrorCode, error.ErrorDescription);
            }
            else if (error.ErrorType == Com.Bellevia.Bluetoothmodule.Sdk.Model.ErrorType.Bluetooth)
            {
                androidException = new BluetoothModuleError(BluetoothModuleError.BluetoothModuleErrorType.Bluetooth, error.ErrorCode, error.ErrorDescription);
            }
            else
            {
                androidException = new BluetoothModuleError(BluetoothModuleError.BluetoothModuleErrorType.Unknown, error.ErrorCode, error.ErrorDescription);
            }

            // With no Callbacks set, the built error is not delivered anywhere.
            Callbacks?.OnError(androidException);
        }

        /// <summary>
        /// This and the methods below are requests and log calls from the SDK, forwarded to the
        /// app's callbacks with their arguments unchanged.
        /// </summary>
        public void ConnectToGateway(string host, int port)
        {
            Callbacks?.ConnectToGateway(host, port);
        }

        public void DisconnectFromGateway()
        {
            Callbacks?.DisconnectFromGateway();
        }

        public void OnTotalRequestSizeChanged(int sizeInBytes)
        {
            Callbacks?.OnTotalRequestSizeChanged(sizeInBytes);
        }

        public void SendRequest(byte[] request)
        {
            Callbacks?.SendRequest(request);
        }

        public bool IsNetworkUp
        {
            // With no Callbacks set, the SDK is told the network is up.
            get => Callbacks?.IsNetworkUp() ?? true;
        }

        public void LogError(string context, string message)
        {
            Callbacks?.LogError(context, message);
        }

        public void LogDebug(string context, string message)
        {
            Callbacks?.LogDebug(context, message);
        }

        public void LogInfo(string context, string message)
        {
            Callbacks?.LogInfo(context, message);
        }
        #endregion

        /// <summary>
        /// Read-only domain view of an SDK device: Address maps to DeviceId and SerialNumber to
        /// DeviceName, both read from the SDK object at each access.
        /// </summary>
        public class BluetoothModuleDeviceWrapper : IBluetoothModuleDevice
        {
            #region Fields
            private Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device _device;
            #endregion

            #region Constructor
            public BluetoothModuleDeviceWrapper(Com.Bellevia.Bluetoothmodule.Sdk.Operation.Device device)
            {
                _device = device;
            }
            #endregion

            #region IBluetoothModuleDevice
            public string Address
            {
                get => _device.DeviceId;
            }

            public string SerialNumber
            {
                get => _device.DeviceName;
            }
            #endregion
        }
    }
}
