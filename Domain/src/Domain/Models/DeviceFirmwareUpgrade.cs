/*
 * Pairs a firmware id with the status of its upgrade.
 */
using Infrastructure.Enums;
using System;

namespace Domain.Models
{
    public class DeviceFirmwareUpgrade
    {
        public Guid FirmwareId { get; set; }
        public DeviceFirmwareUpgradeStatus Status { get; set; }
    }
}
