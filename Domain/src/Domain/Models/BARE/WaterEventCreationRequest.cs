/*
 * Request to log a water event. The time is a DateTime with a separate time zone string, not an
 * offset.
 */
using Infrastructure.Enums.BARE;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace Domain.Models.BARE
{
    public class WaterEventCreationRequest
    {
        public Guid AccountId { get; set; }
        public String TimeZone { get; set; }
        public DateTime Timestamp { get; set; }
        public WaterEventType Type { get; set; }
        public String Notes { get; set; }
    }
}
