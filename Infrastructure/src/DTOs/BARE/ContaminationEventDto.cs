/*
 * A stored contamination event with its own Id and an offset-aware timestamp in place of the
 * request's DateTime and time zone.
 */
using System;

namespace Infrastructure.DTOs.BARE
{
    public class ContaminationEventDto
    {
        public Guid Id { get; set; }

        public Guid VehicleProgramId { get; set; }

		public DateTimeOffset ContaminationTimestamp { get; set; }

		public int ContaminationType { get; set; }

		public String Notes { get; set; }
    }
}
