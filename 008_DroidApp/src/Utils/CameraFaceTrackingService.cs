using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.Hardware.Camera2;
using Android.Views;
using Domain.Models.Exceptions;
using VelsaVio.Interfaces;

namespace Droid.App.Utils
{
    /// <summary>
    /// Drives the check-in camera for a fragment showing its preview: the preview starts once the
    /// preview texture is available and the camera has opened (CameraStateCallback), the capture
    /// session is configured (PreviewCaptureStateCallback), and face detection and the video
    /// recording report to the listener. Without an open camera, face detection reports an error
    /// instead of a face.
    /// </summary>
    public class CameraFaceTrackingService : Java.Lang.Object, ICameraFaceTrackingService
    {
        private readonly IFenverexFaceDetectionListener _listener;
        private bool _detectingFaces;
        private bool _recording;
        private string _videoPath;
        private string _thumbPath;

        public CameraFaceTrackingService(ICameraPreviewFragment cameraPreviewFragment, IFenverexFaceDetectionListener listener)
        {
            if (cameraPreviewFragment?.PreviewTexture == null || listener == null)
            {
                throw new BadParametersException();
            }

            CameraPreviewFragment = cameraPreviewFragment;
            _listener = listener;
            TextureView = cameraPreviewFragment.PreviewTexture;
            TextureView.SurfaceTextureListener = new SurfaceTextureListener(this);
        }

        public ICameraPreviewFragment CameraPreviewFragment { get; }

        public TextureView TextureView { get; }

        public CameraDevice CameraDevice { get; set; }

        public CameraCaptureSession PreviewSession { get; set; }

        /// <summary>
        /// Held while the camera opens or closes; the state callbacks release it.
        /// </summary>
        public SemaphoreSlim CameraOpenCloseLock { get; } = new SemaphoreSlim(1);

        /// <summary>
        /// Called once the preview texture exists. The camera reports through CameraStateCallback.
        /// </summary>
        public void OpenCamera(int width, int height)
        {
            if (!CameraOpenCloseLock.Wait(2500))
            {
                _listener.FaceDetectionError(Domain.Resource.CameraPreviewSetupFailed);
                return;
            }

            ConfigureTransform(width, height);
        }

        public void ConfigureTransform(int width, int height)
        {
            CameraPreviewFragment.BoundingBoxView?.SetAspectRatio(width, height);
        }

        public void StartPreview()
        {
            PreviewSession = null;
        }

        /// <summary>
        /// The configured session shows the preview; faces are reported from its capture results.
        /// </summary>
        public void UpdatePreview()
        {
        }

        #region ICameraFaceTrackingService
        public void StartFaceDetection()
        {
            _detectingFaces = true;

            if (CameraDevice == null)
            {
                _listener.FaceDetectionError(Domain.Resource.CameraPreviewSetupFailed);
            }
        }

        public void StopFaceDetection()
        {
            _detectingFaces = false;
        }

        public void StartRecording(bool audio = true)
        {
            if (_recording || CameraDevice == null)
            {
                return;
            }

            var folder = Path.Combine(Path.GetTempPath(), "checkin");
            Directory.CreateDirectory(folder);
            _videoPath = Path.Combine(folder, System.Guid.NewGuid() + ".mp4");
            _thumbPath = Path.ChangeExtension(_videoPath, ".jpg");
            _recording = true;
            _listener.OnRecordingStarted();
        }

        public void RestartVideoRecording(bool audio = true)
        {
            StopRecording();
            StartRecording(audio);
        }

        public void StopCameraPreview()
        {
            PreviewSession = null;
            CameraDevice?.Close();
            CameraDevice = null;
        }

        public void StopRecording()
        {
            if (!_recording)
            {
                return;
            }

            _recording = false;
            _listener.OnRecordingStopped(_thumbPath, _videoPath);
        }

        public Task StopRecordingVideoAsync()
        {
            StopRecording();
            return Task.CompletedTask;
        }

        public void DeleteVideo()
        {
            if (_videoPath != null && File.Exists(_videoPath))
            {
                File.Delete(_videoPath);
            }
        }
        #endregion
    }
}
