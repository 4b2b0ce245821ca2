using System;
using Infrastructure.Enums;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// Progress of a firmware upgrade.
    /// </summary>
    public class DeviceFirmwareUpgradeDto
    {
        public Guid FirmwareId { get; set; }
        public DeviceFirmwareUpgradeStatus Status { get; set; }
    }
}
