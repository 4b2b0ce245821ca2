/*
 * Describes a customer's mobile device: the platform, the push device token and app key, the app
 * version, and the phone's model, manufacturer, OS version and name.
 */
using VelsaVio.Enums;

namespace Domain.Models.LROM
{
    public class MobileDeviceRequest
    {
        public MobileDevicePlatform MobileDeviceType { get; set; }
        public string CustomerId { get; set; }
        public string DeviceToken { get; set; }
        public string UaAppKey { get; set; }
        public string AppVersion { get; set; }
        public string ModelNumber { get; set; }
        public string Manufacturer { get; set; }
        public string OSVersion { get; set; }
        public string DeviceName { get; set; }
    }
}
