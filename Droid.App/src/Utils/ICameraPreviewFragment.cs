/*
 * Declares what a camera preview fragment exposes: the fragment itself, its auto-fit preview
 * texture, a bounding box view and a surface view.
 */
using Android.Views;
using Fragment = AndroidX.Fragment.App.Fragment;
using Droid.App.SharedViews;

namespace Droid.App.Utils
{
    public interface ICameraPreviewFragment
    {
        Fragment Fragment { get; }

        AutoFitTextureView PreviewTexture { get; }

        BoundingBoxView BoundingBoxView { get; }

        SurfaceView BoundingBoxSurfaceView { get; }
    }
}
