/*
 * Request to log a contamination event for a vehicle program, with an optional timestamp and the
 * type sent as a plain int.
 */
using System;

namespace Infrastructure.DTOs.BARE
{
	public class ContaminationEventCreateRequestDto
	{
        public Guid VehicleProgramId { get; set; }

		public String TimeZone { get; set; }

		public DateTime? ContaminationTimestamp { get; set; }

		public int ContaminationType { get; set; }

		public String Notes { get; set; }
	}
}
