/*
 * Pairs the latest customer payment with the next physical service date, which may be null.
 */
namespace Domain.Models
{
    public class PaymentSummary
    {
        public CustomerPayment MostRecentPayment { get; set; }
        public System.DateTime? NextPhysicalServiceDate { get; set; }
    }
}
