using Domain.Services.Interfaces;
using Microsoft.AppCenter.Analytics;
using Domain.Enums;

namespace Droid.App.Services
{
    /// <summary>
    /// Sends app analytics events to App Center, named after the event.
    /// </summary>
    public class AppAnalyticsService : IAppAnalyticsService
    {
        public void SendEvent(AppAnalyticsEvent analyticsEvent)
        {
            Analytics.TrackEvent(analyticsEvent.ToString());
        }
    }
}
