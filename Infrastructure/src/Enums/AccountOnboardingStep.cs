/*
 * Numbers the account onboarding steps from 1 to 7, with Index as the highest value.
 */
using System;

namespace Infrastructure.Enums
{
	// Corresponds to DB Type: AccountOnboardingStep
	public enum AccountOnboardingStep
	{
		NewAccountSetup = 1,
		ScheduleAppointment = 2,
		ConfirmAppointment = 3,
		OnboardingDocuments = 4,
		OnboardingVideos = 5,
		CustomerDetails = 6,
		Index = 7
	}
}
