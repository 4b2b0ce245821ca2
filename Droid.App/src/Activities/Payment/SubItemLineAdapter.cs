/*
 * Feeds a RecyclerView with PurchaseSubItem rows, each drawn by a LineSubItemView that is built in
 * code and filled through LineSubItemViewHolder.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Domain.Models;
using Droid.App.Activities.Payment.ViewHolders;
using Droid.App.SharedViews;
using Droid.VelsaVio.BaseRecyclerView;
using System.Collections.Generic;
using System.Linq;

namespace Droid.App.Activities.Payment
{
    public class SubItemLineAdapter : BaseRecyclerAdapter<LineSubItemView>
    {
        private readonly IEnumerable<PurchaseSubItem> _purchaseSubItems;
        /// <summary>
        /// Count() may walk the whole sequence each time the count is read.
        /// </summary>
        public override int ItemCount => _purchaseSubItems.Count();

        public SubItemLineAdapter(IEnumerable<PurchaseSubItem> purchaseSubItems)
        {
            _purchaseSubItems = purchaseSubItems;
        }

        /// <summary>
        /// The cast relies on CreateNewViewHolder always producing a LineSubItemViewHolder;
        /// ElementAt picks the item matching the row position.
        /// </summary>
        protected override void SetViewHolderData(BaseViewHolder holder, int position)
        {
            var lineSubItemViewHolder = (LineSubItemViewHolder)holder;

            lineSubItemViewHolder.SetSubPurchaseItem(_purchaseSubItems.ElementAt(position));
        }

        protected override BaseViewHolder CreateNewViewHolder(ViewGroup parent, int viewType)
        {
            // Each row fills the list's width and is as tall as its content.
            var layoutParams = new RecyclerView.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            var lineSubItemView = new LineSubItemView(parent.Context)
            {
                LayoutParameters = layoutParams
            };

            return new LineSubItemViewHolder(lineSubItemView);
        }
    }
}
