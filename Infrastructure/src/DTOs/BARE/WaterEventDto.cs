using Infrastructure.Enums.BARE;
using System;

namespace Infrastructure.DTOs.BARE
{
    /// <summary>
    /// A water event as returned.
    /// </summary>
    public class WaterEventDto
    {
        public Guid Id { get; set; }

        public Guid AccountId { get; set; }

        public DateTimeOffset Timestamp { get; set; }

        public WaterEventType Type { get; set; }

        public String Notes { get; set; }
    }
}
