/*
 * Adapts the BreathCheck SDK singleton to the app. The app's calls start scans, tests and
 * disconnects on the SDK, and the SDK calls back into this object, which wraps devices and errors
 * in domain types and forwards them to the IBreathCheckCallbacks currently set. Connection state
 * lives in _connecting, which covers a connection in progress, and _connectedDevice, which holds
 * the device from connect until disconnect. SDK events arriving with no callbacks set are dropped.
 * SDK log lines go out through OnLogMessage with NLog levels.
 */
using System;
using Com.Bellevia.Breathcheck;
using Com.Bellevia.Breathcheck.Model;
using Com.Bellevia.Breathcheck.Operation;
using Domain.Enums;
using Domain.Exceptions;
using Domain.Interfaces;
using Infrastructure.Error;

namespace Droid.App.Services
{
    /// <summary>
    /// Bridges the BreathCheck SDK and the app, as BluetoothModuleDeviceService does for the
    /// Bluetooth module: calls made through IBreathCheckDeviceIntegration go to the SDK singleton,
    /// SDK callbacks are wrapped into domain types and passed on to the current callbacks target,
    /// and the SDK's log lines are raised as OnLogMessage.
    /// </summary>
    public class BreathCheckDeviceService : Java.Lang.Object, IBreathCheckAPICallback, IBreathCheckDeviceIntegration
    {
        private readonly BreathCheckAPI _api;
        private IBreathCheckCallbacks _callbacks;
        /// <summary>
        /// Set only by OnConnectedToDevice and cleared only by OnDisconnectedFromDevice, so
        /// Disconnect leaves it in place until the SDK reports the disconnection.
        /// </summary>
        private BreathCheckDevice _connectedDevice;
        /// <summary>
        /// Blocks a second connect while one is in progress. Disconnect and any device error clear
        /// it, so a later discovery can connect again.
        /// </summary>
        private bool _connecting;

        public event Action<string, NLog.LogLevel> OnLogMessage;

        public BreathCheckDeviceService()
        {
            // Init runs before Instance is read, and the service then registers itself as the
            // SDK's callback target.
            BreathCheckAPI.Init(Android.App.Application.Context);
            _api = BreathCheckAPI.Instance;
            _api.SetCallbacks(this);
            _api.EnableLogging(true);
        }

        #region IBreathCheckDeviceIntegration
        public void SetCallbacks(IBreathCheckCallbacks callbacks) => _callbacks = callbacks;

        public void RemoveCallbacks() => _callbacks = null;

        /// <summary>
        /// With a device already connected, the caller is told so at once instead of scanning.
        /// </summary>
        public void StartScan()
        {
            // A fresh wrapper around the stored device is reported instead of scanning, so
            // OnScanning is not raised in this case.
            if (_connectedDevice != null)
                _callbacks?.OnDeviceConnected(new BreathCheckDeviceWrapper(_connectedDevice));
            else
                _api.StartScan();
        }

        public void StopScan() => _api.StopScan();

        /// <summary>
        /// Tests run with the LED in its test state, coloured blue.
        /// </summary>
        public void StartTest() => _api.StartTest(LedState.LedStateTest, LedColor.LedColorBlue);

        public void Disconnect()
        {
            _connecting = false;
            _api.Disconnect();
        }
        #endregion

        #region IBreathCheckAPICallback
        public void OnScanning(bool scanning) => _callbacks?.OnScanning(scanning);

        /// <summary>
        /// The first device found is connected to; the scan stops there.
        /// </summary>
        public void OnDiscoveredDevice(BreathCheckDevice device)
        {
            _callbacks?.OnDiscoveredDevice(new BreathCheckDeviceWrapper(device));
            // If two devices turn up in one scan, only the first is connected; the second is still
            // reported above but skipped here because _connecting is already set.
            if (_connectedDevice == null && !_connecting)
            {
                _connecting = true;
                _api.StopScan();
                _api.Connect(device);
            }
        }

        public void OnConnectedToDevice(BreathCheckDevice device)
        {
            _connecting = false;
            // Storing the device makes later StartScan calls report this connection instead of
            // scanning.
            _connectedDevice = device;
            _callbacks?.OnDeviceConnected(new BreathCheckDeviceWrapper(device));
        }

