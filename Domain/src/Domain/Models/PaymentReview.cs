using System;
using System.Collections.Generic;
using System.Linq;
using Infrastructure.Enums;

namespace Domain.Models
{
    /// <summary>
    /// What the customer is about to pay for, with its totals, handed from the payment screen to
    /// the review and confirmation screens.
    /// </summary>
    public class PaymentReview
    {
        public AccountSummary Account { get; set; }
        public List<PurchaseItem> PurchaseItems { get; set; }
        public PurchaseItem AutomaticPaymentItem { get; set; }
        public bool ShouldSetupAutoPay { get; set; }
        public DateTime? AutoPayStartDate { get; set; }
        public Address ShippingAddress { get; set; }
        public string ChallengeCode { get; set; }
        public string UnlockCode { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Taxes { get; set; }
        public decimal TotalCost { get; set; }
        public bool SystemCanBeProvisionedRemotely { get; set; }
        /// <summary>A time extension moves the lockout date, which the system can take remotely.</summary>
        public bool PurchaseCanBeProvisionedRemotely => PurchaseItems?.Any(i => i.PurchaseType == PurchaseType.TimeExtension) == true;
        public bool SystemHasBluetoothModule => Account?.HasBluetoothModule == true;
        public bool SystemIsIID => Account?.DeviceType == DeviceType.IID;
        public bool SystemIsInHom => Account?.DeviceType == DeviceType.INHOM;
    }
}
