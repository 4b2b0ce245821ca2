/*
 * Carries the outcome of one check-in or breath test. It records when and where the test was
 * completed, the key phrase shown and the one recorded, and an optional BrAC reading and video
 * key. It also holds details of the breath device and of the mobile app.
 */
using Infrastructure.Enums;
using System;
using VelsaVio.Enums;

namespace Infrastructure.DTOs.LROM
{
    public class CheckInTestDto
    {
        /// <summary>
        /// Nullable, so a test can be submitted without a pending test id.
        /// </summary>
        public int? PendingTestId { get; set; }

        public Guid VehicleProgramId { get; set; }

        /// <summary>
        /// Completion time is sent both in UTC and in local form, and LocalTimeZone names the local
        /// zone.
        /// </summary>
        public DateTime UTCCompletionTime { get; set; }

        public DateTime LocalCompletionTime { get; set; }

        public float Latitude { get; set; }

        public float Longitude { get; set; }

        public float LocationAccuracy { get; set; }

        public string KeyPhrase { get; set; }

        public string RecordedKeyPhrase { get; set; }

        public float? BrAC { get; set; }

        public string VideoObjectKey { get; set; }

        public int Result { get; set; }

        public string LocalTimeZone { get; set; }

        public string PBTId { get; set; }

        public string BracDeviceSerialNumber { get; set; }

        public int DeviceLedColorId { get; set; }

        public MobileDevicePlatform MobileDeviceType { get; set; }

        public string PushId { get; set; }

        public TestWindowType WindowType { get; set; }

        public TestType TestType { get; set; }

        public string AppId { get; set; }

        public string AppBuild { get; set; }

        public int? BracDeviceBatteryLevel { get; set; }

        public string BracDeviceFirmwareRevision { get; set; }
    }
}
