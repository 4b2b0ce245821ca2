namespace Infrastructure.DTOs
{
    /// <summary>
    /// A part of a purchase item's price.
    /// </summary>
    public class PurchaseSubItemDto
    {
        public string Description { get; set; }
        public decimal Price { get; set; }
    }
}
