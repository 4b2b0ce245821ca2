using System;

namespace Infrastructure.Enums
{
	// Corresponds to DB Type: ---PurchaseType---
	public enum PurchaseType
	{
		/// <summary>
		/// Values must match the database type.
		/// </summary>
		TimeExtension = 1, // Extending the lockout date for future months
		UnlockCode = 2, // Enter a code to remove the lockout date
		PartialBalance = 3, // Paying any amount that is less than the total breach date balance
		FullBalance = 4,
		Deposit = 5, // Creating an account and submitting a deposit to start enrollment
		UpfrontPayment = 6, // A completely new account that has chosen to prepay the amount in advance of their install date
		PhysicalItem = 7,

		/// <summary>
		/// This value was added after the rest and still needs to keep its number.
		/// </summary>
		ViolationLockoutReset = 8,
		Daytimelights = 9,

	}
}
