/*
 * Holds the cart's state: a list of entries, one per PurchaseItemId with a quantity, and the
 * account the purchase is for. Counts and money totals are computed from the entries on every
 * read. They have no backing fields, so each mutating method ends by calling
 * RaisePropertyChangeOnDependentProperties to tell bindings to re-read them. Changing the account
 * while items are present warns the user and clears the cart.
 */
using Domain.Helpers;
using Domain.Models;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.IoC;
using Newtonsoft.Json;
using VelsaVio.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Domain.ViewModels.Store
{
    public class ShoppingCartVM : ScreenViewModelBase
    {
        private Guid? _accountId;

        public int UniqueItemCount { get { return ShoppingCartItems.Count; } }
        /// <summary>
        /// The new id is stored at once. When it differs from the old one and the cart has items,
        /// the user is warned, and the cart is emptied without a further prompt when the alert is
        /// dismissed.
        /// </summary>
        public Guid? AccountId
        {
            get
            {
                return _accountId;
            }
            set
            {
                if (_accountId != value
                    && ShoppingCartItems.Any())
                {
                    _hudService.ShowAlert(Resource.ShoppingCartAccountUpdated, Resource.Ok,
                    () =>
                    {
                        ClearShoppingCart(false);
                    });
                }
                
                SetProperty(ref _accountId, value);
            }
        }

        public List<ShoppingCartEntry> ShoppingCartItems { get; set; }
        /// <summary>
        /// Sums quantities across entries, returning 0 when the list is null. Two entries with
        /// quantities 2 and 1 give 3, while UniqueItemCount gives 2.
        /// </summary>
        public int TotalItemCount
        {
            get
            {
                int total = 0;
                if (ShoppingCartItems != null)
                {
                    foreach (var entry in ShoppingCartItems)
                    {
                        total += entry.Quantity;
                    }
                }
                return total;
            }
        }
        /// <summary>
        /// Each unit price is multiplied by its quantity. Entries (price 10, quantity 2) and (price
        /// 5, quantity 1) give 25.
        /// </summary>
        public decimal Subtotal
        {
            get
            {
                decimal subTotal = 0M;
                foreach (var entry in ShoppingCartItems)
                {
                    subTotal += entry.Item.Price * entry.Quantity;
                }
                return subTotal;
            }
        }
        /// <summary>
        /// Built the same way as Subtotal from each item's per-unit tax. Tax 1 with quantity 2 plus
        /// tax 0.5 with quantity 1 gives 2.5, so the example above totals 25 + 2.5 + 0 = 27.5.
        /// </summary>
        public decimal Tax
        {
            get
            {
                decimal tax = 0M;
                foreach (var entry in ShoppingCartItems)
                {
                    tax += entry.Item.Tax * entry.Quantity;
                }
                return tax;
            }
        }
        public decimal ShippingPrice
        {
            get
            {
                return 0M;
            }
        }
        public decimal TotalPrice
        {
            get
            {
                return Subtotal + Tax + ShippingPrice;
            }
        }
        
        public ShoppingCartVM()
        {
            ShoppingCartItems = new List<ShoppingCartEntry>();
        }

        /// <summary>
        /// Entries are matched by PurchaseItemId, not by object identity. A repeat add raises the
        /// existing quantity by one, and a new product starts at quantity 1.
        /// </summary>
        public void AddItemToShoppingCart(PurchaseItem item)
        {
            var itemInCart = ShoppingCartItems.Where(itm => itm.PurchaseItemId.Equals(item.PurchaseItemId)).FirstOrDefault();
            if (itemInCart != null)
            {
                itemInCart.Quantity++;
            }
            else
            {
                itemInCart = new ShoppingCartEntry()
                {
                    Item = item,
                    Quantity = 1
                };
                ShoppingCartItems.Add(itemInCart);
            }

            _hudService.ShowFeedbackPopup(SharedColors.DarkLightGrayColor, SharedColors.LightDarkGrayColor, "ic_success", Resource.ItemAddedToCart);
            RaisePropertyChangeOnDependentProperties();
        }

        /// <summary>
        /// Without removeAllOfItem, one unit is taken off and the entry is dropped when it reaches
        /// zero. A product not in the cart changes nothing, but notifications are still raised.
        /// </summary>
        public void RemoveItemFromShoppingCart(PurchaseItem item, bool removeAllOfItem = false)
        {
            var itemInCart = ShoppingCartItems.Where(itm => itm.PurchaseItemId.Equals(item.PurchaseItemId)).FirstOrDefault();
            if (itemInCart != null)
            {
                if (removeAllOfItem)
                {
                    ShoppingCartItems.Remove(itemInCart);
                }
                else
                {
                    itemInCart.Quantity--;

                    if (itemInCart.Quantity == 0)
                    {
                        ShoppingCartItems.Remove(itemInCart);
                    }
                }
            }

            RaisePropertyChangeOnDependentProperties();
        }

        /// <summary>
        /// Adds the product at the given quantity if absent. A quantity of zero leaves the entry in
        /// the list with Quantity 0. The item list itself is not re-raised; only the totals and
        /// counts are.
        /// </summary>
        public void SetQuantityOfItem(PurchaseItem item, int quantity)
        {
            var itemInCart = ShoppingCartItems.Where(itm => itm.PurchaseItemId.Equals(item.PurchaseItemId)).FirstOrDefault();
            if (itemInCart != null)
            {
                itemInCart.Quantity = quantity;
            }
            else
            {
                itemInCart = new ShoppingCartEntry()
                {
                    Item = item,
                    Quantity = quantity
                };
                ShoppingCartItems.Add(itemInCart);
            }

            RaisePropertyChangeOnDependentProperties(false);
        }

        /// <summary>
        /// The list is replaced with a new instance rather than emptied in place. With a prompt,
        /// this happens only through the confirm action.
        /// </summary>
        public void ClearShoppingCart(bool promptUser = true)
        {
            if (promptUser)
            {
                _hudService.ShowAlert(Resource.ClearShoppingCartMessage, Resource.Yes, Resource.No,
                () =>
                {
                    ShoppingCartItems = new List<ShoppingCartEntry>();
                    RaisePropertyChangeOnDependentProperties();
                });
            }
            else
            {
                ShoppingCartItems = new List<ShoppingCartEntry>();
                RaisePropertyChangeOnDependentProperties();                
            }
        }

        /// <summary>
        /// The notifications are marshalled to the main thread, so these methods can be called from
        /// background work.
        /// </summary>
        private void RaisePropertyChangeOnDependentProperties(bool invalidateShoppingCart = true)
        {
            RaisePropertyChangedOnMainThread(nameof(UniqueItemCount));
            RaisePropertyChangedOnMainThread(nameof(TotalItemCount));
            RaisePropertyChangedOnMainThread(nameof(Tax));
            RaisePropertyChangedOnMainThread(nameof(Subtotal));
            RaisePropertyChangedOnMainThread(nameof(TotalPrice));
            RaisePropertyChangedOnMainThread(nameof(ShippingPrice));

            if (invalidateShoppingCart)
            {
                RaisePropertyChangedOnMainThread(nameof(ShoppingCartItems));
            }
        }

        public void ProceedToCheckout()
        {
            if (TotalItemCount > 0)
            {
                // The current item list is passed as the navigation parameter.
                _navigationService.NavigateTo(ViewModelLocator.Checkout, ShoppingCartItems);
            }
            else
            {
                _hudService.ShowAlert(Resource.ShoppingCartEmpty, Resource.Ok, null);
            }
        }
    }
}
