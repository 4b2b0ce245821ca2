/*
 * Opens the first camera the CameraManager lists, shows it in the fragment's preview texture and,
 * when asked, records it to an MP4 with a JPEG thumbnail. StartPreview needs CameraDevice to be
 * set, and UpdatePreview needs both the builder and the session that StartPreview requests.
 * UpdatePreview installs the repeating request, and FaceCaptureCallback checks the results of that
 * request for faces. StartRecording prepares a MediaRecorder and calls StartPreview again, so the
 * new session also targets the recorder's surface, and UpdatePreview then starts the recorder.
 * _recording and _recorder are set together by StartRecording and cleared together by
 * StopRecording.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Hardware.Camera2;
using Android.Hardware.Camera2.Params;
using Android.Media;
using Android.Views;
using Domain.Models.Exceptions;
using Domain.ReliableTasks;
using VelsaVio.Interfaces;

namespace Droid.App.Utils
{
    /// <summary>
    /// Drives the check-in camera for a fragment showing its preview: the preview starts once the
    /// preview texture is available and the camera has opened (CameraStateCallback), the capture
    /// session is configured (PreviewCaptureStateCallback), and face detection and the video
    /// recording report to the listener. Without an open camera, face detection reports an error
    /// instead of a face. A recording restarts the session with the recorder's surface added.
    /// </summary>
    public class CameraFaceTrackingService : Java.Lang.Object, ICameraFaceTrackingService
    {
        private readonly IFenverexFaceDetectionListener _listener;
        /// <summary>
        /// FaceCaptureCallback reads this on every completed capture, and a frame with faces
        /// reaches the listener only while it is true.
        /// </summary>
        private bool _detectingFaces;
        private bool _recording;
        /// <summary>
        /// Each StartRecording overwrites this, so DeleteVideo and the stopped-recording report
        /// only know the latest file.
        /// </summary>
        private string _videoPath;
        private string _thumbPath;
        /// <summary>
        /// StartPreview builds this and UpdatePreview reuses it, adding face detection before
        /// building the repeating request.
        /// </summary>
        private CaptureRequest.Builder _previewBuilder;
        /// <summary>
        /// This is non-null from StartRecording until StopRecording; while it is set, StartPreview
        /// adds its surface and UpdatePreview starts it.
        /// </summary>
        private MediaRecorder _recorder;

        public CameraFaceTrackingService(ICameraPreviewFragment cameraPreviewFragment, IFenverexFaceDetectionListener listener)
        {
            // A null fragment falls through the null-conditional into the same check, so a missing
            // fragment, texture or listener each throws BadParametersException.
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
            // Waits at most 2500 ms for an earlier open or close to finish; on timeout the camera
            // is not opened and the listener gets the setup error.
            if (!CameraOpenCloseLock.Wait(2500))
            {
                _listener.FaceDetectionError(Domain.Resource.CameraPreviewSetupFailed);
                return;
            }

            ConfigureTransform(width, height);
            var manager = (CameraManager)CameraPreviewFragment.Fragment.Activity.GetSystemService(Context.CameraService);
            // The device is not returned here; it arrives later through CameraStateCallback.
            manager.OpenCamera(manager.GetCameraIdList()[0], new CameraStateCallback(this), null);
        }

        public void ConfigureTransform(int width, int height)
        {
            CameraPreviewFragment.BoundingBoxView?.SetAspectRatio(width, height);
        }

        public void StartPreview()
        {
            // The old session is closed first, so PreviewSession stays null until a new session
            // replaces it.
            PreviewSession?.Close();
            PreviewSession = null;
            var surfaces = new List<Surface> { new Surface(TextureView.SurfaceTexture) };
            if (_recorder != null)
                surfaces.Add(_recorder.Surface);
            // The Record template is used with or without a recorder, and CameraDevice must
            // already be set because this line dereferences it.
            _previewBuilder = CameraDevice.CreateCaptureRequest(CameraTemplate.Record);
            surfaces.ForEach(_previewBuilder.AddTarget);
            // Session creation is asynchronous; its result comes back through
            // PreviewCaptureStateCallback, not as a return value.
            CameraDevice.CreateCaptureSession(surfaces, new PreviewCaptureStateCallback(this), null);
        }

        /// <summary>
        /// The configured session shows the preview; faces are reported from its capture results.
        /// </summary>
        public void UpdatePreview()
        {
            // Face detection has to be set before Build, because the built request does not change
            // when the builder changes later.
            _previewBuilder.Set(CaptureRequest.StatisticsFaceDetectMode, new Java.Lang.Integer((int)StatisticsFaceDetectMode.Simple));
            PreviewSession.SetRepeatingRequest(_previewBuilder.Build(), new FaceCaptureCallback(this), null);
            // The recorder starts here, after the repeating request targets its surface, rather
            // than in StartRecording.
            _recorder?.Start();
        }

        private class FaceCaptureCallback : CameraCaptureSession.CaptureCallback
        {
            private readonly CameraFaceTrackingService _service;

            public FaceCaptureCallback(CameraFaceTrackingService service)
            {
                _service = service;
            }

            public override void OnCaptureCompleted(CameraCaptureSession session, CaptureRequest request, TotalCaptureResult result)
            {
                // FaceDetected fires once for each completed frame that holds at least one face,
                // not once per detection run; a null face array compares as false.
                if (_service._detectingFaces && result.Get(CaptureResult.StatisticsFaces)?.ToArray<Face>().Length > 0)
                    _service._listener.FaceDetected();
            }
        }

        #region ICameraFaceTrackingService
        public void StartFaceDetection()
        {
            // The flag is set even without a camera, so faces are reported if the camera opens
            // later without another call.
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
            // A second start while already recording, or a start with no open camera, does nothing
            // and reports nothing.
            if (_recording || CameraDevice == null)
            {
                return;
            }

            var folder = MediaUploadTask.MediaDirectory;
            Directory.CreateDirectory(folder);
            _videoPath = Path.Combine(folder, System.Guid.NewGuid() + ".mp4");
            _thumbPath = Path.ChangeExtension(_videoPath, ".jpg");
            _recorder = new MediaRecorder();
            // MediaRecorder needs its sources set before the output format, the format before the
            // output file and encoders, and Prepare last; calling these out of that order throws.
            if (audio)
                _recorder.SetAudioSource(AudioSource.Mic);
            _recorder.SetVideoSource(VideoSource.Surface);
            _recorder.SetOutputFormat(OutputFormat.Mpeg4);
            _recorder.SetOutputFile(_videoPath);
            _recorder.SetVideoEncoder(VideoEncoder.H264);
            if (audio)
                _recorder.SetAudioEncoder(AudioEncoder.Aac);
            _recorder.Prepare();
            // Restarts the session so it also targets the prepared recorder; capture really begins
            // in UpdatePreview, after OnRecordingStarted has already fired.
            StartPreview();
            _recording = true;
            _listener.OnRecordingStarted();
        }

        public void RestartVideoRecording(bool audio = true)
        {
            // Each restart writes a new file, and the earlier video stays on disk once its path is
            // replaced.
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
            // Nothing is stopped or reported when no recording is running.
            if (!_recording)
            {
                return;
            }

            _recording = false;
            _recorder.Stop();
            _recorder.Release();
            // Cleared so that a later StartPreview no longer targets the released recorder.
            _recorder = null;
            // The thumbnail file is created even when the texture has no bitmap, in which case it
            // stays empty; otherwise it is written as JPEG at quality 90.
            using (var thumb = File.Create(_thumbPath))
                TextureView.Bitmap?.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 90, thumb);
            _listener.OnRecordingStopped(_thumbPath, _videoPath);
        }

        public Task StopRecordingVideoAsync()
        {
            // Runs synchronously, and the returned task is already complete.
            StopRecording();
            return Task.CompletedTask;
        }

        public void DeleteVideo()
        {
            // Deletes only the latest recording; its thumbnail is kept.
            if (_videoPath != null && File.Exists(_videoPath))
            {
                File.Delete(_videoPath);
            }
        }
        #endregion
    }
}
