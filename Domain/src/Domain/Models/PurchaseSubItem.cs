/*
 * One priced and taxed line inside a purchase item's PurchaseSubItems list.
 */
namespace Domain.Models
{
    public class PurchaseSubItem
    {
        public string Description { get; set; }
        public decimal Price { get; set; }
        public decimal Tax { get; set; }
    }
}
