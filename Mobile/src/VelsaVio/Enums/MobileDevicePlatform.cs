/*
 * The values are set explicitly, so the default value 0 matches no member.
 */
namespace VelsaVio.Enums
{
    public enum MobileDevicePlatform
    {
        IOS = 1, ANDROID = 2
    }
}
