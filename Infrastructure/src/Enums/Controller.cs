/*
 * Identifies the onboarding and dashboard controllers as 1 and 2.
 */
namespace Infrastructure.Enums
{
	public enum Controller
	{
		Onboarding = 1,
		Dashboard = 2
	}
}
