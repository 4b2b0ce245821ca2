// Stand-in for the YouTube Android Player API (Google.YouTube.Player): a player fragment that
// initializes at once and a player whose clock runs while it plays. There is no video here: a cued
// video loads at once, lasts YouTubePlayerFragment.VideoDurationMillis, and ends by itself (on the
// main loop) unless paused; the host presses play with YouTubePlayerFragment.PressPlay and may end a
// video early with YouTubePlayerFragment.Current.Player.SeekToMillis.
using System;
using System.Diagnostics;
using Android.App;
using Android.Headless;
using Android.OS;
using Android.Runtime;

namespace Google.YouTube.Player
{
    public interface IYouTubePlayerProvider : IJavaObject { }

    public sealed class YouTubeInitializationResult : Java.Lang.Object
    {
        readonly string _name;
        YouTubeInitializationResult(string name) { _name = name; }
        public static YouTubeInitializationResult Success { get; } = new YouTubeInitializationResult("SUCCESS");
        public static YouTubeInitializationResult ServiceMissing { get; } = new YouTubeInitializationResult("SERVICE_MISSING");
        public static YouTubeInitializationResult ServiceDisabled { get; } = new YouTubeInitializationResult("SERVICE_DISABLED");
        public static YouTubeInitializationResult InternalError { get; } = new YouTubeInitializationResult("INTERNAL_ERROR");
        public override string ToString() => _name;
    }

    public sealed class YouTubePlayerPlayerStyle : Java.Lang.Object
    {
        readonly string _name;
        YouTubePlayerPlayerStyle(string name) { _name = name; }
        public static YouTubePlayerPlayerStyle Default { get; } = new YouTubePlayerPlayerStyle("DEFAULT");
        public static YouTubePlayerPlayerStyle Minimal { get; } = new YouTubePlayerPlayerStyle("MINIMAL");
        public static YouTubePlayerPlayerStyle Chromeless { get; } = new YouTubePlayerPlayerStyle("CHROMELESS");
        public override string ToString() => _name;
    }

    public sealed class YouTubePlayerErrorReason : Java.Lang.Object
    {
        readonly string _name;
        YouTubePlayerErrorReason(string name) { _name = name; }
        public static YouTubePlayerErrorReason NotPlayable { get; } = new YouTubePlayerErrorReason("NOT_PLAYABLE");
        public override string ToString() => _name;
    }

    public interface IYouTubePlayerOnInitializedListener : IJavaObject
    {
        void OnInitializationFailure(IYouTubePlayerProvider p0, YouTubeInitializationResult p1);
        void OnInitializationSuccess(IYouTubePlayerProvider p0, IYouTubePlayer p1, bool p2);
    }

    public interface IYouTubePlayerOnFullscreenListener : IJavaObject { void OnFullscreen(bool p0); }

    public interface IYouTubePlayerPlaybackEventListener : IJavaObject
    {
        void OnBuffering(bool p0);
        void OnPaused();
        void OnPlaying();
        void OnSeekTo(int p0);
        void OnStopped();
    }

    public interface IYouTubePlayerPlayerStateChangeListener : IJavaObject
    {
        void OnAdStarted();
        void OnError(YouTubePlayerErrorReason p0);
        void OnLoaded(string p0);
        void OnLoading();
        void OnVideoEnded();
        void OnVideoStarted();
    }

    public interface IYouTubePlayer : IJavaObject
    {
        int CurrentTimeMillis { get; }
        int DurationMillis { get; }
        bool IsPlaying { get; }
        void CueVideo(string videoId, int timeMillis);
        void LoadVideo(string videoId, int timeMillis);
        void Play();
        void Pause();
        void SeekToMillis(int milliSeconds);
        void Release();
        void SetPlayerStyle(YouTubePlayerPlayerStyle style);
        void SetPlaybackEventListener(IYouTubePlayerPlaybackEventListener listener);
        void SetPlayerStateChangeListener(IYouTubePlayerPlayerStateChangeListener listener);
        void SetOnFullscreenListener(IYouTubePlayerOnFullscreenListener listener);
    }

    public class YouTubePlayerFragment : Fragment, IYouTubePlayerProvider
    {
        /// <summary>How long every video lasts here.</summary>
        public static int VideoDurationMillis { get; set; } = 60000;
        /// <summary>The fragment most recently initialized.</summary>
        public static YouTubePlayerFragment Current { get; private set; }

        IYouTubePlayerOnInitializedListener _listener;
        public SimulatedPlayer Player { get; private set; }

