/*
 * Uploads a batch of device event data as raw bytes, tagged with account, device firmware and
 * mobile app details. The optional first and last event ids are 64-bit values.
 */
using System;

namespace Infrastructure.DTOs.BARE
{
    public class EventLogCreateRequestDto
    {
        public Guid AccountId { get; set; }

        public String DeviceSerialNumber { get; set; }

        public String DeviceFirmwareVersion { get; set; }

        public String MobilePushId { get; set; }

        public String MobileAppVersion { get; set; }

        public long? FirstEventId { get; set; }

        public long? LastEventId { get; set; }

        public byte[] EventData { get; set; }
    }
}
