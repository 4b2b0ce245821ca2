/*
 * Request carrying a block of raw event bytes from a device, tagged with device firmware and app
 * versions. The first and last event ids may be null.
 */
using System;

namespace Domain.Models.BARE
{
    public class EventLogCreateRequest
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
