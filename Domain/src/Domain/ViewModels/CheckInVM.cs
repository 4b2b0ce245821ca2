/*
 * Runs a check-in test through its phases: camera setup, face detecting, face detected, key phrase
 * wait, key phrase detected, then the completion screen. Face and speech callbacks from the
 * platform services move TestViewState forward, and this object registers itself with the speech
 * service as its listener. The Continue button advances through OnContinueAsync and
 * ContinueToNextPhase. ViewAppearing must load Test from TestState before KeyPhrase or GetConfig
 * read it, and SetCameraService must be called before the camera paths run.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Domain.Models.LROM;
using Domain.Services;
using Domain.Utils;

using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Helpers;

using NLog;

using Xamarin.Essentials;

using Resource = Domain.Resource;
using TestType = Infrastructure.Enums.TestType;
using VelsaVio.Interfaces;
using System.Text.RegularExpressions;
using Domain.Enums;
using VelsaVio.Enums;

namespace Domain.ViewModels
{
    public class CheckInVM : LROMBaseVM, IFenverexFaceDetectionListener, IFenverexSpeechRecognitionListener
    {
        private static readonly NLog.Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Milliseconds the retry button stays disabled after the view appears or after a new
        /// phrase, and how long the retry popup is shown.
        /// </summary>
        private const int NEW_PHRASE_DELAY = 2000;
        /// <summary>
        /// Used twice in the Android last-attempt path, so that path waits about 6 seconds in total
        /// before the phrase counts as detected.
        /// </summary>
        private const int LAST_ATTEMPT_THRESHOLD_MS = 3000;
        private readonly IFenverexSpeechRecognitionService SpeechService = null;
        private string _countdownTextValue;
        /// <summary>
        /// Index into Test.KeyPhrases. It starts at 0 and only UpdateKeyPhrase raises it, and only
        /// while CanRetry holds, so it stays below MaxAttempts.
        /// </summary>
        private int _currentAttemptIndex;
        private bool _retryKeyPhraseEnabled;
        private bool _showCountdown;
        public TestConfig _testConfig;
        private bool _videoFlashEnabled;
        private bool viewHasBackgrounded;
        private BaseTestingPhase _viewState;
        /// <summary>
        /// Cleared while a continue is running, so a second tap during the awaits returns at once
        /// instead of advancing two phases.
        /// </summary>
        private bool _safeToContinue = true;
        public ICameraFaceTrackingService CameraFaceTrackingService { get; set; }
        private UserService UserService { get; }
        private OnboardingService OnboardingService { get; }
        public IFenverexDeviceService DeviceService { get; }

        /// <summary>
        /// Registers this object as the speech listener and starts in the camera setup phase.
        /// </summary>
        public CheckInVM(IFenverexSpeechRecognitionService speechService, IFenverexDeviceService deviceService, UserService userService, OnboardingService onboardingService)
        {
            DeviceService = deviceService;
            SpeechService = speechService;
            UserService = userService;
            OnboardingService = onboardingService;
            SpeechService.Initialize(this);
            TestViewState = new CameraSetupViewState();
        }

        /// <summary>
        /// With MaxAttempts 3, indices 0 and 1 may retry and index 2 may not. It is also false
        /// whenever the current view state hides key phrase detection.
        /// </summary>
        public bool CanRetry => Test != null && ShowKeyPhraseDetection && _currentAttemptIndex < (Test.MaxAttempts - 1);

        private string CurrentSpeechMatch { get; set; }

        public string KeyPhrase
        {
            get
            {
                // Returns the phrase for the current attempt, or an empty string before Initialize
                // has set Test.
                if (Test != null)
                    return Test.KeyPhrases[_currentAttemptIndex];
                else
                    return "";

            }
        }

        public virtual string StepOneTitle => Resource.CameraSetup;

        public virtual string StepTwoTitle => Resource.FaceDetect;

        public virtual string StepThreeTitle => Resource.KeyPhrase;

        public string RetryKeyPhraseTitle => Resource.RetryKeyPhrase;

        public bool VideoFlashEnabled
        {
            get => _videoFlashEnabled;
            private set => SetProperty(ref _videoFlashEnabled, value);
        }

        public bool ShowCountdown
        {
            get => _showCountdown;
            private set => SetProperty(ref _showCountdown, value);
        }

        public string CountdownTextValue
        {
            get => _countdownTextValue;
            set => SetProperty(ref _countdownTextValue, value);
        }

        /// <summary>
        /// Virtual so a derived view model can supply a value; here reads return the default and
        /// writes are ignored.
        /// </summary>
        public virtual DeviceBatteryLevel BatteryLevel { get => default(DeviceBatteryLevel); set { } }

        public virtual int BrACTestCompletionPercentage { get => 0; set { } }

        public bool RetryKeyPhraseEnabled
        {
            get => _retryKeyPhraseEnabled;
            set
            {
                // The field changes on the main thread later, so reading the property straight
                // after setting it can still return the old value.
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    SetProperty(ref _retryKeyPhraseEnabled, value);
                });  
            }  
        }

        /// <summary>
        /// With MaxAttempts 3, this is true once the index reaches 2.
        /// </summary>
        public bool IsLastKeyPhraseAttempt => _currentAttemptIndex == Test.MaxAttempts - 1 ;

        public void FaceDetected()
        {
            OnFaceDetected();
        }

        public virtual void FaceDetectionError(string error)
        {
            // Any face detection error from the camera service restarts the whole test.
            AlertAndRestartTest(error);
        }

        public void OnRecordingStarted()
        {
        }

        /// <summary>
        /// Keeps the camera's output paths on the test record.
        /// </summary>
        public void OnRecordingStopped(string thumbPath, string filePath)
        {
            Test.ThumbFilePath = thumbPath;
            Test.VideoFilePath = filePath;
        }

        public void OnInstantiationError()
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                _hudService.ShowAlert(Resource.MicrophoneUnknownError, Resource.Error, () => { });
            });
        }

        public void OnRecognitionError()
        {
            RetryKeyPhrase();
        }

        /// <summary>
        /// Called for partial and final recognition results. A result containing the key phrase in
        /// any case ends recognition. On the last attempt, any result of two or more words is also
        /// accepted. For example, with KeyPhrase "blue sky" and result "The Blue Sky now", the
        /// match is at 4 and "Blue Sky" is recorded with the result's own casing.
        /// </summary>
        public void OnRecognitionResult(string result,bool finalResult = false)
        {
            CurrentSpeechMatch = result;

            // See if this exists in our result so far.
            var match = CultureInfo.InvariantCulture.CompareInfo.IndexOf(
                CurrentSpeechMatch,
                KeyPhrase,
                CompareOptions.IgnoreCase);

            // True when no further phrase remains, so a close-enough result is accepted rather
            // than leaving the user stuck.
            bool droppedPhrase = !CanRetry;
            // The pattern is not anchored, so any text with at least two words separated by
            // whitespace matches.
            bool goodMatch = Regex.IsMatch(result, @"(\w+\s){1,3}\w+");
            if(match >= 0 || (droppedPhrase && goodMatch))
            {
                logger.Info((match >= 0 ? "matched key phrase" : "we're on our final phrase and result COULD be key phrase") + " - we're done");
                Test.RecordedKeyPhrase = match >= 0 ? result.Substring(match, KeyPhrase.Length) : result;
                SpeechService.Finish();
                OnKeyPhraseDetected();
            }
            else if(finalResult)
            {
                // engine has decided it's done - alert user and prompt for retry
                logger.Info("final recognition result - prompting user to try again");
                // A final result with no match restarts listening on the same phrase. The attempt
                // index does not change.
                RetryKeyPhrase();
                MainThread.BeginInvokeOnMainThread(() => { _hudService.ShowFeedbackPopup(Resource.RetryKeyPhrase,NEW_PHRASE_DELAY, Mobile.Shared.VelsaVio.Interfaces.IFenverexHudSeverity.Warning); });
            }

            // Raised for every result, matched or not, so the UI shows the recognized text as it
            // arrives.
            RaisePropertyChanged(() => CurrentSpeechMatch);
        }

        public void OnAuthorizationResult(bool isAuthorized)
        {
            if (!isAuthorized)
            {
                // The alert's dismiss action navigates back, because the test cannot continue
                // without the microphone.
                _hudService.ShowAlert(Resource.MicrophoneMustBeAuthorized, Resource.Error, () => _navigationService.GoBack());
            }
        }

        public void ToggleVideoFlash()
        {
            VideoFlashEnabled = !VideoFlashEnabled;
        }

        private void UpdateKeyPhrase()
        {
            if (CanRetry)
            {
                // The pre-increment moves to the next phrase first, so KeyPhraseAttempted records
                // the phrase now being asked for.
                Test.KeyPhraseAttempted = Test.KeyPhrases[++_currentAttemptIndex];

                if (DeviceService.GetCurrentDevicePlatform() == MobileDevicePlatform.ANDROID && IsLastKeyPhraseAttempt)
                {
                    HandledAndroidCase();
                }
            }
        }

        /// <summary>
        /// On Android's last attempt, speech, face detection and recording are stopped. A HUD is
        /// shown for 3 seconds, then detection restarts and the old video is discarded. After
        /// another 3 seconds of recording, the phrase is treated as detected. OnKeyPhraseDetected
        /// only acts in KEY_PHRASE_WAIT.
        /// </summary>
        private async void HandledAndroidCase()
        {
            // HOTFIX - Android users don't have ability to capture last key phrase attempt through voice input
            // so navigate them to the next step

            SpeechService.Finish(); // so user can't continue testing if still recording
            CameraFaceTrackingService.StopFaceDetection(); // so user can't continue testing if still recording
            CameraFaceTrackingService.StopRecording(); // user should be able to restart video

            _hudService.Show("");
            await Task.Delay(LAST_ATTEMPT_THRESHOLD_MS);
            _hudService.Dismiss();
            CameraFaceTrackingService.StartFaceDetection();
            CameraFaceTrackingService.DeleteVideo();
            CameraFaceTrackingService.RestartVideoRecording(true);
            await Task.Delay(LAST_ATTEMPT_THRESHOLD_MS); // delay so test recording contains some part of key phrase attempt

            OnKeyPhraseDetected();

            RaisePropertyChanged(() => CurrentSpeechMatch);
        }

        public override async Task ViewAppearing(object navParam)
        {
            await base.ViewAppearing(navParam);

            // The flag is set by ViewDisappearing, so returning to this view restarts the test
            // with an alert.
            if (viewHasBackgrounded)
            {
                AlertAndRestartTest(Resource.TestRestarted);
            }

            Initialize();
            await GetConfig();
            RetryKeyPhraseEnabled = false;
            // Not awaited; the property setter moves the update onto the main thread.
            Task.Delay(NEW_PHRASE_DELAY).ContinueWith((t) => { RetryKeyPhraseEnabled = true; });

        }
        
        public async Task GetConfig()
        {
            // Reads Test.VehicleProgramId, so it depends on Initialize having run first.
            _testConfig = await UserService.GetLROMTestConfig(Test.VehicleProgramId).DataAsync();
        }

        public override async Task ViewDisappearing()
        {
            await base.ViewDisappearing();

            viewHasBackgrounded = true;
            logger.Trace("tearing down Speech and Camera services");
            SpeechService.Finish();
            // The camera service may not have been supplied yet, hence the null-conditional with a
            // completed task as fallback.
            await (CameraFaceTrackingService?.StopRecordingVideoAsync() ?? Task.CompletedTask);
        }

        public virtual void Initialize()
        {
            // Takes the shared test from TestState and records the phrase for the current attempt
            // index.
            Test = TestState.Test;

            Test.KeyPhraseAttempted = Test.KeyPhrases[_currentAttemptIndex];

            RaisePropertyChanged(() => Phase);
        }

        public void SetCameraService(ICameraFaceTrackingService cameraFaceTrackingService)
        {
            CameraFaceTrackingService = cameraFaceTrackingService;
        }

        public override async Task OnContinueAsync()
        {
            try
            {
                if (!_safeToContinue)
                    return;

                _safeToContinue = false;

                if (IsCheckInTest && Phase == TestingPhase.KEY_PHRASE_DETECTED)
                {
                    // For check-in tests, video recording is stopped before leaving the detected
                    // phase, so the recording ends with the spoken phrase.
                    await CameraFaceTrackingService.StopRecordingVideoAsync();
                }

                if (IsBracTest && Phase == TestingPhase.KEY_PHRASE_DETECTED)
                {
                    await PerformCountdown(Resource.TakeDeepBreath, 3);
                }
                
                // Branches on the phase as it is after the awaits above.
                ContinueToNextPhase();

                _safeToContinue = true;
            }
            catch (Exception ex)
            {
                // Tags the error with the current view state before restarting the test.
                SharedViewModelBase.TrackError(ex, ("State", TestViewState));
                _logger.Log(ex);
                AlertAndRestartTest(Resource.UnknownError);
            }
        }

        /// <summary>
        /// Shows the message for one second, then counts down one number per second. For intervals
        /// 3 it shows the message, 3, 2 and 1, taking about 4 seconds in total.
        /// </summary>
        public async Task PerformCountdown(string message, int intervals)
        {
            CountdownTextValue = message;
            ShowCountdown = true;
            await Task.Delay(1000);

            for (int i = intervals; i >= 1; i--)
            {
                CountdownTextValue = i.ToString();
                await Task.Delay(1000);
            }

            ShowCountdown = false;
        }

        /// <summary>
        /// Cancels current recognition and checks availability. It then restarts listening, moves
        /// to the next phrase if one remains, and re-enables retry after NEW_PHRASE_DELAY. Matching
        /// reads KeyPhrase at result time, so results after the update are compared with the new
        /// phrase.
        /// </summary>
        public async void TryNewKeyPhrase()
        {
            logger.Trace(String.Empty);
            RetryKeyPhraseEnabled = false;
            SpeechService.Cancel();
            bool bReady = await SpeechService.IsSpeechRecognitionAvailable();
            if (bReady)
            {
                SpeechRecognitionFinished();
                UpdateKeyPhrase();
                RaisePropertyChanged(() => KeyPhrase);
                await Task.Delay(NEW_PHRASE_DELAY);
                RetryKeyPhraseEnabled = true;
            }
            else
            {
                _hudService.ShowAlert(Resource.MicrophoneIssue, Resource.Ok, () => { });
            }
        }

        /// <summary>
        /// Starts recognition in the test's language. A failure to start restarts the test through
        /// NotifyUserOfServiceError.
        /// </summary>
        void SpeechRecognitionFinished()
        {
            try
            {
                SpeechService.Start(TestState.LanguageISO);
            }
            catch(Exception e)
            {
                NotifyUserOfServiceError(e);
            }
        }

        /// <summary>
        /// Restarts listening on the same phrase without changing the attempt index. Recognition
        /// errors and unmatched final results both end up here.
        /// </summary>
        public async void RetryKeyPhrase()
        {
            logger.Trace(String.Empty);
            SpeechService.Cancel();
            bool bReady = await SpeechService.IsSpeechRecognitionAvailable();
            if (bReady)
            {
                SpeechRecognitionFinished();
            }
            else
            {
                // Marshalled to the main thread because this is also reached from recognition
                // callbacks.
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    _hudService.ShowAlert(Resource.MicrophoneIssue, Resource.Ok, () => { });
                });  
            }
        }

        public virtual void TimeExpired()
        {
            AlertAndReturnToDashboard(Resource.TestTimerExpiredMessage);
        }

        public void NotifyUserOfServiceError(Exception ex)
        {
            ex.LogAndTrack();
            // The exception message becomes the alert text shown before the restart.
            AlertAndRestartTest(ex.Message);
        }

        #region ICheckInViewModel implementation

        /// <summary>
        /// Derived from the current view state object, so changing phase means assigning a new
        /// state to TestViewState.
        /// </summary>
        public TestingPhase Phase => TestViewState.Phase;

        public CheckInTest Test { get; set; }

        internal BaseTestingPhase TestViewState
        {
            get => _viewState;
            set
            {
                _viewState = value;
                // Only Phase is announced here, on the main thread, since callbacks may replace
                // the state from other threads.
                RaisePropertyChangedOnMainThread(nameof(Phase));
            }
        }

        /// <summary>
        /// The state's footer text is a format string whose {0} receives the current key phrase.
        /// </summary>
        public string FooterMessage => string.Format(TestViewState.FooterMessage, KeyPhrase);

        public string ButtonTitle  => TestViewState.ButtonTitle;

        public bool EnableContinueButton => TestViewState.ContinueEnabled;

        public bool ShowKeyPhraseDetection => TestViewState.ShowKeyPhraseDetection;

        public bool IsLoading => TestViewState.IsLoading;

        public override PSColor ContinueButtonColor => TestViewState.ContinueButtonColor;

        void OnFaceDetected()
        {
            // Repeated face callbacks are ignored outside FACE_DETECTING, so a later detection
            // cannot move the test backwards.
            if (Phase == TestingPhase.FACE_DETECTING)
            {
                TestViewState = new FaceDetectedViewState();
            }
        }

        void OnKeyPhraseDetected()
        {
            // The guard keeps the recognition callback and the Android path from both completing
            // the phase.
            if (Phase == TestingPhase.KEY_PHRASE_WAIT)
            {
                SpeechService.Finish();
                TestViewState = new KeyPhraseDetectedViewState();
            }     
        }

        #endregion

        #region Middleware Control

        void AfterCameraSetup()
        {
            TestViewState = new FaceDetectingViewState();
        }

        void AfterFaceDetected()
        {
            try
            {
                // Listening starts only after a face is confirmed. If Start throws, the phase
                // stays FACE_DETECTED and the test is restarted.
                SpeechService.Initialize(this);
                SpeechService.Start(TestState.LanguageISO);
                TestViewState = new KeyPhraseWaitViewState();
            }
            catch(Exception e)
            {
                NotifyUserOfServiceError(e);
            }
        }

        protected virtual void AfterKeyPhraseDetected()
        {
            // Reaching this phase counts as a pass, and the shared TestState is passed on to the
            // completion screen.
            Test.Result = BRAC_RESULTS.PASS;
            _navigationService.NavigateTo(ViewModelLocator.LROMCheckInComplete, TestState);
        }

        protected virtual void ContinueToNextPhase()
        {
            switch (Phase)
            {
                case TestingPhase.CAMERA_SETUP:
                    AfterCameraSetup();
                    break;
                case TestingPhase.FACE_DETECTED:
                    AfterFaceDetected();
                    break;
                case TestingPhase.KEY_PHRASE_DETECTED:
                    AfterKeyPhraseDetected();
                    break;
                case TestingPhase.FACE_DETECTING:
                // The waiting phases ignore Continue; they advance only through the face and
                // speech callbacks.
                case TestingPhase.KEY_PHRASE_WAIT:
                    break;
            }
        }

        #endregion
    }
}
