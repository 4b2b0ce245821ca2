using System;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// A promo code to apply to an account.
    /// </summary>
    public class ApplyPromoCodeDto
    {
        public string Code { get; set; }
        public Guid AccountId { get; set; }
    }
}
