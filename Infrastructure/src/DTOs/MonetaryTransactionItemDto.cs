namespace Infrastructure.DTOs
{
    /// <summary>
    /// One line of a transaction.
    /// </summary>
    public class MonetaryTransactionItemDto
    {
        public string Description { get; set; }
        public decimal Amount { get; set; }
    }
}
