using Infrastructure.Enums;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// Asks whether newer firmware exists for a device.
    /// </summary>
    public class DeviceFirmwareCheckRequestDto
    {
        public string SerialNumber { get; set; }
        public DeviceFirmwareType FirmwareType { get; set; }
        public string CurrentVersion { get; set; }
    }
}
