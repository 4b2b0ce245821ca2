/*
 * Takes the result of creating a camera capture session for the face-tracking service. When the
 * session is configured, the service gets it and the repeating preview is updated.
 */
using Android.Hardware.Camera2;

namespace Droid.App.Utils
{
    public class PreviewCaptureStateCallback : CameraCaptureSession.StateCallback
    {
        private CameraFaceTrackingService _service;

        public PreviewCaptureStateCallback(CameraFaceTrackingService service)
        {
            _service = service;
        }
        public override void OnConfigured(CameraCaptureSession session)
        {
            _service.PreviewSession = session;
            _service.UpdatePreview();
        }

        /// <summary>
        /// A failed configuration is ignored, so PreviewSession stays unchanged.
        /// </summary>
        public override void OnConfigureFailed(CameraCaptureSession session)
        {
        }
    }
}
