/*
 * Shared base for test screens that receive a TestState through navigation. ViewAppearing takes
 * the state from the navigation parameter and turns on diagnostic file logging for logging tests.
 * ViewDisappearing detaches device callbacks and turns that logging off again, so the two calls
 * bracket each visit to a screen. Device events arrive through the IBreathCheckCallbacks members,
 * most of which are empty virtuals for subclasses to fill in. OnDeviceError builds attachments
 * from the error and from TestState, tracks them, and then chooses between a restart alert and a
 * dashboard alert. Nothing here assigns _breathCheckDevice; Disconnect and ViewDisappearing act on
 * it only when it is non-null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Domain.Exceptions;
using Infrastructure.Error;
using Domain.Enums;
using Domain.Interfaces;
using Domain.Models.LROM;
using Domain.Services;
using Domain.Services.Interfaces;

using Infrastructure.Enums;

using Mobile.Shared.Domain.Resources;
using Mobile.Shared.Domain.Services;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Helpers;
using Mobile.Shared.VelsaVio.IoC;

using Unity;

using Xamarin.Essentials;

using static Domain.Resource;
using Resource = Domain.Resource;
using IBreathCheckCallbacks = Domain.Interfaces.IBreathCheckCallbacks;

namespace Domain.ViewModels
{
    /// <summary>
    /// Base for test screens: holds TestState from navigation, manages diagnostic file logging for
    /// logging tests, and routes breathalyzer errors to a restart or to the dashboard.
    /// </summary>
    public abstract class LROMBaseVM : ScreenViewModelBase, IBreathCheckCallbacks
    {
        protected readonly DiagnosticLogService _diagnosticLogService;
        private readonly ITestWindowService _testWindowService;

        protected IBreathCheckDeviceIntegration _breathCheckDevice;

        protected LROMBaseVM()
        {
            // Both services come from the shared IoC container while the object is built, so
            // derived constructors need not pass them in. Unity throws on an unregistered
            // interface, so ITestWindowService must be registered before any derived VM is
            // created.
            _testWindowService = IocContainer.GetContainer().Resolve<ITestWindowService>();
            _diagnosticLogService = IocContainer.GetContainer().Resolve<DiagnosticLogService>();
        }

        /// <summary>
        /// Upper-cases the resource text for the button title.
        /// </summary>
        public virtual string ContinueButtonTitle => Resource.Continue.ToUpper();

        public virtual PSColor ContinueButtonColor => Theme.ENABLED_BUTTON_COLOR;

        /// <summary>
        /// No setter and no override here, so it reads false unless a subclass overrides it.
        /// </summary>
        protected virtual bool ResultsReceived { get; }

        /// <summary>
        /// Assigned only in ViewAppearing, and only from a TestState parameter.
        /// </summary>
        internal TestState TestState { get; set; }
        /// <summary>
        /// These null-conditional members read as null or false until TestState and its window
        /// exist. This keeps bindings from throwing before the first ViewAppearing.
        /// </summary>
        public TestWindow TestWindow => TestState?.TestWindow;

        public bool IsOptionalTest => TestWindow?.WindowType == TestWindowType.LROM_OUT_OF_WINDOW;

        public bool IsBracTest => TestWindow?.TestType == TestType.BRAC;

        public bool IsCheckInTest => TestWindow?.TestType == TestType.CHECK_IN;

        /// <summary>
        /// Each screen decides what its continue button does.
        /// </summary>
        public abstract Task OnContinueAsync();

        #region ViewModelBase

        public override Task ViewAppearing(object navParam)
        {
            // A parameter of any other type leaves an earlier TestState in place, so a reused
            // instance keeps its last state.
            if (navParam is TestState testState)
            {
                TestState = testState;
                
                // Logging is keyed by the test's LogId; ViewDisappearing turns it off under the
                // same IsLoggingTest condition.
                if (TestState.IsLoggingTest)
                {
                    _diagnosticLogService.EnableFileLogging(TestState.LogId);
                }
            }

            // Covers both a missing parameter and an instance with no earlier state. The returned
            // faulted task surfaces to the caller.
            if (TestState == null)
            {
                AlertAndRestartTest(Resource.TestErrorTryAgain);
                return Task.FromException(new Exception("Navigation Parameter is null"));
            }

            // Base setup runs only when a TestState is present.
            return base.ViewAppearing(navParam);
        }

        public override Task ViewDisappearing()
        {
            // Detaches device callbacks without disconnecting, so the device stays connected
            // across screens.
            _breathCheckDevice?.RemoveCallbacks();

            // Comparing with true covers a null TestState, which skips the disable step.
            if (TestState?.IsLoggingTest == true)
            {
                _diagnosticLogService.DisableFileLogging();
            }
            
            return base.ViewDisappearing();
        }

        /// <summary>
        /// Runs on the main thread so callers on background callbacks can use it. Any HUD is
        /// dismissed first, and navigation to the splash screen waits for the user to acknowledge
        /// the alert. It passes the current TestWindow so the test can start over.
        /// </summary>
        protected void AlertAndRestartTest(string message)
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                _hudService.Dismiss();

                _hudService.ShowAlert(
                message,
                TryAgainWithoutEllipses,
                () => {_navigationService.NavigateTo(ViewModelLocator.LROMSplashScreen, TestState.TestWindow); });
            });
        }

        protected void AlertAndReturnToDashboard(string message)
        {
            // Disconnects before the alert, so device callbacks stop while it is shown.
            Disconnect();
            MainThread.BeginInvokeOnMainThread(() =>
            {
                _hudService.Dismiss();
                _hudService.ShowAlert(
                message, 
                Ok, 
                () => {_navigationService.NavigateTo(ViewModelLocator.Dashboard);});
            });
        }

        /// <summary>
        /// Unlike the alert helpers, this navigates at once and shows no prompt.
        /// </summary>
        public void Cancel()
        {
            Disconnect();
            _navigationService.NavigateTo(ViewModelLocator.Dashboard);
        }

        #endregion
        /// <summary>
        /// Removes callbacks before disconnecting, so no device event reaches this VM during or
        /// after the disconnect.
        /// </summary>
        protected void Disconnect()
        {
            if (_breathCheckDevice != null)
            {
                _breathCheckDevice.RemoveCallbacks();
                _breathCheckDevice.Disconnect();
                // Cleared so repeated Disconnect calls are no-ops.
                _breathCheckDevice = null;
            }
        }

        /// <summary>
        /// Example: an error with a null Code and an empty Message and Context gives Type and
        /// Description. With the four device keys that makes six entries in all.
        /// </summary>
        protected virtual IDictionary<string, string> GetAppCenterErrorAttachments(BreathCheckError error)
        {
            var attachments = new Dictionary<string, string>()
            {
                {"Type", error.Type.ToString() }, 
                {"Description", error.Label},
            };

            if (error.Code != null)
                attachments.Add("Code", error.Code.ToString());

            if (!string.IsNullOrEmpty(error.Message))
                attachments.Add("Message", error.Message);

            if (!string.IsNullOrEmpty(error.Context))
                attachments.Add("Context", error.Context);

            // The device keys come from TestState, so this step needs TestState to be set.
            var deviceInfoAttachments = GetAppCenterErrorDeviceInfoAttachments();
            if (deviceInfoAttachments != null)
            {
                // Union over key/value pairs followed by ToDictionary throws if a device key
                // matches an error key with a different value.
                attachments = attachments
                    .Union(deviceInfoAttachments)
                    .ToDictionary(pair => pair.Key, pair => pair.Value);
            }

            return attachments;
        }

        /// <summary>
        /// Each field is read from TestState. A null TestState therefore throws here.
        /// </summary>
        protected virtual Dictionary<string, string> GetAppCenterErrorDeviceInfoAttachments()
        {
            // Blank device fields are reported as "N/A" so every report carries all four keys.
            var serialNumber = "N/A";
            if (!string.IsNullOrWhiteSpace(TestState.BracSerialNumber))
            {
                serialNumber = TestState.BracSerialNumber;
            }

            var firmwareRevision = "N/A";
            if (!string.IsNullOrWhiteSpace(TestState.BracDeviceFirmwareRevision))
            {
                firmwareRevision = TestState.BracDeviceFirmwareRevision;
            }

            var bootloaderRevision = "N/A";
            if (!string.IsNullOrWhiteSpace(TestState.BracDeviceBootloaderRevision))
            {
                bootloaderRevision = TestState.BracDeviceBootloaderRevision;
            }

            var assemblyRevision = "N/A";
            if (!string.IsNullOrWhiteSpace(TestState.BracDeviceAssemblyRevision))
            {
                assemblyRevision = TestState.BracDeviceAssemblyRevision;
            }

            return new Dictionary<string, string>() {
                { "SerialNumber", serialNumber },
                { "FirmwareRevision", firmwareRevision},
                { "BootloaderRevision", bootloaderRevision},
                { "AssemblyRevision", assemblyRevision},
            };
        }

        #region IBreathCheckCallbacks

        public virtual void OnScanning(bool scanning)
        {
        }

        public virtual void OnDiscoveredDevice(IBreathCheckDevice device)
        {
        }

        public virtual void OnDeviceConnected(IBreathCheckDevice device)
        {
        }

        public virtual void OnDeviceDisconnected(IBreathCheckDevice device)
        {
        }

        /// <summary>
        /// Each error is logged and sent to App Center crash tracking before navigation is chosen,
        /// so even restartable errors are recorded.
        /// </summary>
        public virtual void OnDeviceError(BreathCheckError error)
        {
            _logger.Log(error);
            var attachments = GetAppCenterErrorAttachments(error);
            Microsoft.AppCenter.Crashes.Crashes.TrackError(error, attachments);
            switch (error.Type)
            {
                case BreathCheckErrorType.BatteryLow:
                    // Records the recharge alert on the test window service before leaving.
                    _testWindowService.DidAlertToRechargeDevice = true;
                    AlertAndReturnToDashboard(error.Label);
                    break;
                case BreathCheckErrorType.Service:
                    AlertAndReturnToDashboard(error.Label);
                    break;
                // Other device errors allow the user to retry the test, while battery and service
                // errors end it.
                default:
                    AlertAndRestartTest(error.Label);
                    break;
            }
        }

        /// <summary>
        /// The remaining callbacks are empty here; subclasses override only the events their screen
        /// uses.
        /// </summary>
        public virtual void OnDeviceBatteryLevelUpdated(int level)
        {
        }
        
        public virtual void OnBrACTestCompletionPercentageChanged(int percentage)
        {

        }

        public virtual void OnTestReady()
        {
        }

        public virtual void OnTestSampleDetected()
        {
        }

        public virtual void OnTestSampleCollected()
        {
        }

        public virtual void OnTestSampleResultReady(float result)
        {
        }

        public virtual void OnTestCanceled()
        {
        }

        public virtual void OnTestPreparing()
        {
        }

        public virtual void OnTestCompleted()
        {
        }

        public virtual void OnFirmwareUpdateCompleted(bool result)
        {
        }

        public virtual void OnFirmwareUpdateError(int p0, int p1, string p2)
        {
        }

        public virtual void OnFirmwareUpdateProgressChanged(int percent, float speed, float avgSpeed, int currentPart, int totalParts)
        {
        }

        public virtual void OnFirmwareUpdateStatusChanged(DeviceFirmwareUpdateStatus p0)
        {
        }

        #endregion
    }
}
