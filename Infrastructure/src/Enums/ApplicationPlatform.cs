/*
 * Web, Android and iOS are numbered 1 to 3, while MobileDevicePlatform numbers iOS and Android
 * differently.
 */
namespace Infrastructure.Enums
{
	public enum ApplicationPlatform
	{
		Web = 1,
		Android = 2,
		iOS = 3
	}
}
