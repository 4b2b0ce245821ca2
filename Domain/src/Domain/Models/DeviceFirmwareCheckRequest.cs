/*
 * Asks about firmware for a device, giving its serial, firmware type and current version.
 */
using Infrastructure.Enums;

namespace Domain.Models
{
    public class DeviceFirmwareCheckRequest
    {
        public string SerialNumber { get; set; }
        public DeviceFirmwareType FirmwareType { get; set; }
        public string CurrentVersion { get; set; }
    }
}
