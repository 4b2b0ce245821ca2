/*
 * Tracks which device permissions and services a check-in needs, asks for each one once per view
 * model, and reports what was granted to the check-in service. PermissionsVM keeps one flag per
 * permission, derives CanContinue, the button colour and the upper-case status messages from those
 * flags, and picks the next screen by test type. TestTimerVM, its abstract base, runs a one-second
 * timer that counts down to the test window's end, sets a criticality status, and leaves for the
 * dashboard once the window has passed. ViewCreated subscribes to connectivity changes.
 * ViewAppearing then sets the BRAC requirements, starts the timer, sends a permissions snapshot
 * and runs the requests. ViewDestroyed sends a final snapshot and unsubscribes.
 */
using Domain.Models.LROM;
using Domain.Services;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.Domain.Services;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Helpers;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Domain.Enums;
using System.Timers;
using System.Collections.Generic;
using Shiny;
using System.Linq;

namespace Domain.ViewModels.LROM
{
    public class PermissionsVM : TestTimerVM
    {
        private bool _isCameraAllowed;
        private bool _isMicrophoneAllowed;
        private bool _isSpeechRecognitionAllowed;
        private bool _isBluetoothAllowed;
        private bool _isLocationAllowed;
        private bool _isWriteAllowed;
        private bool _isNetworkTurnedOn;
        private CheckInService _checkInService;
        private UserService _userService;
        /// <summary>
        /// One PermissionsStatus object is created in the constructor and overwritten on each
        /// UpdatePermissions call, not replaced.
        /// </summary>
        private PermissionsStatus _permissions;
        /// <summary>
        /// The handler is kept in a field so that ViewDestroyed can remove the same delegate it
        /// added; a new lambda could not be unsubscribed.
        /// </summary>
        private EventHandler<ConnectivityChangedEventArgs> networkChanged;
        private IDisposable _bluetoothSubscriber;
        /// <summary>
        /// Guards CheckPermissions so the request sequence runs only once for this instance, even
        /// when the view appears again.
        /// </summary>
        private bool _hasRequestedPermissions;

        /// <summary>
        /// SetProperty notifies only this property; CanContinue depends on it but is computed, so
        /// each Request method raises CanContinue itself.
        /// </summary>
        public bool IsCameraAllowed
        {
            get
            {
                return _isCameraAllowed;
            }
            set
            {
                SetProperty(ref _isCameraAllowed, value);
            }
        }
        public bool IsMicrophoneAllowed
        {
            get
            {
                return _isMicrophoneAllowed;
            }
            set
            {
                SetProperty(ref _isMicrophoneAllowed, value);
            }
        }
        public bool IsSpeechRecognitionAllowed
        {
            get
            {
                return _isSpeechRecognitionAllowed;
            }
            set
            {
                SetProperty(ref _isSpeechRecognitionAllowed, value);
            }
        }
        public bool IsBluetoothAllowed
        {
            get
            {
                return _isBluetoothAllowed;
            }
            set
            {
                SetProperty(ref _isBluetoothAllowed, value);
            }
        }
        public bool IsLocationAllowed
        {
            get
            {
                return _isLocationAllowed;
            }
            set
            {
                SetProperty(ref _isLocationAllowed, value);
            }
        }
        public bool IsWriteAllowed
        {
            get
            {
                return _isWriteAllowed;
            }
            set
            {
                SetProperty(ref _isWriteAllowed, value);
            }
        }
        public bool IsNetworkTurnedOn
        {
            get
            {
                return _isNetworkTurnedOn;
            }
            set
            {
                SetProperty(ref _isNetworkTurnedOn, value);
            }
        }
        /// <summary>
        /// Set in ViewAppearing and true only for BRAC tests; the private setter does not notify,
        /// so ViewAppearing raises the change by hand.
        /// </summary>
        public bool IsBluetoothNeeded { get; private set; }
        public bool IsWriteNeeded { get; private set; }

        /// <summary>
        /// Camera, microphone, speech, location and network are always required, while Bluetooth
        /// and write count only when needed. For a non-BRAC test with Bluetooth off and everything
        /// else granted, the result is true.
        /// </summary>
        public bool CanContinue
        {
            get
            {
                return IsCameraAllowed && IsMicrophoneAllowed && IsSpeechRecognitionAllowed && IsLocationAllowed && IsNetworkTurnedOn && (!IsBluetoothNeeded || IsBluetoothAllowed) && (!IsWriteNeeded || IsWriteAllowed);
            }
        }
        public string PermissionsInstructions => Resource.PermissionsInstructions;

