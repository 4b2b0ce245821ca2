/*
 * A payment method: an id plus the text shown for it.
 */
using System;

namespace Domain.Models
{
    public class PaymentMethod
    {
        public Guid Id { get; set; }
        public string DisplayName { get; set; }
    }
}
