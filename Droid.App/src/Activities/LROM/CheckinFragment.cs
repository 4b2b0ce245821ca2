/*
 * Runs the camera-based check-in screen. On each resume it creates a CameraFaceTrackingService,
 * hands it to the shared CheckInVM and keeps the screen awake until pause. The first continue
 * press after a resume starts face detection, and the phase binding starts recording once the
 * phase reaches PositionA3. Each phase change refreshes the footer, the buttons, the progress bar
 * and the borders of the three step headers. Which step is highlighted depends on whether the test
 * is a BrAC test. The other bindings mirror key phrase, retry, flash, battery, progress and
 * countdown values from the view model onto their views.
 */
using System;
using Android.App;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Com.Lilarcor.Cheeseknife;
using Domain.Enums;
using Domain.Models.Exceptions;
using Domain.Utils;
using Domain.ViewModels;
using Domain.ViewModels.LROM;
using Droid.App.Helpers;
using Droid.App.Utils;
using Droid.VelsaVio.Activities;
using Droid.VelsaVio.Helpers;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using VelsaVio.Interfaces;
using Droid.App.SharedViews;

namespace Droid.App.Activities.LROM
{
    /// <summary>
    /// Camera Preview fragment to implement face tracking
    /// </summary>
    public class CheckinFragment : LROMBaseFragment<CheckInVM>, ICameraPreviewFragment
    {
        /// <summary>
        /// Bool to track whether face detection began yet
        /// </summary>
        private bool _beganDetecting;

        /// <summary>
        /// Service to manage camera recording and face detection
        /// </summary>
        private CameraFaceTrackingService _cameraFaceTrackingService;

        protected override int LayoutId => Resource.Layout.fragment_check_in;

        /// <summary>
        /// <see cref="BoundingBoxView"/> all logic regarding drawing the bounding box of the
        /// detected face
        /// </summary>
        [InjectView(Resource.Id.bounding_box_view)]
        public BoundingBoxView BoundingBoxView { get; set; }

        /// <summary>
        /// Transparent view sitting on top of preview to render face tracking box
        /// </summary>
        public SurfaceView BoundingBoxSurfaceView { get; set; }

        [InjectView(Resource.Id.video_flash_overlay)]
        public View VideoFlashView { get; set; }

        [InjectView(Resource.Id.video_flash_button)]
        public ImageButton VideoFlashButton { get; set; }

        [InjectView(Resource.Id.camera_preview_texture)]
        public AutoFitTextureView PreviewTexture { get; set; }

        [InjectView(Resource.Id.retry_key_phrase_button)]
        private Button RetryKeyPhraseButton { get; set; }

        [InjectView(Resource.Id.brac_header_card_progressbar)]
        private ProgressBar BrACProgressBar { get; set; }

        [InjectView(Resource.Id.footerTextView)]
        private TextView FooterTextView { get; set; }

        [InjectView(Resource.Id.step_one_text_view)]
        private TextView StepOneTextView { get; set; }

        [InjectView(Resource.Id.step_two_text_view)]
        private TextView StepTwoTextView { get; set; }

        [InjectView(Resource.Id.step_three_text_view)]
        private TextView StepThreeTextView { get; set; }

        [InjectView(Resource.Id.device_battery_header)]
        private RelativeLayout deviceBatteryHeader { get; set; }

        [InjectView(Resource.Id.device_battery)]
        private ImageView batteryImageView { get; set; }

        [InjectView(Resource.Id.countdownTextViewv)]
        private TextView CountdownText { get; set; }
        /// <summary>
        /// Public typed accessor over the base ViewModel; both the getter and the setter go through
        /// the base property, so the two names always refer to the same instance.
        /// </summary>
        public CheckInVM ViewModel
        {
            get => base.ViewModel;
            set => base.ViewModel = value;
        }

        /// <summary>
        /// Returns this fragment itself as its AndroidX Fragment.
        /// </summary>
        public AndroidX.Fragment.App.Fragment Fragment => this;

        protected override ScreenViewModelBase CreateViewModel()
        {
            var vm = (Activity as BaseActivity).ViewModel;
            return vm;
        }

