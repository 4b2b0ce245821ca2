using System;

namespace Infrastructure.DTOs.BARE
{
    /// <summary>
    /// Every property is public, so callers and the serializer can reach them.
    /// </summary>
    public class BareDataLogDto
    {
        public Guid ClientPortalUserId { get; set; }

        public String DataLog { get; set; }

        public String FirmwareRevision { get; set; }

        public String AppVersion { get; set; }

        public int? MobileDeviceType { get; set; }
    }
}
