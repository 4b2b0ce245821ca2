/*
 * Collects the account, customer, store and time slot for an appointment, along with any promo
 * code and upfront price.
 */
using System;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// An installation appointment request, with an optional upfront purchase.
    /// </summary>
    public class AppointmentRequestDto
    {
        /// <summary>
        /// AccountId and CustomerId are strings here, while StoreId is a Guid.
        /// </summary>
        public string AccountId { get; set; }
        public string CustomerId { get; set; }
        /// <summary>
        /// CommunicationPreference and PartOfDay travel as raw ints, and Date is a string whose
        /// format this type does not fix.
        /// </summary>
        public int CommunicationPreference { get; set; }
        public int PartOfDay { get; set; }
        public string Date { get; set; }
        public Guid StoreId { get; set; }
        public string ZipPostalCode { get; set; }
        public string PromoCode { get; set; }
        public decimal UpfrontPaymentPrice { get; set; }
        public PurchaseItemRequestDto PurchaseItemRequest { get; set; }
    }
}
