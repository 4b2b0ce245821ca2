using System;
using System.Collections.Generic;
using System.Globalization;
using Domain.Utils;

namespace Domain.Models.BARE.ConsumptionWindows
{
    /// <summary>
    /// A drinking session logged from a BARE account, with the drinks in it; open until stopped.
    /// </summary>
    public class ConsumptionWindow
    {
        public Guid Id { get; set; }
        public DateTimeOffset StartTimestamp { get; set; }
        public DateTimeOffset? StopTimestamp { get; set; }
        public List<ConsumptionEvent> ConsumptionEvents { get; set; }

        public bool IsStopped => StopTimestamp != null;

        public string GetStartTimestampShortDateString() =>
            StartTimestamp.ToLocalTime().ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);

        public string GetStartTimestampShortTimeString() =>
            StartTimestamp.ToLocalTime().ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern);

        /// <summary>
        /// Time from the start to the given moment as hours:minutes:seconds, e.g. "1:05:09".
        /// </summary>
        public string GetElapsedDurationStringFromDate(DateTimeOffset date)
        {
            var elapsed = date - StartTimestamp;
            return $"{(int)elapsed.TotalHours}:{elapsed.Minutes:00}:{elapsed.Seconds:00}";
        }

        /// <summary>
        /// Length of the session in words, e.g. "1 hour, 5 minutes"; an open session counts to now.
        /// </summary>
        public string GetHumanReadableElapsedDurationString() =>
            ((StopTimestamp ?? DateTimeOffset.Now) - StartTimestamp).ToHumanReadableString();
    }

    public static class ConsumptionWindow_Extensions
    {
        public static string GetStartTimestampShortDateString(ConsumptionWindow window) => window.GetStartTimestampShortDateString();
    }
}
