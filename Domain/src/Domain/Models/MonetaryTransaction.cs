/*
 * A transaction with total amount, optional date, description and line items. Amount is stored,
 * not computed from Items.
 */
using System;
using System.Collections.Generic;

namespace Domain.Models
{
    public class MonetaryTransaction
    {
        public decimal Amount { get; set; }
        public DateTime? Date { get; set; }
        public string Description { get; set; }
        public List<MonetaryTransactionItem> Items { get; set; }
    }
}