        /// <summary>
        /// A new tracking service is built and the detection flag is reset on every resume, so
        /// after returning to the screen the continue button can start detection again.
        /// </summary>
        public override void OnResume()
        {
            try
            {
                base.OnResume();
                // The service gets this fragment and the view model; SetCameraService then gives
                // the view model the same service instance.
                _cameraFaceTrackingService = new CameraFaceTrackingService(this, ViewModel);
                _beganDetecting = false;
                ViewModel.SetCameraService(_cameraFaceTrackingService);

                // Step titles are written first, then the step borders are set for the current
                // phase.
                SetStateHeaders();
                UpdateStateHeaders();
                // Keep-screen-on is added to the window of the current activity and cleared again
                // in OnPause.
                var activity = BaseActivity.CurrentActivity;
                var win = activity.Window;
                win.AddFlags(WindowManagerFlags.KeepScreenOn);
            }
            catch (BadParametersException ex)
            {
                // Only BadParametersException is handled here: it is logged and tracked, and the
                // OK action of the alert navigates to the dashboard; other exceptions propagate.
                ex.LogAndTrack();
                _hudService.ShowAlert(Domain.Resource.CameraPreviewSetupFailed, Domain.Resource.Ok,
                    () => { _navigationService.NavigateTo(ViewModelLocator.Dashboard); });
            }
        }

        public override void OnPause()
        {
            var activity = BaseActivity.CurrentActivity;
            var win = activity.Window;
            // Clears the flag added in OnResume so the screen may turn off again while this
            // fragment is paused.
            win.ClearFlags(WindowManagerFlags.KeepScreenOn);
            base.OnPause();
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            var result = base.SetupUI(inflater);

            //Setup the retry key phrase button's color state list 
            int[][] states =
            {
                new[] { global::Android.Resource.Attribute.StateEnabled },// enabled
                new[] { -global::Android.Resource.Attribute.StateEnabled } // disabled
            };
            // Colours pair with the states above by index, and the first matching state wins: an
            // enabled retry button gets soft_lavender text, a disabled one mid_grey.
            int[] colors =
            {
                ContextCompat.GetColor(Activity, Resource.Color.soft_lavender),
                ContextCompat.GetColor(Activity, Resource.Color.mid_grey)
            };

            ColorStateList myList = new ColorStateList(states, colors);
            RetryKeyPhraseButton.SetTextColor(myList);
            RetryKeyPhraseButton.Enabled = ViewModel.RetryKeyPhraseEnabled;
            RetryKeyPhraseButton.Text = ViewModel.RetryKeyPhraseTitle;
            // The battery header starts hidden; only the BatteryLevel binding, registered for BrAC
            // check-ins, can show it.
            deviceBatteryHeader.Visibility = ViewStates.Gone;
            return result;
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
            // Later presses of the continue button do nothing here; face detection starts only on
            // the first press after each resume.
            ContinueButton.OnClick(this, (s, e) =>
            {
                if (!_beganDetecting)
                {
                    //During press and release of the activity button we want to start the face tracking
                    //once
                    _cameraFaceTrackingService.StartFaceDetection();
                    _beganDetecting = true;
                }
            });
            // The retry and flash buttons only call into the view model; their views change later
            // through the KeyPhrase, RetryKeyPhraseEnabled and VideoFlashEnabled bindings.
            RetryKeyPhraseButton.OnClick(this, (x, y) =>
            {
                ViewModel.TryNewKeyPhrase();
            });
            VideoFlashButton.OnClick(this, (x, y) =>
            {
                ViewModel.ToggleVideoFlash();
           });
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            // Each phase change refreshes the footer, the continue button, the progress bar, the
            // step borders and the camera state together.
            SetBinding(() => ViewModel.Phase, () =>
            {
                UpdateUIStates();
                UpdateStateHeaders();
                UpdateCameraState();
            });

            // A new key phrase refreshes the footer and the retry visibility, which UpdateUIStates
            // also sets on every phase change.
            SetBinding(() => ViewModel.KeyPhrase, () =>
            {
                FooterTextView.Text = ViewModel.FooterMessage;
                RetryKeyPhraseButton.Visibility = ViewModel.CanRetry ? ViewStates.Visible : ViewStates.Gone;
            });

            SetBinding(() => ViewModel.RetryKeyPhraseEnabled, () =>
                { RetryKeyPhraseButton.Enabled = ViewModel.RetryKeyPhraseEnabled; });

            // With flash on, the overlay view is drawn at 0.8 alpha and the button shows the
            // active icon; with flash off, the overlay becomes fully transparent.
            SetBinding(() => ViewModel.VideoFlashEnabled, () =>
            {
                if (ViewModel.VideoFlashEnabled)
                {
                    VideoFlashView.Alpha = 0.8f;
                    VideoFlashButton.SetImageResource(Resource.Drawable.btn_flash_active);
                }
                else
                {
                    VideoFlashView.Alpha = 0;
                    VideoFlashButton.SetImageResource(Resource.Drawable.btn_flash);
                }
            });
            // Registered only when the view model is a BrACCheckInVM. An Unknown level leaves the
            // header as it is, so it stays hidden until a known level arrives.
            if (ViewModel is BrACCheckInVM)
            {
                SetBinding(() => ViewModel.BatteryLevel, () =>
                {
                    if (ViewModel.BatteryLevel != DeviceBatteryLevel.Unknown)
                    {
                        deviceBatteryHeader.Visibility = ViewStates.Visible;
                        batteryImageView.SetImageResource(BatteryLevelImagePicker.GetBatteryImageResource(ViewModel.BatteryLevel));
                    }
                });
            }
            SetBinding(() => ViewModel.BrACTestCompletionPercentage, () =>
            {
                // The animated SetProgress overload needs API level 24; older devices set Progress
                // directly, without animation.
                if ((int)Build.VERSION.SdkInt >= 24)
                    BrACProgressBar.SetProgress(ViewModel.BrACTestCompletionPercentage, true);
                else
                {
                    BrACProgressBar.Progress = ViewModel.BrACTestCompletionPercentage;
                }
            });

            // Visibility and text of the countdown are bound separately, so the text can change
            // while the view is hidden.
            SetBinding(() => ViewModel.ShowCountdown, () =>
            {
                CountdownText.Visibility = ViewModel.ShowCountdown ? ViewStates.Visible : ViewStates.Gone;
            });

            SetBinding(() => ViewModel.CountdownTextValue, () =>
            {
                CountdownText.Text = ViewModel.CountdownTextValue;
            });

        }

