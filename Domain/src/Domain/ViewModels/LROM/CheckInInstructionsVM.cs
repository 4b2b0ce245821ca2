/*
 * Backs the instructions screen shown before a check-in. The step titles and texts are virtual, so
 * the breath-test subclass can replace the third step, and CanStart drives the Continue button's
 * text, color and action. When a TestState is present after the base ViewAppearing, the test timer
 * starts; Continue calls Deinitialize and passes the same TestState on to the check-in screen. The
 * breath-test subclass resolves the breath device, registers itself for its callbacks and starts a
 * scan, so its CanStart follows the connect and disconnect callbacks.
 */
using System.Threading.Tasks;
using Domain.Enums;
using Domain.Interfaces;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Helpers;
using Mobile.Shared.VelsaVio.IoC;
using Unity;

namespace Domain.ViewModels.LROM
{
    /// <summary>
    /// Explains the three steps of a check-in before it starts.
    /// </summary>
    public class CheckInInstructionsVM : TestTimerVM
    {
        public virtual string Title => Resource.Check_In;
        public virtual string Summary => Resource.CheckInInstructionsSummary;
        public virtual string StepOneTitle => Resource.CameraSetup;
        public virtual string StepOneInstructions => Resource.CameraSetupInstructions;
        public virtual string StepTwoTitle => Resource.FaceDetect;
        public virtual string StepTwoInstructions => Resource.FaceDetectInstructions;
        public virtual string StepThreeTitle => Resource.KeyPhrase;
        public virtual string StepThreeInstructions => Resource.KeyPhraseInstructions;

        /// <summary>
        /// Always true here, so the base screen never shows Connecting.
        /// </summary>
        public virtual bool CanStart => true;
        /// <summary>
        /// While CanStart is false the button reads Connecting instead of Continue.
        /// </summary>
        public string CanStartTitle => CanStart ? Resource.Continue.ToUpper() : Resource.Connecting;
        public PSColor CanStartButtonColor => CanStart ? Theme.ENABLED_BUTTON_COLOR : Theme.DISABLED_BUTTON_COLOR;

        public override async Task ViewAppearing(object navParam)
        {
            await base.ViewAppearing(navParam);
            // The timer starts only when a TestState arrived with the navigation.
            if (TestState != null)
            {
                InitializeTimer();
            }
        }

        public override Task OnContinueAsync()
        {
            // A tap while CanStart is false does nothing and still returns a completed task.
            if (CanStart)
            {
                // Runs before the navigation, so this screen is torn down before the check-in
                // screen receives the TestState.
                Deinitialize();
                _navigationService.NavigateTo(ViewModelLocator.LROMCheckIn, TestState);
            }
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// The breath test's instructions: the third step is the blow, and the test can start once
    /// the breath device is connected.
    /// </summary>
    public class BrACCheckInInstructionsVM : CheckInInstructionsVM
    {
        /// <summary>
        /// Set and cleared only by the device callbacks; it starts false, so Continue reads
        /// Connecting until a connect arrives.
        /// </summary>
        private bool _deviceConnected;
        /// <summary>
        /// NA until the device reports a battery percent.
        /// </summary>
        private DeviceBatteryLevel _batteryLevel = DeviceBatteryLevel.NA;

        public override string Title => Resource.Brac;
        public override string Summary => Resource.BrACInstructionsSummary;
        public override string StepThreeTitle => Resource.BlowIntoDevice;
        public override string StepThreeInstructions => Resource.BlowIntoDeviceInstructions;

        public override bool CanStart => _deviceConnected;

        public override DeviceBatteryLevel BatteryLevel
        {
            get => _batteryLevel;
            set
            {
                _batteryLevel = value;
                // Raised on the main thread because the setter is called from the device callback
                // below.
                RaisePropertyChangedOnMainThread(nameof(BatteryLevel));
            }
        }

        public override async Task ViewAppearing(object navParam)
        {
            await base.ViewAppearing(navParam);
            // Resolved after the base call; callbacks are registered before StartScan so that a
            // connect found by the scan reaches this view model.
            _breathCheckDevice = IocContainer.GetContainer().Resolve<IBreathCheckDeviceIntegration>();
            _breathCheckDevice.SetCallbacks(this);
            _breathCheckDevice.StartScan();
        }

        public override void OnDeviceConnected(IBreathCheckDevice device)
        {
            _deviceConnected = true;
            // Only CanStart is raised; the button's title and color derive from it.
            RaisePropertyChangedOnMainThread(nameof(CanStart));
        }

        public override void OnDeviceDisconnected(IBreathCheckDevice device)
        {
            _deviceConnected = false;
            RaisePropertyChangedOnMainThread(nameof(CanStart));
        }

        public override void OnDeviceBatteryLevelUpdated(int level)
        {
            // The device reports a percent, which DeviceBatteryLevels.FromPercent maps to a level.
            BatteryLevel = DeviceBatteryLevels.FromPercent(level);
        }
    }
}
