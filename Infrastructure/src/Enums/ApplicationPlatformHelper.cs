using VelsaVio.Enums;

namespace Infrastructure.Enums
{
	/// <summary>
	/// Converts the phone's platform to the platform value the server records.
	/// </summary>
	public static class ApplicationPlatformHelper
	{
		public static ApplicationPlatform ToApplicationPlatform(MobileDevicePlatform platform)
		{
			return platform == MobileDevicePlatform.IOS ? ApplicationPlatform.iOS : ApplicationPlatform.Android;
		}
	}
}
