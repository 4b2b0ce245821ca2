/*
 * Callbacks for face detection and recording events; the stop callback passes a thumbnail path and
 * a file path.
 */
namespace VelsaVio.Interfaces
{
    public interface IFenverexFaceDetectionListener
    {
        void FaceDetectionError(string error);

        void FaceDetected();

        void OnRecordingStarted();

        void OnRecordingStopped(string thumbPath, string filePath);
    }
}
