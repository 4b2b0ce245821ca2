/*
 * Plays the unwatched onboarding videos one after another in an embedded YouTube player and keeps
 * Continue disabled until the current video ends. The fragment is both the player's initialization
 * listener and its playback and state listener. Player callbacks report positions in whole seconds
 * to the view model through MediaOpen, MediaPlay and MediaStop. View model bindings drive the
 * screen: UnwatchedVideos launches the player, CurrentVideoIndex cues the next video, and Elapsed,
 * Duration and AdvanceElapsed redraw the time and countdown labels.
 */
namespace Droid.App.Activities.AccountOnboarding
{
    using System;
    using System.Linq;

    using Android.OS;
    using Android.Views;
    using Android.Widget;

    using Com.Lilarcor.Cheeseknife;

    using Config;

    using Droid.VelsaVio.Fragments;
    using Droid.VelsaVio.Helpers;

    using Java.Lang;

    using Domain;
    using Domain.Models;
    using Domain.ViewModels;

    using Google.YouTube.Player;

    using Resource = Droid.App.Resource;

    public class OnboardingVideosFragment : BaseFragment, IYouTubePlayerOnInitializedListener, IYouTubePlayerOnFullscreenListener, IYouTubePlayerPlaybackEventListener, IYouTubePlayerPlayerStateChangeListener
    {
        private ViewGroup _view;
        /// <summary>
        /// Replaced with a new instance each time InitializeYoutubePlayer runs.
        /// </summary>
        private YouTubePlayerFragment youTubePlayerFragment;

        [InjectView(Resource.Id.sv_primary_secondary_scroll_view)]
        private ScrollView ScrollView { get; set; }

        [InjectView(Resource.Id.fl_secondary_primary_left_youtube_player)]
        private FrameLayout YouTubePlayerFrameLayout { get; set; }

        [InjectView(Resource.Id.tv_primary_secondary_title)]
        private TextView TitleTextView { get; set; }

        [InjectView(Resource.Id.continue_button)]
        private Button ContinueButton { get; set; }

        [InjectView(Resource.Id.skip_button)]
        private Button SkipButton { get; set; }

        [InjectView(Resource.Id.ellapsed_time_text_view)]
        private TextView EllapsedTimeTextView { get; set; }

        [InjectView(Resource.Id.total_time_text_view)]
        private TextView TotalTimeTextView { get; set; }

        [InjectView(Resource.Id.watching_video_text_view)]
        private TextView WatchingVideoTextView { get; set; }

        [InjectView(Resource.Id.total_videos_text_view)]
        private TextView TotalVideosTextView { get; set; }

        [InjectView(Resource.Id.current_video_text_view)]
        private TextView CurrentVideoTextView { get; set; }

        /// <summary>
        /// Stays null until OnInitializationSuccess stores the player; PlayNewVideo null-checks it.
        /// </summary>
        private IYouTubePlayer YoutubePlayer { get; set; }

        public new OnboardingVideosVM ViewModel
        {
            get
            {
                return (OnboardingVideosVM)base.ViewModel;
            }
            set
            {
                base.ViewModel = value;
            }
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_onboarding_videos, null);
            Cheeseknife.Inject(this, _view);

            Localize();
            // Continue starts disabled and half transparent; OnVideoEnded is the only place that
            // enables it.
            ContinueButton.Enabled = false;
            ContinueButton.Alpha = (float)0.5;

            return _view;
        }

        private void Localize()
        {
            TitleTextView.Text = Domain.Resource.OnboardingVideosTitle;
            WatchingVideoTextView.Text = Domain.Resource.WatchingVideo;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();
            SetBinding(() => ViewModel.UnwatchedVideos, OnUnwatchedVideosUpdated);
            SetBinding(() => ViewModel.HideSkipButton, () => SkipButton.Visibility = ViewModel.HideSkipButton ? ViewStates.Gone : ViewStates.Visible);
            // Elapsed and Duration share SetTimeLabel, which redraws both labels whichever one
            // changed.
            SetBinding(() => ViewModel.Elapsed, SetTimeLabel);
            SetBinding(() => ViewModel.Duration, SetTimeLabel);
            SetBinding(() => ViewModel.CurrentVideoIndex, PlayNewVideo);
            SetBinding(() => ViewModel.AdvanceElapsed, SetContinueButtonLabel);
        }

