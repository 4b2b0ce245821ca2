using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Com.Bellevia.Bare.Sdk;
using Com.Bellevia.Bare.Sdk.Model;
using Domain.Enums;
using Domain.Exceptions;
using Domain.Interfaces;
using Domain.Models.NavigationParameters;
using NLog;
using Infrastructure.Error;

namespace Droid.App.Services
{
    /// <summary>
    /// Bridges the BARE SDK and the app, as BluetoothModuleDeviceService does for the Bluetooth
    /// module: calls made through IBareDeviceService go to the SDK singleton, and SDK callbacks are
    /// wrapped into domain types and passed on to the current callbacks target. It derives from
    /// Java.Lang.Object so the SDK can hold it as its Java callback object.
    /// </summary>
    public class BareDeviceService : Java.Lang.Object, IBareAPICallbacks, IBareDeviceService
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private readonly BareAPI _api;
        private IBareDeviceCallbacks _callbacks;
        private bool _connected;
        private bool _connecting;

        public BareDeviceService()
        {
            BareAPI.Init(Android.App.Application.Context);
            _api = BareAPI.Instance;
            _api.SetCallbacks(this);
        }

        #region IBareDeviceService
        /// <summary>
        /// True from the moment a connected device is asked for its log until it reports the
        /// transmission done.
        /// </summary>
        public bool IsTransmitting { get; private set; }

        public void SetCallbacks(IBareDeviceCallbacks callbacks) => _callbacks = callbacks;

        public void RemoveCallbacks() => _callbacks = null;

        public void StartScan() => _api.StartScan();

        public void StopScan() => _api.StopScan();

        /// <summary>Connects to the device with this serial number, without a scan.</summary>
        public void Connect(string serialNumber)
        {
            _connecting = true;
            _api.ConnectToDeviceWithSerialNumber(serialNumber);
        }

        public void Disconnect()
        {
            IsTransmitting = false;
            _connecting = false;
            _api.Disconnect();
        }
        #endregion

        #region IBareAPICallbacks
        public void OnScanning(bool scanning)
        {
            if (scanning)
                _callbacks?.OnStartedScan();
            else
                _callbacks?.OnStoppedScan();
        }

        /// <summary>
        /// The first device found is connected to; the scan stops there.
        /// </summary>
        public void OnDiscoveredDevice(Com.Bellevia.Bare.Sdk.Operation.Device device)
        {
            _callbacks?.OnDiscovered(new BareDeviceWrapper(device));
            if (!_connected && !_connecting)
            {
                _connecting = true;
                _api.StopScan();
                _api.Connect(device);
            }
        }

        public void OnConnectedToDevice(Com.Bellevia.Bare.Sdk.Operation.Device device)
        {
            _connecting = false;
            _connected = true;
            _callbacks?.OnConnected(new BareDeviceWrapper(device));
        }

        public void OnDisconnectedFromDevice(Com.Bellevia.Bare.Sdk.Operation.Device device)
        {
            _connected = false;
            IsTransmitting = false;
            _callbacks?.OnDisconnected();
        }

        /// <summary>
        /// A ready device is asked for the events it has logged since they were last sent.
        /// </summary>
        public void OnDeviceReady()
        {
            IsTransmitting = true;
            _api.Transmit(true);
        }

        public void OnBatteryLevelUpdated(int level) => _callbacks?.OnBatteryLevelUpdated(level);

        public void OnActivated(IList<ConfigurationParameter> configuration, IList<ConfigurationParameter> refused) => _callbacks?.OnActivated(ToDomain(configuration));

        public void OnConfigured(IList<ConfigurationParameter> configuration, IList<ConfigurationParameter> refused) => _callbacks?.OnConfigured(ToDomain(configuration));

        public void OnDeactivated() => _callbacks?.OnDeactivated();

        public void OnLogReceived(SmrLog log) => _callbacks?.OnLogReceived(new BareDeviceLog(log));

        public void OnTransmitted()
        {
            IsTransmitting = false;
            _callbacks?.OnTransmitted();
        }

        public void OnReboot() => _callbacks?.OnRebooted();

        public void OnReset() => _callbacks?.OnReset();

        public void OnFirmwareUpdateProgressChanged(string deviceAddress, int percent, float speed, float avgSpeed, int currentPart, int partsTotal) =>
            _callbacks?.OnFirmwareUpdateProgressChanged(percent, speed, avgSpeed, currentPart, partsTotal);

        public void OnFirmwareUpdateStatusChanged(Com.Bellevia.Bare.Sdk.Update.FirmwareUpdateStatus status) =>
            _callbacks?.OnFirmwareUpdateStatusChanged(DeviceFirmwareUpdateStatus.Unknown);

        public void OnFirmwareUpdateCompleted(bool success) => _callbacks?.OnFirmwareUpdateCompleted(success);

        public void OnFirmwareUpdateError(int error, int type, string message) =>
            _callbacks?.OnError(new Domain.Exceptions.BareError(BareErrorType.FirmwareUpdate, error, message));

        /// <summary>
        /// GATT errors are Bluetooth errors; the SDK's own errors are device errors.
        /// </summary>
        public void OnEncounteredError(Com.Bellevia.Bare.Sdk.Model.BareError error)
        {
            _connecting = false;
            var type = error.ErrorType == Com.Bellevia.Bare.Sdk.Model.BareError.GattError ? BareErrorType.Bluetooth : BareErrorType.Device;
            _callbacks?.OnError(new Domain.Exceptions.BareError(type, error.ErrorCode, error.ErrorDescription));
        }

        public void OnDebugCallback(string message) => logger.Debug(message);

        // Breath tests are not run on the BARE device from the app.
        public void OnTestPreparing() { }
        public void OnTestReady() { }
        public void OnTestSampleDetected() { }
        public void OnTestSampleCollected() { }
        public void OnTestResultReady(BrACTestResult result) { }
        public void OnTestCanceled() { }
        #endregion

        private static List<BareDeviceConfigurationParameter> ToDomain(IList<ConfigurationParameter> parameters) =>
            parameters?.Select(p => new BareDeviceConfigurationParameter
            {
                BleServiceId = Guid.TryParse(p.ServiceId, out var serviceId) ? serviceId : Guid.Empty,
                BleCharacteristicId = Guid.TryParse(p.CharacteristicId, out var characteristicId) ? characteristicId : Guid.Empty,
                Value = p.GetData()
            }).ToList() ?? new List<BareDeviceConfigurationParameter>();

        /// <summary>
        /// A view over an SDK device; SerialNumber reads the advertised device name.
        /// </summary>
        public class BareDeviceWrapper : IBareDevice
        {
            private readonly Com.Bellevia.Bare.Sdk.Operation.Device _device;

            public BareDeviceWrapper(Com.Bellevia.Bare.Sdk.Operation.Device device)
            {
                _device = device;
            }

            public string SerialNumber => _device.DeviceName;
        }

        /// <summary>
        /// One SMR log record: its event id range and the events as sent.
        /// </summary>
        public class BareDeviceLog : IBareDeviceLog
        {
            public BareDeviceLog(SmrLog log)
            {
                FirstEventId = log.FirstID;
                LastEventId = log.LastID;
                EventData = Encoding.UTF8.GetBytes(log.EventDataAsString() ?? string.Empty);
            }

            public long? FirstEventId { get; }
            public long? LastEventId { get; }
            public byte[] EventData { get; }
        }
    }
}
