using System;
using Domain.Models.BARE;
using Infrastructure.Enums.BARE;

namespace Domain.Models.NavigationParameters
{
    /// <summary>
    /// Opens the drink entry screens for an account; Request collects the drink as it is described.
    /// </summary>
    public class ConsumptionEventParam
    {
        public BareAccountSummary AccountSummary { get; set; }
        public ConsumptionEventCreateRequest Request { get; set; }
        public bool DidPromptUserCloseWindow { get; set; }
    }

    public class ConsumptionWindowParam
    {
        public BareAccountSummary AccountSummary { get; set; }
    }

    public class ContaminantEventParam
    {
        public BareAccountSummary AccountSummary { get; set; }
        public ContaminantType Contaminant { get; set; }
    }

    public class WaterEventParam
    {
        public BareAccountSummary AccountSummary { get; set; }
        public WaterEventType WaterEventType { get; set; }
    }

    public class SwapDeviceParameter
    {
        public AccountSummary AccountSummary { get; set; }
    }

    public class LanguageSettingsParam
    {
        public bool IsLoggedIn { get; set; }
    }

    /// <summary>
    /// Opens the payment screen for an account, optionally without offering the breath device kit.
    /// </summary>
    public class MakePaymentParam
    {
        public Guid AccountId { get; set; }
        public bool HidePurchaseBreathCheckDevice { get; set; }
    }
}
