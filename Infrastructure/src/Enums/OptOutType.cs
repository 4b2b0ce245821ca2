using System;

namespace Infrastructure.Enums
{
	// Corresponds to DB Type: ---Opt Out Types---
	public enum OptOutType
	{
		/// <summary>
		/// Values must match the database type.
		/// </summary>
		Newsletters = 1,
		ThirdPartyOffers = 2,
		BillingUpdates = 3,
		SpecialOffers = 4,
		AccountUpdates = 5
	}
}
