using Domain.Models.BARE.ConsumptionWindows;
using Domain.Utils;
using Infrastructure.Enums.BARE;

namespace Domain.Models.BARE
{
    /// <summary>
    /// An account with a BARE device: the account summary plus the device's current drinking
    /// window and whether it is being worn.
    /// </summary>
    public class BareAccountSummary : AccountSummary
    {
        public ConsumptionWindow CurrentConsumptionWindow { get; set; }
        public UserInteractionStatus UserInteractionStatus { get; set; }

        public string GetStatusFromAccountSummary(bool supportsInstallation = true)
            => AccountHelper.GetStatusFromAccountSummary(this, supportsInstallation);
    }
}
