/*
 * Snapshot, taken at one time for a vehicle program, of which app permissions are granted and
 * whether Bluetooth, location and network are on. It can optionally be tied to a pending test.
 */
using System;

namespace Infrastructure.DTOs.LROM
{
    public class PermissionsStatusDto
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

        public bool NetworkTurnedOn { get; set; }
    }
}
