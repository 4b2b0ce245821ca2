/*
 * Drives the onboarding training-video step. ViewCreated loads the account's unwatched videos, and
 * the view then reports player events through MediaOpen, MediaPlay and MediaStop. When a video
 * finishes it is marked watched through OnboardingService. Unless it was the last one, a
 * ten-second countdown on a second timer then calls Advance, which moves CurrentVideoIndex on or,
 * after the last video, records the step as complete and hands navigation to
 * AccountOnboardingNavigationHelper. A separate one-second timer ticks Elapsed forward while a
 * video plays. All service calls are keyed by AccountOnboardingNavigationHelper.VehicleProgramID,
 * and an empty one sends the user to the dashboard.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using System.Linq;
using Infrastructure.Enums;
using System.Threading.Tasks;
using Domain.Models;
using Domain.Services;
using Domain.Helpers;
using Domain.Utils;
using Mobile.Shared.VelsaVio.IoC;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.Domain.Services;
using Mobile.Shared.Domain.ViewModels;
using GalaSoft.MvvmLight;
using Xamarin.Essentials;
using Mobile.Shared.VelsaVio.Helpers;
using Shared.Domain.Models;
using Unity;

namespace Domain.ViewModels
{
    public class OnboardingVideosVM : ScreenViewModelBase
    {
        /// <summary>
        /// Resolved from the container by the field initializer, which runs before the constructor
        /// body, so the service is ready for every member.
        /// </summary>
        private readonly OnboardingService _onboardingService = IocContainer.GetContainer().Resolve<OnboardingService>();
        /// <summary>
        /// Fallback language, used both when the customer has no language code and when the
        /// customer's language returns no videos.
        /// </summary>
        private const string DEFAULT_LANGUAGE_CODE = "en";

        /// <summary>
        /// Holds only videos whose Watched flag was false at load time; it is not rebuilt when a
        /// video is marked watched, so indexes stay stable during playback.
        /// </summary>
        private List<TrainingVideo> _unwatchedVideos;
        public List<TrainingVideo> UnwatchedVideos
        {
            get => _unwatchedVideos;
            set => SetProperty(ref _unwatchedVideos, value);
        }

        /// <summary>
        /// Becomes true when the last video in UnwatchedVideos finishes playing.
        /// </summary>
        private bool _hideSkipButton;
        public bool HideSkipButton
        {
            get => _hideSkipButton;
            set => SetProperty(ref _hideSkipButton, value);
        }

        private bool _videoPlaying;
        public bool VideoPlaying
        {
            get => _videoPlaying;
            set => SetProperty(ref _videoPlaying, value);
        }

        private double _duration;
        public double Duration
        {
            get => _duration;
            set => SetProperty(ref _duration, value);
        }

        /// <summary>
        /// Raised by one on each tick of _timer while playing, and overwritten by the player's own
        /// position on play and stop.
        /// </summary>
        private double _elapsed;
        public double Elapsed
        {
            get => _elapsed;
            set => SetProperty(ref _elapsed, value);
        }

        /// <summary>
        /// True from the moment MediaStop sees the current video reach its end until
        /// AdvanceToNextVideo moves on.
        /// </summary>
        private bool _videoComplete;
        public bool VideoComplete
        {
            get => _videoComplete;
            set => SetProperty(ref _videoComplete, value);
        }

        /// <summary>
        /// Position in UnwatchedVideos of the video in play; GetCurrentVideo reads it and
        /// AdvanceToNextVideo raises it by one.
        /// </summary>
        private int _currentVideoIndex;
        public int CurrentVideoIndex
        {
            get => _currentVideoIndex;
            set => SetProperty(ref _currentVideoIndex, value);
        }

        /// <summary>
        /// Seconds left in the auto-advance countdown; MediaStop sets it to 10 and
        /// AdvanceTimerElapsed lowers it once per tick.
        /// </summary>
        private double _advanceElapsed;
        public double AdvanceElapsed
        {
            get => _advanceElapsed;
            set => SetProperty(ref _advanceElapsed, value);
        }

        /// <summary>
        /// Both are System.Timers timers, so their Elapsed handlers run on a pool thread rather
        /// than the UI thread, which is why AdvanceTimerElapsed marshals Advance onto the main
        /// thread.
        /// </summary>
        private readonly Timer _advanceTimer;
        private readonly Timer _timer;

        public OnboardingVideosVM()
        {
            _timer = new System.Timers.Timer
            {
                Interval = 1000,
                AutoReset = true
            };
            _timer.Elapsed += (sender, e) => Elapsed++;

            _advanceTimer = new System.Timers.Timer
            {
                Interval = 1000,
                AutoReset = true
            };
            _advanceTimer.Elapsed += AdvanceTimerElapsed;
        }

        /// <summary>
        /// LoadVideos already catches and reports its own exceptions and dismisses the HUD in its
        /// finally block.
        /// </summary>
        public override async Task ViewCreated()
        {
            _hudService.Show(string.Empty);

            try
            {
                await LoadVideos();
            }
            catch (Exception exception)
            {
                _hudService.ShowAlert(exception.CustomerMessage(), Resource.Ok);
                exception.LogAndTrack();
            }

            _hudService.Dismiss();
        }

        public TrainingVideo GetCurrentVideo()
        {
            // Returns null when the list is not loaded or the index has run past its end, because
            // comparing an int with a null count yields false. Example: with three videos, index 3
            // gives null.
            return CurrentVideoIndex < UnwatchedVideos?.Count() ? UnwatchedVideos[CurrentVideoIndex] : null;
        }

        private async Task LoadVideos()
        {
            try
            {
                // With no program to onboard there is nothing to load, so the user returns to the
                // dashboard before any service call.
                if (AccountOnboardingNavigationHelper.VehicleProgramID == Guid.Empty)
                {
                    _navigationService.NavigateTo(ViewModelLocator.Dashboard);
                    return;
                }

                Guid accountId = 
                    AccountOnboardingNavigationHelper.VehicleProgramID;

                /* Check onboarding status to see if this step needs to be displayed at all */
                var onboardingStatusResponse = await _onboardingService.GetAccountOnboardingStatus(
                    AccountOnboardingNavigationHelper.VehicleProgramID);

                // On a failed status call the alert's OK callback performs the navigation, so the
                // user leaves only after dismissing the message.
                if (!onboardingStatusResponse.Successful)
                {
                    _hudService.ShowAlert(Resource.UnknownError, Resource.Ok, () =>
                    {
                        _navigationService.NavigateTo(ViewModelLocator.Dashboard);
                    });

                    return;
                }

                // If videos are already complete for this account, go straight to whatever step
                // the onboarding helper chooses next.
                if (onboardingStatusResponse.DataOrThrow.VideoViewingComplete)
                {
                    AccountOnboardingNavigationHelper.NavigateAccountOnboarding(DeviceType.DesktopBrowser);
                    return;
                }

                /* end onboarding status check */

                var customerResponse = await _onboardingService.GetCustomer(
                    (await _secureStorageService.GetCustomerId()).ToString(),
                    refresh: true);
                // Customer details supply the language and company used to select videos; the
                // alert text is derived from the response's API code.
                if (!customerResponse.Successful)
                {
                    _hudService.ShowAlert(ServiceCodeResolver.ToErrorString(customerResponse.ApiResponseCode),
                        Resource.Ok, () =>
                        {
                            _navigationService.NavigateTo(ViewModelLocator.Dashboard);
                        });

                    return;
                }

                Customer customer = customerResponse.DataOrThrow;

                var languageCode = string.IsNullOrWhiteSpace(customer.LanguageCode)
                    ? DEFAULT_LANGUAGE_CODE
                    : customer.LanguageCode;

                // Looked up by program id and passed unchanged to the video query.
                string deviceType =
                    await _onboardingService.GetDeviceType(accountId.ToString()).DataOrThrowAsync();

                string companyId = customer.Company;

                var videos = await _onboardingService.GetTrainingVideos(
                    languageCode,
                    deviceType,
                    companyId,
                    accountId.ToString()).DataAsync();

                // A null result is treated as a failed fetch, unlike an empty list, which only
                // means no videos exist for that language.
                if (videos == null)
                {
                    _hudService.ShowAlert(Resource.TrainingVideoError, Resource.Ok, () =>
                    {
                        _navigationService.NavigateTo(ViewModelLocator.Dashboard);
                    });

                    return;
                }

                /* If there are no training videos for the requested language, select the English videos */
                if (!videos.Any())
                {
                    // Second try in English; if this also comes back empty, the step continues
                    // with no videos and is completed below.
                    videos = await _onboardingService.GetTrainingVideos(
                        DEFAULT_LANGUAGE_CODE,
                        deviceType,
                        companyId,
                        accountId.ToString()).DataAsync();

                    if (videos == null)
                    {
                        _hudService.ShowAlert(Resource.TrainingVideoError, Resource.Ok, () =>
                        {
                            _navigationService.NavigateTo(ViewModelLocator.Dashboard);
                        });

                        return;
                    }
                }

                var _videos = new List<TrainingVideo>();

                // Keeps only unwatched videos in the service's order, which becomes the playback
                // order.
                foreach (var video in videos)
                {
                    if (video.Watched == false)
                    {
                        _videos.Add(video);
                    }
                }

                // With nothing left to watch, mark the video step complete for the program and
                // move on; UnwatchedVideos is still assigned the empty list afterwards.
                if (_videos.Count == 0)
                {
                    await _onboardingService.SetAccountOnboardingStepsComplete(
                        new AccountOnboardingStatus() { VideoViewingComplete = true },
                        AccountOnboardingNavigationHelper.VehicleProgramID.ToString());

                    AccountOnboardingNavigationHelper.NavigateAccountOnboarding(DeviceType.DesktopBrowser);
                }

                UnwatchedVideos = _videos;
            }
            catch (Exception e)
            {
                _hudService.ShowAlert(e.CustomerMessage(), Resource.Ok);
                e.LogAndTrack();
            }
            finally
            {
                // Runs on every exit path, including the early returns above.
                _hudService.Dismiss();
            }
        }

        /// <summary>
        /// Records the player's reported length when media opens; Elapsed defaults to 0 for a fresh
        /// start.
        /// </summary>
        public void MediaOpen(double duration, double elapsed = 0)
        {
            Duration = duration;
            Elapsed = elapsed;
        }

        public void MediaPlay(double elapsed, double duration)
        {
            Elapsed = elapsed;
            Duration = duration;
            // From here Elapsed advances by one per second until MediaStop stops the timer.
            _timer.Start();
        }

        public void MediaStop(double elapsed)
        {
            _timer.Stop();
            Elapsed = elapsed;

            // A stop counts as completion only when the reported position matches the duration
            // within 0.001. Example: with Duration 90, an elapsed of 90 completes, while 45.2 (a
            // pause) returns without marking anything.
            if(Duration > 0 && Math.Abs(Duration - Elapsed) < 0.001)
            {
                VideoComplete = true;
            } else
            {
                return;
            }

            var trainingVideo = GetCurrentVideo();
            // The program id is stamped on the video before the watched update is sent.
            trainingVideo.ProgramId = AccountOnboardingNavigationHelper.VehicleProgramID.ToString();
            trainingVideo.Watched = true;
            
            _onboardingService.SetTrainingVideoWatched(trainingVideo);

            // Example with three unwatched videos: finishing index 2 hides the skip button and
            // starts no countdown, while finishing index 0 or 1 starts the ten-second countdown
            // toward Advance.
            if(CurrentVideoIndex == UnwatchedVideos.Count - 1)
            {
                HideSkipButton = true;
            } else
            {
                AdvanceElapsed = 10;
                _advanceTimer.Start();
            }
        }

        /// <summary>
        /// Called by the countdown or directly from the view; stopping the timer first keeps a
        /// pending countdown from firing a second Advance. At or past the last index it completes
        /// the step and navigates instead of moving on. If that completion call throws, the error
        /// is shown and execution continues to AdvanceToNextVideo.
        /// </summary>
        public async void Advance()
        {
            _advanceTimer.Stop();

            try
            {
                if(CurrentVideoIndex >= UnwatchedVideos.Count() - 1)
                {
                    await _onboardingService.SetAccountOnboardingStepsComplete(
                        new AccountOnboardingStatus() { VideoViewingComplete = true },
                        AccountOnboardingNavigationHelper.VehicleProgramID.ToString());

                    AccountOnboardingNavigationHelper.NavigateAccountOnboarding(DeviceType.DesktopBrowser);
                    return;
                }
            } catch (Exception exception)
            {
                _hudService.ShowAlert(exception.CustomerMessage(), Resource.Ok);
                exception.LogAndTrack();
            } finally
            {
                _hudService.Dismiss();
            }

            AdvanceToNextVideo();
        }

        public void ShowYouTubeError()
        {
            _hudService.ShowAlert(Resource.TrainingVideoError, Resource.Ok);
        }

        private void AdvanceTimerElapsed(object sender, EventArgs e)
        {
            // Checked before decrementing, so a countdown started at 10 fires on the eleventh
            // tick, about eleven seconds later. It leaves AdvanceElapsed at -1 until
            // AdvanceToNextVideo resets it to 0.
            if(AdvanceElapsed == 0)
            {
                _advanceTimer.Stop();
                MainThread.BeginInvokeOnMainThread(() => Advance());
            }

            AdvanceElapsed -= 1;
        }

        /// <summary>
        /// Returns the video at the current index and then increments the index, clearing Elapsed
        /// and VideoComplete for the new video. Example: at index 0 of three it returns video 0 and
        /// leaves index 1, so GetCurrentVideo then yields video 1. With no list or an index past
        /// the end, it only stops the countdown and returns null.
        /// </summary>
        private TrainingVideo AdvanceToNextVideo()
        {
            AdvanceElapsed = 0;

            if(CurrentVideoIndex < UnwatchedVideos?.Count())
            {
                Elapsed = 0;

                var nextVideo = UnwatchedVideos[CurrentVideoIndex];
                CurrentVideoIndex++;
                VideoComplete = false;
                return nextVideo;
            }

            _advanceTimer.Stop();
            return null;
        }

        /// <summary>
        /// Leaves the step without marking videos watched, passing skippedPreviousPage: true to the
        /// onboarding helper instead of recording completion.
        /// </summary>
        public void Skip()
        {
            AccountOnboardingNavigationHelper.NavigateAccountOnboarding(DeviceType.DesktopBrowser, skippedPreviousPage: true);
        }
    }
}
