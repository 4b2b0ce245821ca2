using Infrastructure.DTOs;

namespace Domain.Models
{
    /// <summary>
    /// An install appointment being booked, carried from the scheduling screen to confirmation.
    /// </summary>
    public class AppointmentRequest
    {
        public string AccountId { get; set; }
        public string CustomerId { get; set; }
        public int CommunicationPreference { get; set; }
        public int PartOfDay { get; set; }
        public string Date { get; set; }
        public StoreLocation Store { get; set; }
        public string ZipPostalCode { get; set; }
        public string PromoCode { get; set; }
        public decimal UpfrontPaymentPrice { get; set; }
        public PurchaseItemRequestDto PurchaseItemRequest { get; set; }
    }
}
