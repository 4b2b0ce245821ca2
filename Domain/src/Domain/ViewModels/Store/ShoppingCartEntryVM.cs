/*
 * Wraps one cart entry for display and editing. It reads the product's name, description and price
 * text straight from the PurchaseItem. Quantity edits and deletions are pushed back into the
 * ShoppingCartVM resolved from the IoC container.
 */
using Domain.Models;
using Mobile.Shared.Domain;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.IoC;
using Unity;

namespace Domain.ViewModels.Store
{
    public class ShoppingCartEntryVM : ScreenViewModelBase
    {
        PurchaseItem _item;
        int _quantity;
        ShoppingCartVM _shoppingCart;

        public string Name { get => _item.Name; }
        public string Description { get => _item.Description; }
        public string Price { get => _item.PriceDisplay; }
				
        /// <summary>
        /// Each assignment, including an unchanged value, also writes the quantity into the cart.
        /// That path refreshes the cart totals but not its item list.
        /// </summary>
        public int Quantity
        {
            get => _quantity;
            set
            {
                SetProperty(ref _quantity, value);
                UpdateQuantityInShoppingCart();
            }
        }
        public ShoppingCartEntryVM(PurchaseItem item, int quantity)
        {
            _shoppingCart = IocContainer.GetContainer().Resolve<ShoppingCartVM>();
            _item = item;
            // The backing field is set directly, so building the entry does not write a quantity
            // back into the cart.
            _quantity = quantity;
        }

        /// <summary>
        /// Asks for confirmation first. Removal happens only through the confirm action and drops
        /// the product entirely, whatever its quantity.
        /// </summary>
        public void DeleteEntryFromShoppingCart()
        {
            _hudService.ShowAlert(Resource.DeleteShoppingCartItemMessage, Resource.YesDeleteItem, Resource.NoCancel,
                () =>
                {
                    _shoppingCart.RemoveItemFromShoppingCart(_item, true);
                });
        }

        public void UpdateQuantityInShoppingCart()
        {
            _shoppingCart.SetQuantityOfItem(_item, _quantity);
        }
    }
}
