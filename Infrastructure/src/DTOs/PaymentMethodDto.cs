using System;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// A stored payment method.
    /// </summary>
    public class PaymentMethodDto
    {
        public Guid Id { get; set; }
        public string DisplayName { get; set; }
    }
}
