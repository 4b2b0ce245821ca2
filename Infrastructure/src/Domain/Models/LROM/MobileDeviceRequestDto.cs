/*
 * Plain data holder describing a mobile device for a request: its platform, customer and push
 * identifiers, app key, app and OS versions, model, manufacturer and name.
 */
using VelsaVio.Enums;

namespace Domain.Models.LROM
{
	public class MobileDeviceRequestDto
	{
		public MobileDevicePlatform MobileDeviceType { get; set; }
		public string CustomerId { get; set; }
		public string PushId { get; set; }
		public string UaAppKey { get; set; }
		public string AppVersion { get; set; }
		public string ModelNumber { get; set; }
		public string Manufacturer { get; set; }
		public string OSVersion { get; set; }
		public string DeviceName { get; set; }
	}
}
