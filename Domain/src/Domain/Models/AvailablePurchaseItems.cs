/*
 * Sorts purchasable items into five lists by kind, each starting empty.
 */
using System.Collections.Generic;

namespace Domain.Models
{
    /// <summary>
    /// The items an account can buy, sorted by kind.
    /// </summary>
    public class AvailablePurchaseItems
    {
        /// <summary>
        /// Each list starts empty, so a kind with no items reads as an empty list, not null, unless
        /// a setter replaces it.
        /// </summary>
        public List<PurchaseItem> extensions { get; set; } = new List<PurchaseItem>();
        public List<PurchaseItem> codes { get; set; } = new List<PurchaseItem>();
        public List<PurchaseItem> violationLockoutResets { get; set; } = new List<PurchaseItem>();
        public List<PurchaseItem> balances { get; set; } = new List<PurchaseItem>();
        public List<PurchaseItem> physicalItems { get; set; } = new List<PurchaseItem>();
    }
}
