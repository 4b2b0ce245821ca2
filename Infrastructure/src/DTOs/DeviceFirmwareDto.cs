/*
 * Identifies one firmware release by Guid, with its type and a version string.
 */
using System;
using Infrastructure.Enums;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// A firmware release.
    /// </summary>
    public class DeviceFirmwareDto
    {
        public Guid Id { get; set; }
        public DeviceFirmwareType FirmwareType { get; set; }
        public string Version { get; set; }
    }
}
