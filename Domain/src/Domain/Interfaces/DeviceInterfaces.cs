using System;
using System.Collections.Generic;
using Domain.Enums;
using Domain.Exceptions;
using Domain.Models.NavigationParameters;

namespace Domain.Interfaces
{
    /// <summary>
    /// A BARE wearable seen by the phone.
    /// </summary>
    public interface IBareDevice
    {
        string SerialNumber { get; }
    }

    /// <summary>
    /// A block of event records read from a BARE device, uploaded as it is.
    /// </summary>
    public interface IBareDeviceLog
    {
        long? FirstEventId { get; }
        long? LastEventId { get; }
        byte[] EventData { get; }
    }

    /// <summary>
    /// What the BARE device integration reports back to the app.
    /// </summary>
    public interface IBareDeviceCallbacks
    {
        void OnStartedScan();
        void OnStoppedScan();
        void OnDiscovered(IBareDevice device);
        void OnConnected(IBareDevice device);
        void OnBatteryLevelUpdated(int level);
        void OnActivated(List<BareDeviceConfigurationParameter> parameters);
        void OnDeactivated();
        void OnLogReceived(IBareDeviceLog log);
        void OnTransmitted();
        void OnConfigured(List<BareDeviceConfigurationParameter> parameters);
        void OnRebooted();
        void OnReset();
        void OnFirmwareUpdateProgressChanged(int percent, float speed, float avgSpeed, int currentPart, int partsTotal);
        void OnFirmwareUpdateStatusChanged(DeviceFirmwareUpdateStatus status);
        void OnFirmwareUpdateCompleted(bool success);
        void OnDisconnected();
        void OnError(BareError error);
    }

    /// <summary>
    /// The BARE device integration: scanning, connection and the callbacks target.
    /// </summary>
    public interface IBareDeviceService
    {
        bool IsTransmitting { get; }
        void SetCallbacks(IBareDeviceCallbacks callbacks);
        void RemoveCallbacks();
        void StartScan();
        void StopScan();
        void Connect(string serialNumber);
        void Disconnect();
    }

    /// <summary>
    /// A BreathCheck breathalyzer seen by the phone.
    /// </summary>
    public interface IBreathCheckDevice
    {
        string DeviceName { get; }
    }

    /// <summary>
    /// What the BreathCheck device integration reports back to the app.
    /// </summary>
    public interface IBreathCheckCallbacks
    {
        void OnScanning(bool scanning);
        void OnDiscoveredDevice(IBreathCheckDevice device);
        void OnDeviceConnected(IBreathCheckDevice device);
        void OnDeviceDisconnected(IBreathCheckDevice device);
        void OnDeviceError(BreathCheckError error);
        void OnDeviceBatteryLevelUpdated(int level);
        void OnBrACTestCompletionPercentageChanged(int percentage);
        void OnTestReady();
        void OnTestSampleDetected();
        void OnTestSampleCollected();
        void OnTestSampleResultReady(float result);
        void OnTestCanceled();
        void OnTestPreparing();
        void OnTestCompleted();
        void OnFirmwareUpdateCompleted(bool result);
        void OnFirmwareUpdateError(int error, int type, string message);
        void OnFirmwareUpdateProgressChanged(int percent, float speed, float avgSpeed, int currentPart, int totalParts);
        void OnFirmwareUpdateStatusChanged(DeviceFirmwareUpdateStatus status);
    }

    /// <summary>
    /// The BreathCheck device integration: scanning, connection, the callbacks target and the
    /// device's log.
    /// </summary>
    public interface IBreathCheckDeviceIntegration
    {
        event Action<string, NLog.LogLevel> OnLogMessage;
        void SetCallbacks(IBreathCheckCallbacks callbacks);
        void RemoveCallbacks();
        void StartScan();
        void StopScan();
        void Disconnect();
        void StartTest();
    }

    /// <summary>
    /// A vehicle's Bluetooth module seen by the phone.
    /// </summary>
    public interface IBluetoothModuleDevice
    {
        string Address { get; }
        string SerialNumber { get; }
    }

    /// <summary>
    /// What the Bluetooth module SDK reports to, and asks of, the app: the module talks to its
    /// gateway through the phone's network connection.
    /// </summary>
    public interface IBluetoothModuleCallbacks
    {
        void OnStartedScan();
        void OnStoppedScan();
        void OnDeviceDiscovered(IBluetoothModuleDevice device);
        void OnDeviceNotFound(List<IBluetoothModuleDevice> otherDevices);
        void OnDeviceConnected(IBluetoothModuleDevice device);
        void OnDeviceDisconnected(IBluetoothModuleDevice device);
        void OnStateChanged(BluetoothModuleTransmissionState state);
        void OnError(BluetoothModuleError error);
        void ConnectToGateway(string host, int port);
        void DisconnectFromGateway();
        void OnTotalRequestSizeChanged(int sizeInBytes);
        void SendRequest(byte[] request);
        bool IsNetworkUp();
        void LogError(string context, string message);
        void LogDebug(string context, string message);
        void LogInfo(string context, string message);
    }

    /// <summary>
    /// The Bluetooth module SDK as the app drives it.
    /// </summary>
    public interface IBluetoothModuleSDK : IDisposable
    {
        IBluetoothModuleCallbacks Callbacks { get; set; }
        IBluetoothModuleDevice Device { get; }
        bool DeviceConnected { get; }
        void StartScan();
        void StopScan();
        void ConnectToDevice(string serial);
        void ConnectionToGatewayUp();
        void ConnectionToGatewayDown();
        void DisconnectFromDevice();
        void NetworkUp();
        void NetworkDown();
        void RequestSent();
        void RequestFailed();
        void ResponseReceived(byte[] response);
    }

    /// <summary>
    /// The payment SDK that turns card details into a payment token.
    /// </summary>
    public interface IBradeNexSDKService
    {
        bool IsInitialized { get; set; }
        void InitializeWithToken(string token, Action<bool> completion = null);
        void TokenizeCard(Models.BradeNex.TokenizeCardRequest request, Action<Models.BradeNex.TokenizeCardRequest, string> tokenizeCardCompletion);
    }

    /// <summary>
    /// Registers the app's services in the container, and clears them on sign-out.
    /// </summary>
    public interface ILifecycleService
    {
        void Init();
        void Reset();
    }

    public interface ITestWindowService
    {
        bool DidAlertToRechargeDevice { get; set; }
        System.Threading.Tasks.Task<ServiceResponse> CheckForTestWindowAndAlert();
    }
}
