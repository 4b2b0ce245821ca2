namespace Domain.Enums
{
    public static class DeviceBatteryLevels
    {
        /// <summary>
        /// A battery percentage as the screens show it: under 20% Low, under 60% Medium, else High.
        /// </summary>
        public static DeviceBatteryLevel FromPercent(int percent)
        {
            if (percent < 0)
                return DeviceBatteryLevel.Unknown;
            if (percent < 20)
                return DeviceBatteryLevel.Low;
            return percent < 60 ? DeviceBatteryLevel.Medium : DeviceBatteryLevel.High;
        }
    }
}
