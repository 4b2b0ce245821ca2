/*
 * Feeds a recycler list from the physical purchase items held by PurchaseOrdersVM, and wraps each
 * item in a new PurchaseOrderEntryVM when a cell is bound.
 */
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using Droid.VelsaVio.BaseRecyclerView;
using Domain.Models;
using Domain.ViewModels.Store;

namespace Droid.App.Activities.Store
{
    public class PurchaseOrderAdapter : BaseRecyclerAdapter<View>
    {
        private List<PurchaseItem> purchaseItems;

        public PurchaseOrderAdapter(PurchaseOrdersVM viewModel)
        {
            // A null PhysicalItems gives an empty list, so ItemCount is 0. The list reference is
            // taken only once, so reassigning the property later is not seen here.
            purchaseItems = viewModel.PhysicalItems ?? new List<PurchaseItem>();
        }

        public override int ItemCount => purchaseItems.Count;

        protected override BaseViewHolder CreateNewViewHolder(ViewGroup parent, int viewType)
        {
            var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_purchase_order_entry, parent, false);
            return new PurchaseOrderViewHolder(itemView);
        }

        protected override void SetViewHolderData(BaseViewHolder holder, int position)
        {
            (holder as PurchaseOrderViewHolder).ViewModel = new PurchaseOrderEntryVM(purchaseItems[position]);
        }
    }
}
