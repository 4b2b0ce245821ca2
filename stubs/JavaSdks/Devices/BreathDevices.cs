// Stand-in for the Java side of the Bellevia breath-test device SDKs (Bare: com.bellevia.bare.sdk,
// BreathCheck: com.bellevia.breathcheck) and the Bluetooth LE radio under them: the devices in
// range, and the API flow both SDKs share (scan, connect, battery level, breath test, errors),
// reported to the app's callbacks on the Java callback thread as a real device would.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace JavaSdks.Devices
{
    /// <summary>A device in range: its address (device id), its name (the serial number), its
    /// battery, the BrAC its next breath test measures and its connection.</summary>
    public class SimulatedDevice : JavaBean
    {
        public SimulatedDevice(string deviceId, string serialNumber)
        {
            DeviceId = deviceId;
            SerialNumber = serialNumber;
        }

        public string DeviceId { get; }
        public string SerialNumber { get; }
        public int BatteryLevel { get; set; } = 87;
        public float NextBrac { get; set; }
        public long CalibrationDate { get; set; } = new DateTimeOffset(2026, 1, 5, 0, 0, 0, TimeSpan.Zero).ToUnixTimeMilliseconds();
        public volatile bool Connected;

        public string getDeviceId() => DeviceId;
        public string getDeviceName() => SerialNumber;
        public bool isConnected() => Connected;
    }

    /// <summary>A breath test's result: BrAC and the date the sensor was calibrated.</summary>
    public class TestResult : JavaBean
    {
        public TestResult(float brac, long calibrationDate)
        {
            Brac = brac;
            CalibrationDate = calibrationDate;
        }

        public float Brac { get; }
        public long CalibrationDate { get; }
        public float getBrac() => Brac;
        public long getCalibrationDate() => CalibrationDate;
    }

    /// <summary>An error the SDK reports: code, description and type.</summary>
    public class DeviceError : JavaBean
    {
        public const int ConnectionError = 2;
        public const int TestError = 4;

        public DeviceError(int errorCode, string errorDescription, int errorType)
        {
            ErrorCode = errorCode;
            ErrorDescription = errorDescription;
            ErrorType = errorType;
        }

        public int ErrorCode { get; }
        public string ErrorDescription { get; }
        public int ErrorType { get; }
        public int getErrorCode() => ErrorCode;
        public string getErrorDescription() => ErrorDescription;
        public int getErrorType() => ErrorType;
    }

    /// <summary>The API both device SDKs share. Signatures name each SDK's own classes.</summary>
    public abstract class BreathDeviceApi : JavaBean
    {
        /// <summary>Time between two steps a device reports (scan, test phases).</summary>
        public static int StepMs = 20;

        readonly string device, result, error;
        protected object callbacks;
        protected SimulatedDevice current;
        volatile int testRun;
        protected bool logging;

        protected BreathDeviceApi(string deviceClass, string resultClass, string errorClass)
        {
            device = "L" + deviceClass + ";";
            result = "L" + resultClass + ";";
            error = "L" + errorClass + ";";
        }

        protected abstract IList<SimulatedDevice> InRange { get; }
        protected abstract TestResult NewResult(float brac, long calibrationDate);
        protected abstract DeviceError NewError(int code, string description);
        protected virtual void Log(string message) { }
        protected virtual void OnTestResult(SimulatedDevice device, TestResult result) { }

        /// <summary>Calls the app's callbacks later, on the Java callback thread.</summary>
        protected void Report(string member, params object[] args) => Report(() => true, member, args);

        protected void Report(Func<bool> stillValid, string member, params object[] args)
        {
            var cb = callbacks;
            if (cb != null)
                JavaRuntime.Post(() => { if (stillValid()) JavaRuntime.Call(cb, member, args); }, StepMs);
        }

        protected void Error(int code, string description)
        {
            Log(description);
            Report("onEncounteredError.(" + error + ")V", NewError(code, description));
        }

        protected SimulatedDevice Connected()
        {
            var d = current;
            return d != null && d.Connected ? d : null;
        }

        public void setCallbacks(object callbacks) => this.callbacks = callbacks;
        public object getCurrentDevice() => current;
        public void enableLogging(bool enable) => logging = enable;

        public void startScan()
        {
            Log("scan started");
            Report("onScanning.(Z)V", true);
            foreach (var d in InRange.ToList())
                Report("onDiscoveredDevice.(" + device + ")V", d);
        }

        public void stopScan()
        {
            Log("scan stopped");
            Report("onScanning.(Z)V", false);
        }

        public void connect(object device)
        {
            var d = device as SimulatedDevice;
            if (d == null || !InRange.Contains(d)) {
                Error(DeviceError.ConnectionError, "Device is not in range");
                return;
            }
            if (current != null && current != d)
                current.Connected = false;
            current = d;
            d.Connected = true;
            Log("connected to " + d.SerialNumber);
            Report("onConnectedToDevice.(" + this.device + ")V", d);
            Report("onBatteryLevelUpdated.(I)V", d.BatteryLevel);
            Report("onDeviceReady.()V");
        }

        public void connectToDeviceWithSerialNumber(string serialNumber)
        {
            var d = InRange.FirstOrDefault(x => x.SerialNumber == serialNumber);
            if (d == null)
                Error(DeviceError.ConnectionError, "No device with serial number " + serialNumber + " found");
            else
                connect(d);
        }

        public void connectToFirstDevice()
        {
            var d = InRange.FirstOrDefault();
            if (d == null)
                Error(DeviceError.ConnectionError, "No device found");
            else
                connect(d);
        }

        public bool disconnect()
        {
            var d = Connected();
            if (d == null)
                return false;
            d.Connected = false;
            testRun++;
            Log("disconnected from " + d.SerialNumber);
            Report("onDisconnectedFromDevice.(" + device + ")V", d);
            return true;
        }

        /// <summary>Runs a breath test on the connected device: preparing, ready, sample
        /// detected, sample collected, result (the device's NextBrac).</summary>
        public void startTest(object ledState, object ledColor)
        {
            var d = Connected();
            if (d == null) {
                Error(DeviceError.TestError, "No device connected");
                return;
            }
            int run = ++testRun;
            Func<bool> live = () => run == testRun && d.Connected;
            Log("test started");
            Report(live, "onTestPreparing.()V");
            Report(live, "onTestReady.()V");
            Report(live, "onTestSampleDetected.()V");
            Report(live, "onTestSampleCollected.()V");
            var r = NewResult(d.NextBrac, d.CalibrationDate);
            Report(() => { if (!live()) return false; OnTestResult(d, r); return true; }, "onTestResultReady.(" + result + ")V", r);
        }

        public void abortTest()
        {
            testRun++;
            Log("test aborted");
            Report("onTestCanceled.()V");
        }
    }
}
