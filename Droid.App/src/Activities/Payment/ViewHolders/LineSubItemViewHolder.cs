/*
 * Binds one purchase sub-item to its row view, writing the description as it is and the price
 * through FormatCurrency.
 */
using Domain.Models;
using Domain.Utils;
using Droid.App.SharedViews;
using Droid.VelsaVio.BaseRecyclerView;

namespace Droid.App.Activities.Payment.ViewHolders
{
    /// <summary>
    /// Shows one purchase sub-item in a LineSubItemView.
    /// </summary>
    public class LineSubItemViewHolder : BaseViewHolder
    {
        private readonly LineSubItemView _lineSubItemView;

        public LineSubItemViewHolder(LineSubItemView lineSubItemView) : base(lineSubItemView)
        {
            _lineSubItemView = lineSubItemView;
        }

        public void SetSubPurchaseItem(PurchaseSubItem purchaseSubItem)
        {
            _lineSubItemView.LineSubItemDescriptionTextView.Text = purchaseSubItem.Description;
            // The line item uses its ready-made PriceDisplay text, but the sub-item's raw Price is
            // formatted here.
            _lineSubItemView.LineSubItemPriceTextView.Text = purchaseSubItem.Price.FormatCurrency();
        }
    }
}
