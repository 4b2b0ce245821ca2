/*
 * Supplies a RecyclerView with one LineItemView row per purchase item, reading the count and each
 * row's item from the sequence given at construction. That sequence is held as an IEnumerable, so
 * Count and ElementAt walk it again on each call unless it is a list, and a lazy query would be
 * re-run.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Domain.Models;
using Droid.App.Activities.Payment.ViewHolders;
using Droid.App.SharedViews;
using Droid.VelsaVio.BaseRecyclerView;

using AndroidX.RecyclerView.Widget;


namespace Droid.App.Activities.Payment
{
    public class LineItemAdapter : BaseRecyclerAdapter<LineItemView>
    {
        private readonly IEnumerable<PurchaseItem> _purchaseItems;

        public override int ItemCount => _purchaseItems.Count();

        public LineItemAdapter(IEnumerable<PurchaseItem> purchaseItems)
        {
            _purchaseItems = purchaseItems;
        }

        protected override void SetViewHolderData(BaseViewHolder holder, int position)
        {
            var lineItemViewHolder = (LineItemViewHolder)holder;
            lineItemViewHolder.SetPurchaseItem(_purchaseItems.ElementAt(position));
        }

        protected override BaseViewHolder CreateNewViewHolder(ViewGroup parent, int viewType)
        {
            var layoutParams = new RecyclerView.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            // Rows span the parent's width and size to their content height.
            var itemView = new LineItemView(parent.Context) { LayoutParameters = layoutParams };
            return new LineItemViewHolder(itemView);
        }
    }
}