        /// <summary>
        /// We separate out the state of the camera into a separate method so we can perform the actions
        /// after the other updates for the phase have executed
        /// </summary>
        private void UpdateCameraState()
        {
            // Only PositionA3 starts recording, with false as the argument, and it does so each
            // time the phase binding fires while the phase is PositionA3.
            if (ViewModel.Phase == TestingPhase.PositionA3)
            {
                _cameraFaceTrackingService.StartRecording(false);
            }
        }

        /// <summary>
        /// Update ui state for components not bound to the viewmodel property directly
        /// </summary>
        private void UpdateUIStates()
        {
            FooterTextView.Text = ViewModel.FooterMessage;
            RetryKeyPhraseButton.Visibility = ViewModel.CanRetry ? ViewStates.Visible : ViewStates.Gone;
            ContinueButton.Text = ViewModel.ButtonTitle;
            ContinueButton.Enabled = ViewModel.EnableContinueButton;
            ContinueButton.SetBackgroundColor(ViewModel.ContinueButtonColor.ToDroidColor());
            // The progress bar is shown only while IsLoading is true; its value comes from the
            // BrACTestCompletionPercentage binding.
            BrACProgressBar.Visibility = ViewModel.IsLoading? ViewStates.Visible : ViewStates.Gone;
        }

        private void SetStateHeaders()
        {
            StepOneTextView.Text = ViewModel.StepOneTitle;
            StepTwoTextView.Text = ViewModel.StepTwoTitle;
            StepThreeTextView.Text = ViewModel.StepThreeTitle;
        }

        /// <summary>
        /// Each phase lights at most one step, and a phase missing from the current mapping lights
        /// none. Example: a BrAC test in Wait highlights step two, while a non-BrAC test in Wait
        /// leaves all three steps with the plain box border.
        /// </summary>
        private void UpdateStateHeaders()
        {
            if (ViewModel.IsBracTest)
            {
                StepOneTextView.Background = GetStepBorder(ViewModel.Phase == TestingPhase.Position || ViewModel.Phase == TestingPhase.PositionA1 || ViewModel.Phase == TestingPhase.PositionA3);
                StepTwoTextView.Background = GetStepBorder(ViewModel.Phase == TestingPhase.Connect || ViewModel.Phase == TestingPhase.Wait);
                StepThreeTextView.Background = GetStepBorder(ViewModel.Phase == TestingPhase.Collect);
            }
            else
            {
                StepOneTextView.Background = GetStepBorder(ViewModel.Phase == TestingPhase.Position);
                StepTwoTextView.Background = GetStepBorder(ViewModel.Phase == TestingPhase.SayKeyPhrase || ViewModel.Phase == TestingPhase.Recording);
                StepThreeTextView.Background = GetStepBorder(ViewModel.Phase == TestingPhase.Ready || ViewModel.Phase == TestingPhase.Compare);
            }
           
        }

        /// <summary>
        /// A true value selects activity_step_border for the current step; any other step gets
        /// box_border.
        /// </summary>
        private Drawable GetStepBorder(bool current)
        {
            if (!current)
                return Context.GetDrawable(Resource.Drawable.box_border);

            return Context.GetDrawable(Resource.Drawable.activity_step_border);
        }
    }
}
