/*
 * A plain data holder with no logic of its own; its fields are filled in as the test proceeds.
 */
using System;
using System.Collections.Generic;
using Domain.Enums;
using Infrastructure.Enums;
using VelsaVio.Enums;
using Xamarin.Essentials;

namespace Domain.Models.LROM
{
    /// <summary>
    /// One check-in or breath test as it is taken: the key phrases offered, what was recorded, the
    /// result and where the media files are kept until they are uploaded.
    /// </summary>
    public class CheckInTest
    {
        /// <summary>
        /// Null when no pending test applies; TestWindow.CreateOutOfWindow leaves the window's
        /// PendingTestId unset.
        /// </summary>
        public int? PendingTestId { get; set; }
        public Guid VehicleProgramId { get; set; }
        /// <summary>
        /// Both completion times are DateTime without an offset. LocalTimeZone is the only record
        /// of which zone LocalCompletionTime is in.
        /// </summary>
        public DateTime UTCCompletionTime { get; set; }
        public DateTime LocalCompletionTime { get; set; }
        public string LocalTimeZone { get; set; }
        public Location Location { get; set; }
        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        public List<string> KeyPhrases { get; set; } = new List<string>();
        public int MaxAttempts { get; set; }
        public string KeyPhraseAttempted { get; set; }
        public string RecordedKeyPhrase { get; set; }
        /// <summary>
        /// Nullable, so a missing reading stays distinct from 0; Result holds the outcome
        /// separately.
        /// </summary>
        public float? BrAC { get; set; }
        public BRAC_RESULTS Result { get; set; }
        /// <summary>
        /// These two are paths on the phone, while VideoObjectKey names the stored copy.
        /// </summary>
        public string VideoFilePath { get; set; }
        public string ThumbFilePath { get; set; }
        public string VideoObjectKey { get; set; }
        public string PBTId { get; set; }
        public string BracDeviceSerialNumber { get; set; }
        public int DeviceLedColorId { get; set; }
        public MobileDevicePlatform MobileDeviceType { get; set; }
        public string PushId { get; set; }
        public TestWindowType WindowType { get; set; }
        public TestType TestType { get; set; }
        public string AppId { get; set; }
        public string AppBuild { get; set; }
        /// <summary>
        /// Nullable, because the breath device may not report a battery level.
        /// </summary>
        public int? BracDeviceBatteryLevel { get; set; }
        public string BracDeviceFirmwareRevision { get; set; }
    }
}