        private void OnUnwatchedVideosUpdated()
        {
            // The player is built only when at least one video remains; with exactly one left, the
            // button reads Continue.
            if (ViewModel.UnwatchedVideos != null && ViewModel.UnwatchedVideos.Any())
            {
                if (ViewModel.UnwatchedVideos.Count <= 1)
                {
                    ContinueButton.Text = Domain.Resource.Continue;
                }
                LaunchVideo();
            }
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
            ContinueButton.OnClick(this, (sender, e) =>
            {
                // After advancing, Continue is locked again until the next video ends.
                ViewModel.Advance();
                ContinueButton.Enabled = false;
                ContinueButton.Alpha = (float)0.5;
            });
            SkipButton.OnClick(this, (sender, e) => ViewModel.Skip());
        }

        /// <summary>
        /// Posts to the main looper so the button is changed on the UI thread, whatever thread
        /// raised AdvanceElapsed. On the last index it reads Continue, otherwise NextVideo: with
        /// three unwatched videos, index 2 shows Continue.
        /// </summary>
        private void SetContinueButtonLabel()
        {
            var mainLooper = new Handler(Looper.MainLooper);
            mainLooper.Post(new Runnable(() =>
            {
                if (ViewModel.UnwatchedVideos != null)
                {
                    if (ViewModel.CurrentVideoIndex == ViewModel.UnwatchedVideos.Count() - 1)
                    {
                        ContinueButton.Text = Domain.Resource.Continue + " " + GetContinueButtonCountdown();
                    }
                    else
                    {
                        ContinueButton.Text = Domain.Resource.NextVideo + " " + GetContinueButtonCountdown();
                    }
                }
            }));
        }

        /// <summary>
        /// An AdvanceElapsed of 5 gives "(5)"; at zero or below it returns empty, leaving a
        /// trailing space after the label.
        /// </summary>
        private string GetContinueButtonCountdown()
        {
            if (ViewModel.AdvanceElapsed > 0)
            {
                return "(" + ViewModel.AdvanceElapsed + ")";
            }
            return string.Empty;
        }

        /// <summary>
        /// The format has no hours field, so 75 seconds shows "01:15" and 3675 seconds also shows
        /// "01:15".
        /// </summary>
        private void SetTimeLabel()
        {
            var mainLooper = new Handler(Looper.MainLooper);
            mainLooper.Post(new Runnable(() =>
            {
                TimeSpan span = TimeSpan.FromSeconds(ViewModel.Elapsed);
                TimeSpan span2 = TimeSpan.FromSeconds(ViewModel.Duration);
                EllapsedTimeTextView.Text = span.ToString(@"mm\:ss");
                TotalTimeTextView.Text = span2.ToString(@"mm\:ss");
            }));
        }

        public void OnInitializationFailure(IYouTubePlayerProvider p0, YouTubeInitializationResult p1)
        {
            // A disabled or missing YouTube service shows an alert whose OK sends the user to the
            // dashboard; any other failure goes to the view model's ShowYouTubeError.
            if (p1 == YouTubeInitializationResult.ServiceDisabled || p1 == YouTubeInitializationResult.ServiceMissing)
            {
                _hudService.ShowAlert(Domain.Resource.YoutubeRequired, Domain.Resource.Ok, () =>
                {
                    _navigationService.NavigateTo(Mobile.Shared.VelsaVio.Enums.ViewModelLocator.Dashboard);
                });
            }
            else
            {
                ViewModel.ShowYouTubeError();
            }
        }

        public void OnInitializationSuccess(IYouTubePlayerProvider provider, IYouTubePlayer player, bool wasRestored)
        {
            // A restored player keeps its earlier listeners and cued video and is only stored. The
            // start offset truncates Elapsed to whole seconds before converting to milliseconds,
            // so 12.7 becomes 12000.
            if (!wasRestored)
            {
                player.SetPlayerStyle(YouTubePlayerPlayerStyle.Minimal);
                player.SetPlayerStateChangeListener(this);
                player.SetPlaybackEventListener(this);
                player.CueVideo(ViewModel.GetCurrentVideo().Url, (int)ViewModel.Elapsed * 1000);
            }
            YoutubePlayer = player;
        }

