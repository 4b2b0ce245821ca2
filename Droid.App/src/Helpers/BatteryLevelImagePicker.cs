using Domain.Enums;

namespace Droid.App.Helpers
{
    /// <summary>
    /// The battery icon for a device's reported level; an unknown or not applicable level shows
    /// the empty battery.
    /// </summary>
    public static class BatteryLevelImagePicker
    {
        public static int GetBatteryImageResource(DeviceBatteryLevel batteryLevel)
        {
            switch (batteryLevel)
            {
                case DeviceBatteryLevel.High:
                    return Resource.Drawable.battery_100_full;
                case DeviceBatteryLevel.Medium:
                    return Resource.Drawable.battery_50;
                case DeviceBatteryLevel.Low:
                    return Resource.Drawable.battery_25;
                default:
                    return Resource.Drawable.battery_0_empty;
            }
        }
    }
}
