using System;

namespace Infrastructure.Enums
{
	// Corresponds to DB Type: ---EnrollmentStatus---

	// Note that there are some additional types specified in the database's implementation
	// that represent device types (IID/INHOM/LROM), but due to our implementation we do not
	// need those and they have been left out for the time being.
	public enum EnrollmentStatus
	{
		/// <summary>
		/// Values start at 1, so 0 is not a valid status.
		/// </summary>
		Active = 1,
		Inactive = 2,
		Invalid = 3,
		OnHold = 4
	}
}
