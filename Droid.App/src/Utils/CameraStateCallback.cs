/*
 * Handles Camera2 device state changes for the face-tracking service. On open it hands the device
 * to the service, starts the preview, releases the service's open/close lock and reapplies the
 * view transform. On disconnect or error it releases the lock, closes the device and clears it on
 * the service; an error also finishes the hosting activity.
 */
using Android.Hardware.Camera2;
using Android.Runtime;

namespace Droid.App.Utils
{
    class CameraStateCallback : CameraDevice.StateCallback
    {
        private CameraFaceTrackingService _service;

        public CameraStateCallback(CameraFaceTrackingService service)
        {
            _service = service;
        }

        public override void OnOpened(CameraDevice camera)
        {
            _service.CameraDevice = camera;
            _service.StartPreview();
            _service.CameraOpenCloseLock.Release();

            // The texture view may not exist yet, so the transform is only reapplied when it is
            // there, using its current size.
            if (_service.TextureView != null)
            {
                _service.ConfigureTransform(_service.TextureView.Width, _service.TextureView.Height);
            }

        }

        public override void OnDisconnected(CameraDevice camera)
        {
            _service.CameraOpenCloseLock.Release();
            camera.Close();
            _service.CameraDevice = null;
        }

        public override void OnError(CameraDevice camera, [GeneratedEnum] CameraError error)
        {
            _service.CameraOpenCloseLock.Release();
            camera.Close();
            _service.CameraDevice = null;
            // The fragment can already be detached, which leaves Activity null.
            if (_service.CameraPreviewFragment.Fragment.Activity != null)
                _service.CameraPreviewFragment.Fragment.Activity.Finish();
        }
    }
}