        private void InitializeYoutubePlayer()
        {
            // Puts a new player fragment into the frame through the activity's platform
            // FragmentManager; initialization completes later in OnInitializationSuccess or
            // OnInitializationFailure.
            var appConfig = new AppConfig();
            youTubePlayerFragment = YouTubePlayerFragment.NewInstance();
            youTubePlayerFragment.Initialize(appConfig.AndroidYouTubeApiKey, this);

            var activity = (AndroidX.AppCompat.App.AppCompatActivity)Activity;
            activity.FragmentManager.BeginTransaction().Replace(Resource.Id.fl_secondary_primary_left_youtube_player, youTubePlayerFragment).Commit();
        }

        private void LaunchVideo()
        {
            InitializeYoutubePlayer();
            // Counters are shown one-based: index 0 reads "1".
            CurrentVideoTextView.Text = (ViewModel.CurrentVideoIndex + 1).ToString();
            TotalVideosTextView.Text = ViewModel.UnwatchedVideos.Count().ToString();
        }

        private void PlayNewVideo()
        {
            // A null current video leaves the player as is. An IllegalStateException from the
            // player is logged and a new player is built, which cues the current video once it
            // initializes.
            try
            {
                var urlToPlay = ViewModel.GetCurrentVideo();
                if (urlToPlay != null)
                {
                    CurrentVideoTextView.Text = (ViewModel.CurrentVideoIndex + 1).ToString();
                    YoutubePlayer?.CueVideo(urlToPlay.Url, (int)ViewModel.Elapsed * 1000);
                }
            }
            catch (IllegalStateException e)
            {
                _logger.Log(e);
                InitializeYoutubePlayer();
            }
        }

        #region YouTube Player

        public void OnFullscreen(bool p0)
        {
        }

        /// <summary>
        /// Buffering and pausing both report the current position in whole seconds through integer
        /// division of the milliseconds.
        /// </summary>
        public void OnBuffering(bool p0)
        {
            ViewModel.MediaStop(YoutubePlayer.CurrentTimeMillis / 1000);
        }

        public void OnPaused()
        {
            ViewModel.MediaStop(YoutubePlayer.CurrentTimeMillis / 1000);
        }

        public void OnPlaying()
        {
            // Reports position and duration in seconds, and locks Continue again if playback
            // restarts after an earlier end.
            ViewModel.MediaPlay(YoutubePlayer.CurrentTimeMillis / 1000, YoutubePlayer.DurationMillis / 1000);
            ContinueButton.Enabled = false;
            ContinueButton.Alpha = (float)0.5;
        }

        public void OnSeekTo(int p0)
        {
        }

        public void OnStopped()
        {
        }

        public void OnAdStarted()
        {
        }

        public void OnError(YouTubePlayerErrorReason p0)
        {
        }

        public void OnLoaded(string p0)
        {
            // Reports the duration with a start of 0; only videos after the first start playing
            // automatically, so the first one waits for the user to press play.
            ViewModel.MediaOpen(YoutubePlayer.DurationMillis / 1000, 0);
            if (ViewModel.CurrentVideoIndex > 0)
            {
                YoutubePlayer.Play();
            }
        }

        public void OnLoading()
        {
        }

        public void OnVideoEnded()
        {
            // Records the final position, hides the player frame until OnVideoStarted shows it
            // again, and unlocks Continue at full opacity.
            ViewModel.MediaStop(YoutubePlayer.CurrentTimeMillis / 1000);
            YouTubePlayerFrameLayout.Visibility = ViewStates.Invisible;
            ContinueButton.Enabled = true;
            ContinueButton.Alpha = 1;
        }

        public void OnVideoStarted()
        {
            YouTubePlayerFrameLayout.Visibility = ViewStates.Visible;
        }

        #endregion

    }
}
