// Stand-in for Android's camera (android.hardware.camera2), its preview surface and the video
// recorder (android.media.MediaRecorder): one front camera that opens when asked; a capture session
// whose repeating request delivers a frame every FrameMillis on the main loop to its target surfaces
// and a result to its callback, with the faces in view (Device.FacesInView) when face detection is
// asked for; a recorder that writes the frames it is given to its output file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Headless;
using Android.Hardware.Camera2.Params;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Hardware.Camera2
{
    public enum CameraError { CameraInUse = 1, MaxCamerasInUse = 2, CameraDisabled = 3, CameraDevice = 4, CameraService = 5 }
    public enum CameraTemplate { Preview = 1, StillCapture = 2, Record = 3 }
    public enum StatisticsFaceDetectMode { Off = 0, Simple = 1, Full = 2 }

    /// <summary>The phone's cameras: one, the front camera "1".</summary>
    public sealed class CameraManager : Java.Lang.Object
    {
        internal static readonly CameraManager Shared = new CameraManager();

        public string[] GetCameraIdList() => new[] { "1" };

        /// <summary>
        /// Any camera id opens, and OnOpened always follows on the main loop; the handler is
        /// ignored. Android throws IllegalArgumentException for an unknown id.
        /// </summary>
        public void OpenCamera(string cameraId, CameraDevice.StateCallback callback, Handler handler)
        {
            var camera = new CameraDevice(cameraId);
            MainLoop.Post(() => callback.OnOpened(camera));
        }
    }

    public class CameraDevice : Java.Lang.Object
    {
        internal CameraDevice(string id) { Id = id; }
        public string Id { get; }
        internal bool Closed { get; private set; }
        /// <summary>
        /// Closing only sets the flag; no StateCallback.OnClosed call follows. Android calls
        /// onClosed once the device has closed.
        /// </summary>
        public void Close() => Closed = true;

        public CaptureRequest.Builder CreateCaptureRequest(CameraTemplate templateType) => new CaptureRequest.Builder();

        /// <summary>
        /// The output list and the handler are ignored. Each repeating request draws only on the
        /// targets added to its builder.
        /// </summary>
        public void CreateCaptureSession(IList<Surface> outputs, CameraCaptureSession.StateCallback callback, Handler handler)
        {
            var session = new CameraCaptureSession(this);
            MainLoop.Post(() => { if (Closed) callback.OnConfigureFailed(session); else callback.OnConfigured(session); });
        }

        public abstract class StateCallback : Java.Lang.Object
        {
            public abstract void OnOpened(CameraDevice camera);
            public abstract void OnDisconnected(CameraDevice camera);
            public abstract void OnError(CameraDevice camera, [GeneratedEnum] CameraError error);
            public virtual void OnClosed(CameraDevice camera) { }
        }
    }

    public class CameraCaptureSession : Java.Lang.Object
    {
        /// <summary>Time between two frames of a repeating request.</summary>
        public static int FrameMillis = 500;

        readonly CameraDevice _camera;
        CaptureRequest _repeating;
        bool _closed;

        internal CameraCaptureSession(CameraDevice camera) { _camera = camera; }
        public CameraDevice Device => _camera;

        public int SetRepeatingRequest(CaptureRequest request, CaptureCallback listener, Handler handler)
        {
            _repeating = request;
            void Frame()
            {
                if (_closed || _camera.Closed || _repeating != request) return;
                foreach (var target in request.Targets) target.Draw();
                listener?.OnCaptureCompleted(this, request, new TotalCaptureResult(request));
                MainLoop.Post(Frame, FrameMillis);
            }
            MainLoop.Post(Frame, FrameMillis);
            // The sequence id is always 1. Android returns a distinct sequence id for each
            // repeating request.
            return 1;
        }

        public void Close() => _closed = true;

        public abstract class StateCallback : Java.Lang.Object
        {
            public abstract void OnConfigured(CameraCaptureSession session);
            public abstract void OnConfigureFailed(CameraCaptureSession session);
        }

        public abstract class CaptureCallback : Java.Lang.Object
        {
            public virtual void OnCaptureCompleted(CameraCaptureSession session, CaptureRequest request, TotalCaptureResult result) { }
        }
    }

    public sealed class CaptureRequest : Java.Lang.Object
    {
        public static readonly Key StatisticsFaceDetectMode = new Key("android.statistics.faceDetectMode");

        internal readonly IList<Surface> Targets;
        internal readonly IDictionary<Key, Java.Lang.Object> Values;
        CaptureRequest(IList<Surface> targets, IDictionary<Key, Java.Lang.Object> values) { Targets = targets; Values = values; }

        public sealed class Key : Java.Lang.Object
        {
            internal Key(string name) { Name = name; }
            public string Name { get; }
        }

        public sealed class Builder : Java.Lang.Object
        {
            readonly List<Surface> _targets = new List<Surface>();
            readonly Dictionary<Key, Java.Lang.Object> _values = new Dictionary<Key, Java.Lang.Object>();
            public void AddTarget(Surface outputTarget) => _targets.Add(outputTarget);
            public void Set(Key key, Java.Lang.Object value) => _values[key] = value;
            public CaptureRequest Build() => new CaptureRequest(_targets.ToList(), new Dictionary<Key, Java.Lang.Object>(_values));
        }
    }

    public class CaptureResult : Java.Lang.Object
    {
        public static readonly Key StatisticsFaces = new Key("android.statistics.faces");
        readonly CaptureRequest _request;

        internal CaptureResult(CaptureRequest request) { _request = request; }

        /// <summary>The faces in view, when the request asked for face detection.</summary>
        public Java.Lang.Object Get(Key key)
        {
            if (key != StatisticsFaces) return null;
            var mode = _request.Values.TryGetValue(CaptureRequest.StatisticsFaceDetectMode, out var m) && m != null ? (int)m : 0;
            return FromArray(Enumerable.Range(0, mode == 0 ? 0 : Headless.Device.FacesInView).Select(_ => new Face()).ToArray());
        }

        public sealed class Key : Java.Lang.Object
        {
            internal Key(string name) { Name = name; }
            public string Name { get; }
        }
    }

    public sealed class TotalCaptureResult : CaptureResult
    {
        internal TotalCaptureResult(CaptureRequest request) : base(request) { }
    }
}

