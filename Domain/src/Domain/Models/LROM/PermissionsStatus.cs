/*
 * A snapshot taken at TimeStamp of the camera, microphone, speech recognition and write
 * permissions and of Bluetooth, location and network state. It is tied to a vehicle program and,
 * when set, a pending test.
 */
using System;

namespace Domain.Models.LROM
{
    public class PermissionsStatus
    {
        public Guid VehicleProgramId { get; set; }
        public int? PendingTestId { get; set; }
        public DateTime TimeStamp { get; set; }
        public string PushId { get; set; }
        public bool CameraPermission { get; set; }
        public bool MicrophonePermission { get; set; }
        public bool SpeechRecognitionPermission { get; set; }
        public bool BluetoothTurnedOn { get; set; }
        public bool LocationTurnedOn { get; set; }
        public bool WritePermission { get; set; }
        public bool NetworkTurnedOn { get; set; }
    }
}
