/*
 * One line of a transaction: a description and a decimal amount.
 */
namespace Domain.Models
{
    public class MonetaryTransactionItem
    {
        public string Description { get; set; }
        public decimal Amount { get; set; }
    }
}
