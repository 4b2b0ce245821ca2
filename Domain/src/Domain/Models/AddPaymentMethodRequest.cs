/*
 * Carries a card's payment token, the name on the card and a billing address for one customer.
 */
using System;

namespace Domain.Models
{
    public class AddPaymentMethodRequest
    {
        public Guid CustomerId { get; set; }
        public string NameOnCard { get; set; }
        public string Token { get; set; }
        public AddPaymentMethodRequestAddress BillingAddress { get; set; }
    }
}
