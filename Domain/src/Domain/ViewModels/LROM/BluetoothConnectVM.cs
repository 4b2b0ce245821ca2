/*
 * Scans for the breath device when the screen appears. Device callbacks record the connected
 * device's serial number and battery level in the test state. Until a device connects, the
 * continue button shows Connecting in the disabled color and does nothing, and a disconnect
 * returns it to that state. Continue deinitializes this screen and opens the check-in instructions
 * with the same test state. The firmware members report no update and do nothing.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Domain.Enums;
using Domain.Interfaces;
using Domain.Models;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Helpers;
using Mobile.Shared.VelsaVio.IoC;
using Unity;

namespace Domain.ViewModels.LROM
{
    /// <summary>
    /// Connects the breath device before a breath test; the test continues once it is connected.
    /// </summary>
    public class BluetoothConnectVM : TestTimerVM
    {
        /// <summary>
        /// Unknown until the device first reports a level.
        /// </summary>
        private DeviceBatteryLevel _batteryLevel = DeviceBatteryLevel.Unknown;

        public string Title => Resource.ConnectToDevice;
        public string Instructions => Resource.ConnectToDeviceInstructions;

        public bool Ready { get; private set; }
        /// <summary>
        /// Text and color follow Ready; SetReady raises change events for Ready and for both of
        /// these.
        /// </summary>
        public string ButtonTitle => Ready ? Resource.Continue.ToUpper() : Resource.Connecting;
        public PSColor ButtonColor => Ready ? Theme.ENABLED_BUTTON_COLOR : Theme.DISABLED_BUTTON_COLOR;

        /// <summary>
        /// The device integration offers no firmware transfer, so no update is ever required here.
        /// </summary>
        public bool FirmwareUpdateRequired => false;
        public int firmwarePercent { get; private set; }
        public List<DeviceFirmwareUpgrade> Upgrades { get; private set; }

        public override DeviceBatteryLevel BatteryLevel
        {
            get => _batteryLevel;
            // Raises the event on every set, even when the level is unchanged, and does so through
            // the main thread.
            set
            {
                _batteryLevel = value;
                RaisePropertyChangedOnMainThread(nameof(BatteryLevel));
            }
        }

        public override async Task ViewAppearing(object navParam)
        {
            await base.ViewAppearing(navParam);
            // With no TestState, the timer, the callbacks and the scan are all skipped, so the
            // callbacks below, which write into TestState, are never registered.
            if (TestState == null)
                return;

            InitializeTimer();
            // Resolved on each appearance. This view model registers for callbacks before scanning
            // starts, so a connection found during the scan is reported here.
            _breathCheckDevice = IocContainer.GetContainer().Resolve<IBreathCheckDeviceIntegration>();
            _breathCheckDevice.SetCallbacks(this);
            _breathCheckDevice.StartScan();
        }

        public Task StartFirmwareUpdate() => Task.CompletedTask;

        public override void OnDeviceConnected(IBreathCheckDevice device)
        {
            // The serial number is stored twice: on the test state and on its test record.
            TestState.BracSerialNumber = device.DeviceName;
            TestState.Test.BracDeviceSerialNumber = device.DeviceName;
            SetReady(true);
        }

        public override void OnDeviceDisconnected(IBreathCheckDevice device)
        {
            // Continue stops working again, but the serial number already stored stays in the test
            // state.
            SetReady(false);
        }

        public override void OnDeviceBatteryLevelUpdated(int level)
        {
            // The raw percent goes on the test record; the property gets the level bucket from
            // DeviceBatteryLevels.FromPercent.
            TestState.Test.BracDeviceBatteryLevel = level;
            BatteryLevel = DeviceBatteryLevels.FromPercent(level);
        }

        private void SetReady(bool ready)
        {
            Ready = ready;
            // One call raises all three names, so button text and color update together with
            // Ready.
            RaisePropertyChangedOnMainThread(nameof(Ready), nameof(ButtonTitle), nameof(ButtonColor));
        }

        public override Task OnContinueAsync()
        {
            // Without a connection it returns without navigating, so tapping Continue while
            // connecting does nothing.
            if (Ready)
            {
                // Teardown runs before navigating, so this screen is deinitialized before the next
                // screen receives the test state.
                Deinitialize();
                _navigationService.NavigateTo(ViewModelLocator.LROMCheckInInstructions, TestState);
            }
            return Task.CompletedTask;
        }
    }
}
