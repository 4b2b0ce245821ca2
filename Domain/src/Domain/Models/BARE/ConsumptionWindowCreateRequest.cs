/*
 * Request to start a session for an account. It carries the mobile push id, the app version and a
 * time zone string.
 */
using System;

namespace Domain.Models.BARE
{
    public class ConsumptionWindowCreateRequest
    {
        public Guid? AccountId { get; set; }
        public String MobilePushId { get; set; }
        public String MobileAppVersion { get; set; }
        public String Timezone { get; set; }
    }
}
