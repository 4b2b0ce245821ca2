/*
 * One water event for an account, with a typed WaterEventType and notes. The two helpers convert
 * Timestamp to local time and format it with the current culture's short date or short time
 * pattern.
 */
using Infrastructure.Enums.BARE;
using System;

namespace Domain.Models.BARE
{
    public class WaterEvent
    {
        public Guid Id { get; set; }
        public Guid AccountId { get; set; }
        public DateTimeOffset Timestamp { get; set; }
        public WaterEventType Type { get; set; }
        public String Notes { get; set; }

        public string GetEventTimestampShortDateString() =>
            Timestamp.ToLocalTime().ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);

        public string GetEventTimestampShortTimeString() =>
            Timestamp.ToLocalTime().ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern);
    }
}
