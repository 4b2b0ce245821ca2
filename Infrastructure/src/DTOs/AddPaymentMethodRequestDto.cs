using System;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// Adds a tokenised card to a customer.
    /// </summary>
    public class AddPaymentMethodRequestDto
    {
        public Guid CustomerId { get; set; }
        public string NameOnCard { get; set; }
        public string Token { get; set; }
        public AddPaymentMethodRequestAddressDto BillingAddress { get; set; }
    }
}
