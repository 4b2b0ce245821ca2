/*
 * Autopay for one vehicle program: the item paid for, whether it is active, the payment method,
 * and the next scheduled payment if any.
 */
using System;

namespace Domain.Models
{
    public class AutoPayEnrollment
    {
        public Guid VehicleProgramId { get; set; }
        public PurchaseItem PurchaseItem { get; set; }
        public bool IsActive { get; set; }
        public string PaymentMethodId { get; set; }
        public DateTime? NextScheduledPayment { get; set; }
    }
}
