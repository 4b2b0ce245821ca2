/*
 * Binds one purchase item to a line-item view. Description and price go straight onto its two text
 * views, and the item's sub-items fill the nested list through a new SubItemLineAdapter.
 */
using Domain.Models;
using Droid.App.SharedViews;
using Droid.VelsaVio.BaseRecyclerView;

namespace Droid.App.Activities.Payment.ViewHolders
{
    /// <summary>
    /// Shows one purchase item in a LineItemView, its sub-items in the nested list.
    /// </summary>
    public class LineItemViewHolder : BaseViewHolder
    {
        private readonly LineItemView _lineItemView;

        public LineItemViewHolder(LineItemView lineItemView) : base(lineItemView)
        {
            _lineItemView = lineItemView;
        }

        public void SetPurchaseItem(PurchaseItem purchaseItem)
        {
            _lineItemView.LineItemDescriptionTextView.Text = purchaseItem.Description;
            _lineItemView.LineItemPriceTextView.Text = purchaseItem.PriceDisplay;
            // A new adapter is set on every bind, so a reused holder shows only the current item's
            // sub-items.
            _lineItemView.SubItemsRecyclerView.SetAdapter(new SubItemLineAdapter(purchaseItem.PurchaseSubItems));
        }
    }
}
