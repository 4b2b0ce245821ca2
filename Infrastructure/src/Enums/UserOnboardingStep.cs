using System;

namespace Infrastructure.Enums
{
	public enum UserOnboardingStep
	{
		/// <summary>
		/// Index should stay the last and highest value.
		/// </summary>
		CommunicationPrefs = 1,
		LanguageSettings = 2,
		ProfilePicture = 3,
		CustomerInformation = 4,
		Referral = 5,
		Index = 6 // Should be the last one
	}
}
