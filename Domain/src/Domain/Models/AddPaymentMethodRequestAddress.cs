/*
 * A billing address for a new payment method. Unlike Address, it uses PostalCode and has no
 * locality.
 */
namespace Domain.Models
{
    public class AddPaymentMethodRequestAddress
    {
        public string StreetAddress1 { get; set; }
        public string StreetAddress2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string PostalCode { get; set; }
    }
}
