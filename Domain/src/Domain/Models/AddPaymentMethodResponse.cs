/*
 * Returns the new payment method's Id together with a list of payment methods.
 */
using System;
using System.Collections.Generic;

namespace Domain.Models
{
    public class AddPaymentMethodResponse
    {
        public Guid NewPaymentMethodId { get; set; }
        public List<PaymentMethod> PaymentMethods { get; set; }
    }
}
