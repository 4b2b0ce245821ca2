/*
 * A firmware image identified by Guid, with its firmware type and version string.
 */
using Infrastructure.Enums;
using System;

namespace Domain.Models
{
    public class DeviceFirmware
    {
        public Guid Id { get; set; }
        public DeviceFirmwareType FirmwareType { get; set; }
        public string Version { get; set; }
    }
}
