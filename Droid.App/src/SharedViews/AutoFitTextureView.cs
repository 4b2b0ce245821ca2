using Android.Content;
using Android.Util;
using Android.Views;

namespace Droid.App.SharedViews
{
    /// <summary>
    /// The texture the check-in camera preview is drawn into, placed in the layout under the
    /// bounding box overlay.
    /// </summary>
    public class AutoFitTextureView : TextureView
    {
        public AutoFitTextureView(Context context) : base(context)
        {
        }

        public AutoFitTextureView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
