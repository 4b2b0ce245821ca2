/*
 * A test window for a vehicle program, with start and end times, type codes held as plain ints,
 * and paid-lockout flags.
 */
using System;

namespace Infrastructure.DTOs.LROM
{
    public class TestWindowDto
    {
        public int? Id { get; set; }

		public Guid VehicleProgramId { get; set; }

		public DateTime WindowStart { get; set; }

		public DateTime WindowEnd { get; set; }

		public int TestType { get; set; }

		public int WindowType { get; set; }

		public bool IsInPaidLockout { get; set; }

		public bool InPaidLockoutGracePeriod { get; set; }
	}
}
