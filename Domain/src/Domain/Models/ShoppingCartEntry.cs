using System;

namespace Domain.Models
{
    /// <summary>
    /// One store item in the shopping cart and how many of it.
    /// </summary>
    public class ShoppingCartEntry
    {
        public PurchaseItem Item { get; set; }
        public int Quantity { get; set; }
        public Guid PurchaseItemId => Item?.PurchaseItemId ?? Guid.Empty;
    }
}
