/*
 * Request body for a drink to add to a session. Strength and volume are plain ints that default to
 * 0, and the other fields may stay null.
 */
using System;

namespace Domain.Models.BARE
{
    public class ConsumptionEventCreateRequest
    {
        public Guid? ConsumptionWindowId { get; set; }
        public String TimeZone { get; set; }
        public DateTime? ConsumptionTimestamp { get; set; }
        public int? DrinkType { get; set; }
        public int DrinkStrength { get; set; }
        public int DrinkVolume { get; set; }
        public String Notes { get; set; }
        public bool? AddedUponClosingWindow { get; set; }
    }
}