        public YouTubePlayerFragment() { }
        protected YouTubePlayerFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static YouTubePlayerFragment NewInstance() => new YouTubePlayerFragment();

        /// <summary>The user presses play on the player of the screen shown now.</summary>
        public static void PressPlay()
        {
            var f = Current;
            if (f?.Player == null || !f.IsAdded || f.Activity != Device.CurrentActivity) throw new InvalidOperationException("No video player is shown");
            f.Player.Play();
        }

        /// <summary>
        /// The developer key is ignored, and the listener always gets OnInitializationSuccess: at
        /// once if the fragment is added, otherwise from OnStart. The real fragment connects to the
        /// YouTube service asynchronously and can report OnInitializationFailure.
        /// </summary>
        public void Initialize(string developerKey, IYouTubePlayerOnInitializedListener listener)
        {
            _listener = listener;
            Current = this;
            if (IsAdded) Deliver();
        }

        public override void OnStart()
        {
            base.OnStart();
            if (_listener != null && Player == null) Deliver();
        }

        public override void OnStop()
        {
            Player?.Pause();
            base.OnStop();
        }

        void Deliver()
        {
            Player = new SimulatedPlayer();
            // wasRestored is always false here; the real fragment passes true when the player is
            // restored from saved state.
            _listener.OnInitializationSuccess(this, Player, false);
        }

        public sealed class SimulatedPlayer : Java.Lang.Object, IYouTubePlayer
        {
            readonly Stopwatch _clock = new Stopwatch();
            int _offset;
            string _video;
            int _generation;
            IYouTubePlayerPlaybackEventListener _playback;
            IYouTubePlayerPlayerStateChangeListener _state;

            public string VideoId => _video;
            public YouTubePlayerPlayerStyle Style { get; private set; } = YouTubePlayerPlayerStyle.Default;
            public int DurationMillis => _video == null ? 0 : VideoDurationMillis;
            public int CurrentTimeMillis => (int)Math.Min(DurationMillis, _offset + _clock.ElapsedMilliseconds);
            public bool IsPlaying => _clock.IsRunning;

            public void SetPlayerStyle(YouTubePlayerPlayerStyle style) => Style = style;
            public void SetPlaybackEventListener(IYouTubePlayerPlaybackEventListener listener) => _playback = listener;
            public void SetPlayerStateChangeListener(IYouTubePlayerPlayerStateChangeListener listener) => _state = listener;
            /// <summary>
            /// The listener is dropped, so OnFullscreen never fires here; the real player calls it
            /// when fullscreen is entered or left.
            /// </summary>
            public void SetOnFullscreenListener(IYouTubePlayerOnFullscreenListener listener) { }

            public void CueVideo(string videoId, int timeMillis)
            {
                _clock.Reset();
                _generation++;
                _video = videoId;
                _offset = Math.Max(0, timeMillis);
                _state?.OnLoading();
                MainLoop.Post(() => { if (_video == videoId) _state?.OnLoaded(videoId); });
            }

            public void LoadVideo(string videoId, int timeMillis) { CueVideo(videoId, timeMillis); MainLoop.Post(Play); }

            public void Play()
            {
                if (_video == null || _clock.IsRunning) return;
                if (CurrentTimeMillis >= DurationMillis) _offset = 0;
                _clock.Start();
                _state?.OnVideoStarted();
                _playback?.OnPlaying();
                ScheduleEnd();
            }

            public void Pause()
            {
                if (!_clock.IsRunning) return;
                _offset = CurrentTimeMillis;
                _clock.Reset();
                _generation++;
                _playback?.OnPaused();
            }

            public void SeekToMillis(int milliSeconds)
            {
                _offset = Math.Max(0, Math.Min(DurationMillis, milliSeconds));
                if (_clock.IsRunning) _clock.Restart();
                _playback?.OnSeekTo(_offset);
                if (_clock.IsRunning) ScheduleEnd();
            }

            /// <summary>
            /// After Release this player still accepts calls such as CueVideo, while the real
            /// player throws IllegalStateException once released.
            /// </summary>
            public void Release() { Pause(); _video = null; }

            void ScheduleEnd()
            {
                var gen = ++_generation;
                MainLoop.Post(() =>
                {
                    if (gen != _generation || !_clock.IsRunning) return;
                    _offset = DurationMillis;
                    _clock.Reset();
                    _playback?.OnStopped();
                    _state?.OnVideoEnded();
                }, Math.Max(0, DurationMillis - CurrentTimeMillis));
            }
        }
    }
}
