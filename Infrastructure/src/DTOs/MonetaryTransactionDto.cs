using System;
using System.Collections.Generic;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// A charge or payment on an account.
    /// </summary>
    public class MonetaryTransactionDto
    {
        public decimal Amount { get; set; }
        public DateTime Date { get; set; }
        public string Description { get; set; }
        public List<MonetaryTransactionItemDto> Items { get; set; }
    }
}
