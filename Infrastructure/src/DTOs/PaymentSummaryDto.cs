namespace Infrastructure.DTOs
{
    /// <summary>
    /// The latest payment of an account.
    /// </summary>
    public class PaymentSummaryDto
    {
        public CustomerPaymentDto MostRecentPayment { get; set; }
    }
}
