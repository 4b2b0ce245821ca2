/*
 * Connects a TextureView's surface lifecycle to the face-tracking service. When the surface
 * becomes available, the camera is opened at the surface's size. A size change reapplies the
 * preview transform, and frame updates are ignored.
 */
using System;
using Android.Graphics;
using Android.Views;
using Java.Lang;

namespace Droid.App.Utils
{
    class SurfaceTextureListener : Java.Lang.Object, TextureView.ISurfaceTextureListener
    {
        private CameraFaceTrackingService _service;

        public SurfaceTextureListener(CameraFaceTrackingService service)
        {
            _service = service;
        }

        /// <summary>
        /// This is the starting point of the camera chain: opening leads to
        /// CameraStateCallback.OnOpened, which starts the preview.
        /// </summary>
        public void OnSurfaceTextureAvailable(SurfaceTexture surface_texture, int width, int height)
        {
            _service.OpenCamera(width, height);
        }

        public void OnSurfaceTextureSizeChanged(SurfaceTexture surface_texture, int width, int height)
        {
            _service.ConfigureTransform(width, height);
        }

        /// <summary>
        /// Returning true lets the TextureView release the SurfaceTexture itself once it is
        /// destroyed.
        /// </summary>
        public bool OnSurfaceTextureDestroyed(SurfaceTexture surface_texture)
        {
            return true;
        }

        public void OnSurfaceTextureUpdated(SurfaceTexture surface_texture)
        {
        }
    }
}
