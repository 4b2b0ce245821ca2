/*
 * Starts App Center with the Android app id from the injected config and verbose logging, then
 * enables its Analytics and Crashes services.
 */
using Microsoft.AppCenter;
using Microsoft.AppCenter.Crashes;
using Microsoft.AppCenter.Analytics;
using VelsaVio.Interfaces;
using Android.Content;

namespace Droid.App.Services
{
    public class AppCenterService
    {
        IAppConfig _config;
        public AppCenterService(IAppConfig config)
        {
            _config = config;
        }
        public void Initialize()
        {
            AppCenter.LogLevel = LogLevel.Verbose;
            AppCenter.Start(_config.AndroidAppCenterAppId, typeof(Analytics), typeof(Crashes));
            // The enable calls return tasks that are not awaited.
            Crashes.SetEnabledAsync(true);
            Analytics.SetEnabledAsync(true);
        }
    }
}
