/*
 * Camera control: start and stop face detection, and record with optional audio. It can restart a
 * recording, stop the preview, and stop recording either directly or awaitably. It also deletes
 * the video.
 */
using System;
using System.Threading.Tasks;

namespace VelsaVio.Interfaces
{
    public interface ICameraFaceTrackingService
    {
        void StartFaceDetection();

        void StopFaceDetection();

        void StartRecording(Boolean audio = true);

        void RestartVideoRecording(Boolean auidio = true);

        void StopCameraPreview();

        void StopRecording();

        Task StopRecordingVideoAsync();

        void DeleteVideo();


    }
}
