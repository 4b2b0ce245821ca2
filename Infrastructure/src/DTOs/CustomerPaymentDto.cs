using System;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// A payment made by a customer.
    /// </summary>
    public class CustomerPaymentDto
    {
        public decimal Amount { get; set; }
        public DateTime Date { get; set; }
    }
}
