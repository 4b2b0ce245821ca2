/*
 * Records one contamination logged against a vehicle program, with its type kept as a raw int.
 * Both helpers move the stored offset to the device's local time and format it with the current
 * culture's pattern.
 */
using System;

namespace Domain.Models.BARE
{
    public class ContaminationEvent
    {
        public Guid Id { get; set; }
        public Guid VehicleProgramId { get; set; }
        public DateTimeOffset ContaminationTimestamp { get; set; }
        public int ContaminationType { get; set; }
        public String Notes { get; set; }

        /// <summary>
        /// Uses the current culture's short date pattern, so the same event reads differently under
        /// each culture setting.
        /// </summary>
        public string GetEventTimestampShortDateString() =>
            ContaminationTimestamp.ToLocalTime().ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);

        public string GetEventTimestampShortTimeString() =>
            ContaminationTimestamp.ToLocalTime().ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern);
    }
}
