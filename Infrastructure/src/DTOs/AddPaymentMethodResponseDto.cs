using System;
using System.Collections.Generic;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// The new payment method and the customer's methods after adding it.
    /// </summary>
    public class AddPaymentMethodResponseDto
    {
        public Guid NewPaymentMethodId { get; set; }
        public List<PaymentMethodDto> PaymentMethods { get; set; }
    }
}
