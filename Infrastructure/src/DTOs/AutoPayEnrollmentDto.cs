/*
 * Links an account to a payment method and a purchase item. PaymentMethodId is a string, while
 * VehicleProgramId is a Guid.
 */
using System;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// Automatic payment of one account.
    /// </summary>
    public class AutoPayEnrollmentDto
    {
        public Guid VehicleProgramId { get; set; }
        public PurchaseItemDto PurchaseItem { get; set; }
        public bool IsActive { get; set; }
        public string PaymentMethodId { get; set; }
        /// <summary>
        /// Nullable, so an enrollment can arrive with no scheduled date.
        /// </summary>
        public DateTime? NextScheduledPayment { get; set; }
    }
}
