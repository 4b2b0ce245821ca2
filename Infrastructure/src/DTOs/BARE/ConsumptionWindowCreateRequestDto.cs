/*
 * Request to open a consumption window, carrying the account, the mobile app's push id and
 * version, and a time zone.
 */
using System;
namespace Infrastructure.DTOs.BARE;

public class ConsumptionWindowCreateRequestDto
{
    public Guid? AccountId { get; set; }

	public String MobilePushId { get; set; }

	public String MobileAppVersion { get; set; }

	public String Timezone { get; set; }
}