        /// <summary>
        /// Each message picks one of two resource strings by its flag and upper-cases it.
        /// </summary>
        public string ButtonText => (CanContinue ? Resource.Continue : Resource.PleaseEnableAllRequiredPermissions).ToUpper();
        public string BluetoothPermissionMessage => (IsBluetoothAllowed ? Resource.BluetoothTurnedOn : Resource.PleaseTurnOnBluetooth).ToUpper();

        public string WritePermissionMessage => (IsWriteAllowed ? Resource.WriteEnabled : Resource.PleaseEnableWrite).ToUpper();

        public string NetworkTurnedOnMessage => (IsNetworkTurnedOn ? Resource.NetworkTurnedOn : Resource.PleaseTurnOnNetwork).ToUpper();
        public string CameraPermissionMessage => (IsCameraAllowed ? Resource.CameraEnabled : Resource.PleaseEnableCamera).ToUpper();
        public string MicrophonePermissionMessage => (IsMicrophoneAllowed ? Resource.MicrophoneEnabled : Resource.PleaseEnableMicrophone).ToUpper();
        public string SpeechRecognitionPermissionMessage => (IsSpeechRecognitionAllowed ? Resource.SpeechRecognitionEnabled : Resource.PleaseEnableSpeechRecognition).ToUpper();

        public string LocationPermissionMessage => (IsLocationAllowed ? Resource.LocationServicesEnabled : Resource.PleaseEnableLocationServices).ToUpper();
        public override PSColor ContinueButtonColor => (CanContinue ? Theme.ENABLED_BUTTON_COLOR : Theme.DISABLED_BUTTON_COLOR);

        public PermissionsVM(CheckInService checkinService, UserService userService, Domain.Interfaces.IBreathCheckDeviceIntegration breathCheckDevice)
        {
            _checkInService = checkinService;
            _userService = userService;
            _permissions = new PermissionsStatus();
            _breathCheckDevice = breathCheckDevice;
        }

        public async override Task ViewCreated()
        {
            await base.ViewCreated();
            // The network counts as on only when access is full Internet, so Local or
            // ConstrainedInternet access sets it false. CanContinue is raised through the
            // main-thread helper from inside the handler.
            networkChanged = (sender, args) => {
                IsNetworkTurnedOn = args.NetworkAccess == NetworkAccess.Internet;
                RaisePropertyChangedOnMainThread(nameof(CanContinue));
            };
            Connectivity.ConnectivityChanged += networkChanged;
        }

        public async override Task ViewAppearing(object navParam)
        {
            await base.ViewAppearing(navParam);

            // With no TestWindow, the null-conditional comparison is false, so neither Bluetooth
            // nor write is required.
            IsBluetoothNeeded = TestWindow?.TestType == Infrastructure.Enums.TestType.BRAC;
            RaisePropertyChangedOnMainThread(nameof(IsBluetoothNeeded));

            IsWriteNeeded = TestWindow?.TestType == Infrastructure.Enums.TestType.BRAC;
            RaisePropertyChangedOnMainThread(nameof(IsWriteNeeded));

            // UpdatePermissions is not awaited, but it reads every flag before its first await, so
            // the snapshot holds the state from before CheckPermissions prompts.
            InitializeTimer();
            UpdatePermissions();

            await CheckPermissions();
        }

        /// <summary>
        /// Each request is awaited, so prompts appear one after another in this order, and the
        /// network is read synchronously. None of them passes showSettingsPrompt, so any permission
        /// still missing produces a single settings prompt at the end rather than one per
        /// permission.
        /// </summary>
        public async Task CheckPermissions()
        {
            if (_hasRequestedPermissions)
            {
                return;
            }

            _hasRequestedPermissions = true;

            await RequestCamera();
            await RequestMicrophone();
            await RequestSpeech();
            await RequestStorageWrite();
            await RequestLocation();
            RequestNetwork();

            // Bluetooth is only requested for BRAC; for other test types IsBluetoothAllowed stays
            // false, which CanContinue ignores because IsBluetoothNeeded is false.
            if (TestWindow.TestType == Infrastructure.Enums.TestType.BRAC)
            {
                await RequestBluetooth();
            }

            if (!CanContinue)
            {
                NavigateToSettings(Resource.AllPermissionsRequired);
            }
        }

        /// <summary>
        /// Every Request method follows this pattern. It stores the check result, raises
        /// CanContinue and opens settings only when the caller asks for it, which lets the view
        /// retry a single permission with a prompt.
        /// </summary>
        public async Task RequestCamera(bool showSettingsPrompt = false)
        {
            IsCameraAllowed = await CheckCamera(true);

            RaisePropertyChangedOnMainThread(nameof(CanContinue));

            if (!IsCameraAllowed && showSettingsPrompt)
            {
                NavigateToSettings(Resource.AllPermissionsRequired);
            }
        }

