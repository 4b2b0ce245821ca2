/*
 * Feeds a recycler list of shopping cart entries from ShoppingCartVM, building a
 * ShoppingCartEntryVM from each entry's item and quantity when a cell is bound.
 */
using Droid.VelsaVio.BaseRecyclerView;
using Android.Views;
using System.Collections.Generic;
using Domain.ViewModels.Store;
using Domain.Models;

namespace Droid.App.Activities.Store
{
    public class ShoppingCartAdapter : BaseRecyclerAdapter<View>
    {
        List<ShoppingCartEntry> _shoppingCartItems;

        public ShoppingCartAdapter(ShoppingCartVM vm)
        {
            // A null ShoppingCartItems yields an empty list and an ItemCount of 0.
            this._shoppingCartItems = vm.ShoppingCartItems ?? new List<ShoppingCartEntry>();
        }

        public override int ItemCount => _shoppingCartItems.Count;

        protected override BaseViewHolder CreateNewViewHolder(ViewGroup parent, int viewType)
        {
            var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_shopping_cart_entry, parent, false);
            var holder = new ShoppingCartViewHolder(itemView);
            return holder;
        }

        protected override void SetViewHolderData(BaseViewHolder holder, int position)
        {
            // The holder gets a new view model on every bind, so a recycled cell is handed the
            // current entry rather than the one it showed before.
            ShoppingCartEntry _orderItem = this._shoppingCartItems[position];
            (holder as ShoppingCartViewHolder).ViewModel = new ShoppingCartEntryVM(_orderItem.Item, _orderItem.Quantity);
        }
    }
}
