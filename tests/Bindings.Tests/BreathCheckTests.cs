/*
 * Drives the breath-check binding the way an app would. BreathCheckApp is registered as the API's
 * callback object and stores what each callback reports. The test calls scan, connect and
 * start-test on the API and reads the stored values only after each JavaRuntime.Drain. Connection,
 * battery and readiness reports are appended to Calls in arrival order, so their order is asserted
 * too. The discovered device, the result and the error keep only the latest value.
 */
using System.Collections.Generic;
using Com.Bellevia.Breathcheck;
using Com.Bellevia.Breathcheck.Logging;
using Com.Bellevia.Breathcheck.Model;
using Com.Bellevia.Breathcheck.Operation;
using Com.Bellevia.Breathcheck.Update;
using Java.Interop;
using Xunit;

namespace Bindings.Tests
{
    class BreathCheckApp : Java.Lang.Object, IBreathCheckAPICallback
    {
        public readonly List<string> Calls = new List<string>();
        /// <summary>
        /// Overwritten by each discovery, so Connect below gets the last device reported during the
        /// scan.
        /// </summary>
        public BreathCheckDevice Discovered;
        public BrACTestResult Result;
        public BrACError Error;
        public void OnDiscoveredDevice(BreathCheckDevice device) => Discovered = device;
        public void OnConnectedToDevice(BreathCheckDevice device) => Calls.Add("connected " + device.DeviceName);
        public void OnBatteryLevelUpdated(int level) => Calls.Add("battery " + level);
        public void OnTestReady() => Calls.Add("ready");
        public void OnTestResultReady(BrACTestResult result) => Result = result;
        public void OnEncounteredError(BrACError error) => Error = error;
        public void OnDeviceReady() { }
        public void OnDisconnectedFromDevice(BreathCheckDevice device) { }
        public void OnFirmwareUpdateCompleted(bool success) { }
        public void OnFirmwareUpdateError(int p0, int p1, string p2) { }
        public void OnFirmwareUpdateProgressChanged(string p0, int p1, float p2, float p3, int p4, int p5) { }
        public void OnFirmwareUpdateStatusChanged(FirmwareUpdateStatus status) { }
        public void OnLogMessageReceived(string message, LogLevel level) { }
        public void OnScanning(bool scanning) { }
        public void OnTestCanceled() { }
        public void OnTestPreparing() { }
        public void OnTestSampleCollected() { }
        public void OnTestSampleDetected() { }
    }

    public class BreathCheckTests
    {
        [Fact]
        public void Scan_connect_and_breath_test_report_the_result()
        {
            // Set before Init so the reading the first device reports is known; the result
            // assertion expects exactly 0.042 back.
            JavaSdks.Devices.BreathCheckApi.Devices[0].NextBrac = 0.042f;
            BreathCheckAPI.Init(null);
            var api = BreathCheckAPI.Instance;
            var app = new BreathCheckApp();
            api.SetCallbacks(app);

            api.StartScan();
            Assert.True(JavaRuntime.Drain());
            // Connect only runs after the scan's Drain, because app.Discovered is set solely by
            // the discovery callback.
            api.Connect(app.Discovered);
            api.StartTest(LedState.LedStateOn, LedColor.LedColorBlue);
            Assert.True(JavaRuntime.Drain());

            Assert.Equal(new[] { "connected BC2000456", "battery 87", "ready" }, app.Calls);
            Assert.Equal(0.042f, app.Result.Brac);
            Assert.True(api.CurrentDevice.IsConnected);
        }

        [Fact]
        public void Connecting_to_an_unknown_serial_number_reports_an_error()
        {
            BreathCheckAPI.Init(null);
            var app = new BreathCheckApp();
            BreathCheckAPI.Instance.SetCallbacks(app);

            // The description of the error that reaches OnEncounteredError for this serial must
            // name the serial.
            BreathCheckAPI.Instance.ConnectToDeviceWithSerialNumber("BC9999999");
            Assert.True(JavaRuntime.Drain());

            Assert.Contains("BC9999999", app.Error.ErrorDescription);
        }
    }
}