        public async Task RequestLocation(bool showSettingsPrompt = false)
        {
            IsLocationAllowed = await CheckLocation(true);

            RaisePropertyChangedOnMainThread(nameof(CanContinue));

            if (!IsLocationAllowed && showSettingsPrompt)
            {
                NavigateToSettings(Resource.AllPermissionsRequired);
            }
        }

        public async Task RequestMicrophone(bool showSettingsPrompt = false)
        {
            IsMicrophoneAllowed = await CheckMicrophone(true);

            RaisePropertyChangedOnMainThread(nameof(CanContinue));

            if (!IsMicrophoneAllowed && showSettingsPrompt)
            {
                NavigateToSettings(Resource.AllPermissionsRequired);
            }
        }

        public async Task RequestSpeech(bool showSettingsPrompt = false)
        {
            IsSpeechRecognitionAllowed = await CheckSpeechRecognition(true);
            RaisePropertyChangedOnMainThread(nameof(CanContinue));


            if (!IsSpeechRecognitionAllowed && showSettingsPrompt)
            {
                NavigateToSettings(Resource.AllPermissionsRequired);
            }
        }

        public async Task RequestStorageWrite(bool showSettingsPrompt = false)
        {
            IsWriteAllowed = await CheckStorageWrite(true);
            RaisePropertyChangedOnMainThread(nameof(CanContinue));

            if (!IsWriteAllowed && showSettingsPrompt)
            {
                NavigateToSettings(Resource.AllPermissionsRequired);
            }
        }

        public async Task RequestBluetooth(bool showSettingsPrompt = false)
        {
            IsBluetoothAllowed = await CheckBluetooth(true);
            RaisePropertyChangedOnMainThread(nameof(CanContinue));

            if (!IsBluetoothAllowed && showSettingsPrompt)
            {
                NavigateToSettings(Resource.AllPermissionsRequired);
            }
        }

        /// <summary>
        /// Unlike the other requests this one is synchronous and calls its check with false.
        /// </summary>
        public void RequestNetwork(bool showSettingsPrompt = false)
        {
            IsNetworkTurnedOn = CheckNetwork(false);
            RaisePropertyChangedOnMainThread(nameof(CanContinue));

            if(!IsNetworkTurnedOn && showSettingsPrompt)
            {
                NavigateToSettings(Resource.AllPermissionsRequired);
            }
        }

        /// <summary>
        /// The final snapshot is sent before the network handler is removed.
        /// </summary>
        public override Task ViewDestroyed()
        {
            UpdatePermissions();

            Connectivity.ConnectivityChanged -= networkChanged;
            _bluetoothSubscriber?.Dispose();

            return base.ViewDestroyed();
        }

        /// <summary>
        /// Copies every flag, the identifiers and the local time into the shared object and sends
        /// it. Being async void, it returns to the caller at the first await, so callers carry on
        /// without waiting for the send to complete.
        /// </summary>
        private async void UpdatePermissions()
        {
            _permissions.VehicleProgramId = TestWindow.AccountId;
            _permissions.TimeStamp = DateTime.Now;
            _permissions.PendingTestId = TestWindow.PendingTestId;
            _permissions.PushId = _fenverexNotificationService.ChannelId;
            _permissions.CameraPermission = IsCameraAllowed;
            _permissions.MicrophonePermission = IsMicrophoneAllowed;
            _permissions.SpeechRecognitionPermission = IsSpeechRecognitionAllowed;
            _permissions.BluetoothTurnedOn = IsBluetoothAllowed;
            _permissions.LocationTurnedOn = IsLocationAllowed;
            _permissions.NetworkTurnedOn = IsNetworkTurnedOn;
            _permissions.WritePermission = IsWriteAllowed;

            await _checkInService.SendPermissionsSettings(_permissions);
        }

