using System;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// An item to buy and its price.
    /// </summary>
    public class PurchaseItemBaseDto
    {
        public Guid PurchaseItemId { get; set; }
        public decimal Price { get; set; }
    }
}
