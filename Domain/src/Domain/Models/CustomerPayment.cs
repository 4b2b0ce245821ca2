/*
 * One payment, as a decimal amount and a date.
 */
using System;

namespace Domain.Models
{
    public class CustomerPayment
    {
        public decimal Amount { get; set; }
        public DateTime Date { get; set; }
    }
}