namespace Android.Hardware.Camera2.Params
{
    /// <summary>A face the camera sees.</summary>
    public sealed class Face : Java.Lang.Object { }
}

namespace Android.Views
{
    /// <summary>A surface frames are drawn on: a preview texture's, or a recorder's input.</summary>
    public class Surface : Java.Lang.Object
    {
        /// <summary>What the camera sees, as a 1x1 JPEG.</summary>
        static readonly byte[] CameraFrame = Convert.FromBase64String(
            "/9j/4AAQSkZJRgABAQEASABIAAD/2wBDAP//////////////////////////////////////////////////////////////////////////////////////wgALCAABAAEBAREA/8QAFBABAAAAAAAAAAAAAAAAAAAAAP/aAAgBAQABPxA=");
        readonly Action _draw;
        public Surface(Android.Graphics.SurfaceTexture surfaceTexture) { _draw = () => surfaceTexture.Frame = CameraFrame; }
        internal Surface(Action draw) { _draw = draw; }
        internal void Draw() => _draw?.Invoke();
        public void Release() { }
    }
}

namespace Android.Media
{
    public enum AudioSource { Mic = 1 }
    public enum VideoSource { Surface = 2 }
    public enum OutputFormat { Mpeg4 = 2 }
    public enum VideoEncoder { H264 = 2 }
    public enum AudioEncoder { Aac = 3 }

    /// <summary>Records the frames drawn on its Surface between Start and Stop into its output file.</summary>
    public class MediaRecorder : Java.Lang.Object
    {
        static readonly byte[] Header = { 0, 0, 0, 20, (byte)'f', (byte)'t', (byte)'y', (byte)'p', (byte)'i', (byte)'s', (byte)'o', (byte)'m', 0, 0, 2, 0, (byte)'i', (byte)'s', (byte)'o', (byte)'m' };
        static readonly byte[] FrameBox = { 0, 0, 0, 16, (byte)'m', (byte)'d', (byte)'a', (byte)'t', 0, 0, 0, 0, 0, 0, 0, 0 };
        string _path;
        FileStream _file;

        public Surface Surface { get; private set; }
        /// <summary>
        /// The source, format and encoder settings are all ignored.
        /// </summary>
        public void SetAudioSource(AudioSource audioSource) { }
        public void SetVideoSource(VideoSource videoSource) { }
        public void SetOutputFormat(OutputFormat outputFormat) { }
        public void SetAudioEncoder(AudioEncoder audioEncoder) { }
        public void SetVideoEncoder(VideoEncoder videoEncoder) { }
        public void SetOutputFile(string path) => _path = path;
        public void Prepare() => Surface = new Surface(() => _file?.Write(FrameBox, 0, FrameBox.Length));

        /// <summary>
        /// There is no state check, so Start works without Prepare. Android throws
        /// IllegalStateException when start is called before prepare.
        /// </summary>
        public void Start()
        {
            _file = File.Create(_path ?? throw new Java.Lang.IllegalStateException("No output file"));
            _file.Write(Header, 0, Header.Length);
        }

        public void Stop()
        {
            // Stopping a recorder that never started does nothing here. Android throws
            // IllegalStateException in that case.
            _file?.Dispose();
            _file = null;
        }

        public void Release() => Stop();
    }
}
