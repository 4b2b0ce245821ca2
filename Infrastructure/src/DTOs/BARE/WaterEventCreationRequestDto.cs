/*
 * Request to log a water event for an account.
 */
using Infrastructure.Enums.BARE;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace Infrastructure.DTOs.BARE
{
    public class WaterEventCreationRequestDto
    {
        public Guid AccountId { get; set; }

        public String TimeZone { get; set; }

        public DateTime Timestamp { get; set; }

        /// <summary>
        /// StringEnumConverter makes Json.NET write Type by member name, for example "Showering"
        /// instead of 2.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public WaterEventType Type { get; set; }

        public String Notes { get; set; }
    }
}