        /// <summary>
        /// A snapshot is sent before leaving. BRAC tests go on to the Bluetooth connection screen
        /// and all others go to the check-in instructions. Nothing is awaited here, so a completed
        /// task is returned.
        /// </summary>
        public override Task OnContinueAsync()
        {
            UpdatePermissions();

            if(TestWindow.TestType == Infrastructure.Enums.TestType.BRAC)
            {
                _navigationService.NavigateTo(ViewModelLocator.LROMBluetoothConnect, TestState);
            }
            else
            {
                _navigationService.NavigateTo(ViewModelLocator.LROMCheckInInstructions, TestState);
            }

            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// Adds a countdown of the test window's remaining time and a criticality status to the view
    /// models that derive from it.
    /// </summary>
    public abstract class TestTimerVM : LROMBaseVM
    {
        private const int TEST_WINDOW_TIMER_TICK_MS = 1000;
        private Timer _testWindowTimer;
        /// <summary>
        /// Keys are upper bounds on the remaining time, listed from the smallest up;
        /// UpdateWindowStatus takes the first key the remaining time does not exceed.
        /// </summary>
        private static readonly Dictionary<TimeSpan, TestWindowTimerStatus> TestWindowCiticality = new Dictionary<TimeSpan, TestWindowTimerStatus>
        {
            { new TimeSpan(0, 5, 0), TestWindowTimerStatus.CRITICAL },
            { new TimeSpan(0, 10, 0), TestWindowTimerStatus.WARNING },
            { new TimeSpan(0, 15, 0), TestWindowTimerStatus.OKAY }
        };

        public TestWindowTimerStatus WindowStatus { get; private set; }
        public string RemainingTime { get; private set; }

        /// <summary>
        /// The base reports NOT_APPLICABLE and discards any value set, so only overriding classes
        /// give a real level.
        /// </summary>
        public virtual DeviceBatteryLevel BatteryLevel
        {
            get
            {
                return DeviceBatteryLevel.NOT_APPLICABLE;
            }
            set
            {
            }
        }

        /// <summary>
        /// The timer is created here but does not tick until InitializeTimer starts it for a timed
        /// test.
        /// </summary>
        protected TestTimerVM()
        {
            _testWindowTimer = new Timer(TEST_WINDOW_TIMER_TICK_MS);
            WindowStatus = TestWindowTimerStatus.OKAY;
        }

        /// <summary>
        /// Timed tests subscribe and start the one-second tick. Untimed tests show the window type
        /// label once and never tick, so WindowStatus stays OKAY for them.
        /// </summary>
        protected void InitializeTimer()
        {
            if (TestWindow.IsTimedTest)
            {
                _testWindowTimer.Elapsed += TestWindowTimer_Elapsed;
                _testWindowTimer.Start();
                _testWindowTimer.Enabled = true;
            }
            else
            {
                RemainingTime = TestWindow.WindowTypeLabel;
                RaisePropertyChangedOnMainThread(nameof(RemainingTime));
            }
        }

        /// <summary>
        /// Undoes InitializeTimer for timed tests only; the null checks let it run before
        /// TestWindow is set.
        /// </summary>
        public void Deinitialize()
        {
            if (TestWindow != null && TestWindow.IsTimedTest && _testWindowTimer != null)
            {
                _testWindowTimer.Stop();
                _testWindowTimer.Enabled = false;
                _testWindowTimer.Elapsed -= TestWindowTimer_Elapsed;
            }
        }

        private void UpdateWindowStatus(TimeSpan remaining)
        {
            // The dictionary is scanned in insertion order (5, 10, 15 minutes), so the first key
            // at or above the remaining time wins. For example, 7 minutes left gives WARNING and 3
            // minutes gives CRITICAL. With more than 15 minutes left no key matches and the status
            // falls back to OKAY.
            KeyValuePair<TimeSpan, TestWindowTimerStatus> watchForCriticality = TestWindowCiticality.Where(x => remaining <= x.Key).DefaultIfEmpty(new KeyValuePair<TimeSpan, TestWindowTimerStatus>(TimeSpan.MaxValue, TestWindowTimerStatus.OKAY)).First();
            if (watchForCriticality.Value != WindowStatus)
            {
                WindowStatus = watchForCriticality.Value;
                RaisePropertyChangedOnMainThread(nameof(WindowStatus));
            }
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so property changes go
        /// through the main-thread helper. For a window ending 12 min 30 s from now, remaining is
        /// 00:12:30, the text is refreshed and the status becomes WARNING. Once remaining reaches
        /// zero the timer stops and an alert leads back to the dashboard. UpdateWindowStatus runs
        /// in both branches, so an expired window ends as CRITICAL.
        /// </summary>
        public virtual void TestWindowTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            TimeSpan remaining = TestWindow.WindowEnd - DateTime.Now;
            if (remaining <= TimeSpan.Zero)
            {
                _testWindowTimer.Stop();
                AlertAndReturnToDashboard(Resource.TestWindowExpired);
            }
            else
            {
                // The format string comes from resources, and the newline puts the time on a
                // second line under the label.
                string remainStr = remaining.ToString(Resource.TimeRemainingFormat);
                RemainingTime = string.Format("{0}: \n{1}", Resource.TimeRemaining, remainStr);
                RaisePropertyChangedOnMainThread(nameof(RemainingTime));
            }
            UpdateWindowStatus(remaining);
        }
    }
}
