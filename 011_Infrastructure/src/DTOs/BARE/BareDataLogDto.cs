using System;

namespace Infrastructure.DTOs.BARE
{
    /// <summary>
    /// Every property is private, so only members of this class can reach them.
    /// </summary>
    public class BareDataLogDto
    {
        private Guid ClientPortalUserId { get; set; }

        private String DataLog { get; set; }

        private String FirmwareRevision { get; set; }

        private String AppVersion { get; set; }

        private int? MobileDeviceType { get; set; }
    }
}
