/*
 * Preferred contact channel, where None (0) is also the default.
 */
namespace Infrastructure.Enums
{
	public enum CommunicationPreference
	{
		None = 0,
		Text = 1,
		Email = 2,
		PhoneCall = 3
	}
}
