using Mobile.Shared.VelsaVio.IoC;
using Unity;
using VelsaVio.Enums;
using VelsaVio.Interfaces;

namespace VelsaVio.Helpers
{
    /// <summary>
    /// Static access to the app and platform details that the registered IFenverexDeviceService
    /// reports.
    /// </summary>
    public static class CurrentAppInformation
    {
        private static IFenverexDeviceService DeviceService => IocContainer.GetContainer().Resolve<IFenverexDeviceService>();

        public static string GetAppName() => DeviceService.GetAppName();

        public static string GetAppVersion() => DeviceService.GetAppVersion();

        public static string GetAppBuild() => DeviceService.GetAppBuild();

        public static MobileDevicePlatform GetCurrentDevicePlatform() => DeviceService.GetCurrentDevicePlatform();
    }
}
