using System;
using System.Collections.Generic;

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
        public bool PurchaseCanBeProvisionedRemotely { get; set; }
        public bool SystemHasBluetoothModule { get; set; }
        public bool SystemIsIID { get; set; }
        public bool SystemIsInHom { get; set; }
    }
}
