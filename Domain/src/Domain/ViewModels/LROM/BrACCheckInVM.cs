using Domain.Enums;
using Domain.Interfaces;
using Domain.Services;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.IoC;
using Unity;
using VelsaVio.Interfaces;
using Xamarin.Essentials;

namespace Domain.ViewModels.LROM
{
    /// <summary>
    /// The breath test: the check-in's camera and key phrase steps, then a blow into the breath
    /// device, which runs the test and reports the result.
    /// </summary>
    public class BrACCheckInVM : CheckInVM
    {
        /// <summary>
        /// A BrAC at or above this value fails the test.
        /// </summary>
        public const float BrACFailThreshold = 0.02f;

        private DeviceBatteryLevel _batteryLevel = DeviceBatteryLevel.Unknown;

        public BrACCheckInVM(IFenverexSpeechRecognitionService speechService, IFenverexDeviceService deviceService, UserService userService, OnboardingService onboardingService)
            : base(speechService, deviceService, userService, onboardingService)
        {
        }

        public override string StepThreeTitle => Resource.BlowIntoDevice;

        public override DeviceBatteryLevel BatteryLevel
        {
            get => _batteryLevel;
            set
            {
                _batteryLevel = value;
                RaisePropertyChangedOnMainThread(nameof(BatteryLevel));
            }
        }

        public override void Initialize()
        {
            base.Initialize();
            _breathCheckDevice = IocContainer.GetContainer().Resolve<IBreathCheckDeviceIntegration>();
            _breathCheckDevice.SetCallbacks(this);
        }

        /// <summary>
        /// After the key phrase the device takes over: it starts its test and the screen waits for the blow.
        /// </summary>
        protected override void AfterKeyPhraseDetected()
        {
            TestViewState = new BrAcTestBeginViewState();
            _breathCheckDevice.StartTest();
        }

        public override void OnDeviceBatteryLevelUpdated(int level)
        {
            BatteryLevel = DeviceBatteryLevels.FromPercent(level);
        }

        public override void OnTestSampleResultReady(float result)
        {
            Test.BrAC = result;
            Test.Result = result < BrACFailThreshold ? BRAC_RESULTS.PASS : BRAC_RESULTS.FAIL;
        }

        public override void OnTestCompleted()
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                TestViewState = new BrAcTestEndViewState();
                _navigationService.NavigateTo(ViewModelLocator.LROMCheckInComplete, TestState);
            });
        }
    }
}
