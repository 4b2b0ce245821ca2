// Stand-in for AndroidHUD (the progress HUD): Show puts its status text in Device.Hud for the host
// to see, Dismiss clears it. A timeout dismisses it on the main loop.
using System;
using Android.Content;
using Android.Headless;

namespace AndroidHUD
{
    public enum MaskType { None = 1, Clear, Black }

    public class AndHUD
    {
        static readonly AndHUD _shared = new AndHUD();
        public static AndHUD Shared => _shared;
        int _generation;

        public void Show(Context context, string status = null, int progress = -1, MaskType maskType = MaskType.Black, TimeSpan? timeout = null, Action clickCallback = null, bool centered = true, Action cancelCallback = null)
        {
            Device.Hud = status ?? "";
            var gen = ++_generation;
            if (timeout.HasValue) MainLoop.Post(() => { if (gen == _generation) Dismiss(context); }, (long)timeout.Value.TotalMilliseconds);
        }

        public void Dismiss(Context context = null)
        {
            _generation++;
            Device.Hud = null;
        }
    }
}