        public void OnDisconnectedFromDevice(BreathCheckDevice device)
        {
            // Once cleared, the next StartScan scans again and the next discovery may connect.
            _connectedDevice = null;
            _callbacks?.OnDeviceDisconnected(new BreathCheckDeviceWrapper(device));
        }

        /// <summary>
        /// Readiness is not forwarded; callers learn of the connection from OnDeviceConnected.
        /// </summary>
        public void OnDeviceReady() { }

        public void OnBatteryLevelUpdated(int level) => _callbacks?.OnDeviceBatteryLevelUpdated(level);

        public void OnEncounteredError(BrACError error)
        {
            // An error ends a connection attempt in progress but leaves _connectedDevice
            // unchanged.
            _connecting = false;
            _callbacks?.OnDeviceError(new BreathCheckError(BreathCheckErrorType.Device, error.ErrorCode, error.ErrorDescription));
        }

        public void OnTestPreparing() => _callbacks?.OnTestPreparing();

        public void OnTestReady() => _callbacks?.OnTestReady();

        public void OnTestSampleDetected() => _callbacks?.OnTestSampleDetected();

        public void OnTestSampleCollected() => _callbacks?.OnTestSampleCollected();

        /// <summary>
        /// One result raises two callbacks in this order: the BrAC value, then test completion.
        /// </summary>
        public void OnTestResultReady(BrACTestResult result)
        {
            _callbacks?.OnTestSampleResultReady(result.Brac);
            _callbacks?.OnTestCompleted();
        }

        public void OnTestCanceled() => _callbacks?.OnTestCanceled();

        public void OnFirmwareUpdateCompleted(bool result) => _callbacks?.OnFirmwareUpdateCompleted(result);

        public void OnFirmwareUpdateError(int error, int type, string message) => _callbacks?.OnFirmwareUpdateError(error, type, message);

        public void OnFirmwareUpdateProgressChanged(string deviceAddress, int percent, float speed, float avgSpeed, int currentPart, int totalParts) =>
            _callbacks?.OnFirmwareUpdateProgressChanged(percent, speed, avgSpeed, currentPart, totalParts);

        /// <summary>
        /// The SDK status is not mapped; every status change reaches the callbacks as Unknown.
        /// </summary>
        public void OnFirmwareUpdateStatusChanged(Com.Bellevia.Breathcheck.Update.FirmwareUpdateStatus status) =>
            _callbacks?.OnFirmwareUpdateStatusChanged(DeviceFirmwareUpdateStatus.Unknown);

        /// <summary>
        /// Raised only when something has subscribed to OnLogMessage; otherwise the line is
        /// dropped.
        /// </summary>
        public void OnLogMessageReceived(string message, Com.Bellevia.Breathcheck.Logging.LogLevel level) =>
            OnLogMessage?.Invoke(message, ToNLogLevel(level));
        #endregion

        private static NLog.LogLevel ToNLogLevel(Com.Bellevia.Breathcheck.Logging.LogLevel level)
        {
            // The SDK level is matched by its string name. A null level, or any name not listed
            // here, maps to Info.
            switch (level?.ToString())
            {
                case "VERBOSE": return NLog.LogLevel.Trace;
                case "DEBUG": return NLog.LogLevel.Debug;
                case "WARN": return NLog.LogLevel.Warn;
                case "ERROR": return NLog.LogLevel.Error;
                case "WTF": return NLog.LogLevel.Fatal;
                default: return NLog.LogLevel.Info;
            }
        }

        /// <summary>
        /// A view over an SDK device, named as it advertises itself.
        /// </summary>
        public class BreathCheckDeviceWrapper : IBreathCheckDevice
        {
            /// <summary>
            /// Each wrapper holds one SDK device object, and DeviceName is read from it on every
            /// access.
            /// </summary>
            private readonly BreathCheckDevice _device;

            public BreathCheckDeviceWrapper(BreathCheckDevice device)
            {
                _device = device;
            }

            public string DeviceName => _device.DeviceName;
        }
    }
}
