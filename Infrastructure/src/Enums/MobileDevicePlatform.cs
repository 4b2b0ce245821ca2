/*
 * Mobile platform codes with iOS as 1 and Android as 2, and 0 has no name.
 */
namespace Infrastructure.Enums
{
	public enum MobileDevicePlatform
	{
		IOS = 1,
		ANDROID = 2
	}
}
