/*
 * Describes one item as offered for purchase: its price as a decimal and as display text, tax,
 * total, quantity, whether it is disabled and why, and the parts of its price.
 */
using System;
using System.Collections.Generic;
using Infrastructure.Enums;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// An item the customer can buy; TimeInterval and TimeNumeral give the time it extends.
    /// </summary>
    public class PurchaseItemDto
    {
        public Guid PurchaseItemId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public PurchaseType PurchaseType { get; set; }
        public decimal Price { get; set; }
        public string PriceDisplay { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// Nullable, so an item can carry no interval at all, while TimeNumeral and
        /// TimeExtensionInDays are plain ints that default to 0.
        /// </summary>
        public TimeInterval? TimeInterval { get; set; }
        public int TimeNumeral { get; set; }
        public int TimeExtensionInDays { get; set; }
        public string ImagePath { get; set; }
        public bool Disabled { get; set; }
        public string DisabledReason { get; set; }
        /// <summary>
        /// Has no initializer, so it is null until set, and readers have to allow for a missing
        /// list as well as an empty one.
        /// </summary>
        public List<PurchaseSubItemDto> PurchaseSubItems { get; set; }
    }
}
