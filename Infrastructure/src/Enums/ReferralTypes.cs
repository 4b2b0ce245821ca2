using System;

namespace Infrastructure.Enums
{
	// Corresponds to DB Type: ReferralType
	public enum ReferralTypes
	{
		/// <summary>
		/// Values must match the database type.
		/// </summary>
		UnknownType = 0,
		ReturningClient = 1,
		Coupon = 2,
		Competition = 3,
		ParoleOfficer = 4,
		DirectMail = 5,
		Friend = 6,
		Judge = 7,
		Probation = 8,
		Other = 9,
		None = 10,
		ClientRetention = 11,
		Pretrial = 12,
		CourtOfficial = 13,
		Internet = 14,
		DMV = 15,
		InsuranceCompany = 16,
		Bondsman = 17,
		Attorney = 18,
		/// <summary>
		/// This value is not in the database, so it must not be sent to the database as a real
		/// type.
		/// </summary>
		Treatment = 19 // Note: NOT OFFICIAL DB TYPE, 
		// This is necessary for Vehicle Programs that have entered an unmatching referral source type
	}
}
