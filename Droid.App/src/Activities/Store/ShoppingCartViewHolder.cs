/*
 * Holds one shopping-cart row and pushes the user's edits back to its entry. The constructor finds
 * the views, recolours them when the row's context is CheckoutActivity, and sets the fixed labels.
 * SetupViewHolder writes the entry's name, price, description and quantity. Leaving the quantity
 * field commits its text to the entry's Quantity, and the delete button asks the entry to remove
 * itself from the cart.
 */
using System;

using Android.Graphics;
using Android.Util;
using Android.Renderscripts;
using Android.Widget;
using Android.Views;

using Mobile.Shared.Domain.ViewModels;

using Droid.VelsaVio.BaseRecyclerView;
using Droid.VelsaVio.Helpers;
using Domain.ViewModels.Store;
using Droid.App.Activities.Store;

namespace Droid.App.Activities.Store
{
    public class ShoppingCartViewHolder : BaseViewHolder
    {
        /// <summary>
        /// Read by SetupViewHolder and by both handlers, so it must be assigned before they run.
        /// </summary>
        public ShoppingCartEntryVM ViewModel;

        View
        _view;

        TextView _productNameView { get; set; }

        TextView _priceTextView { get; set; }

        TextView _productDescriptionView { get; set; }

        TextView _quantityLabel { get; set; }

        EditText _quantityEdit { get; set; }

        Button _deleteItemButton { get; set; }

        string _defaultDateString = Domain.Resource.EmptyDate;

        public ShoppingCartViewHolder(View view)
            : base(view)
        {
            _view = view;
            _productNameView = _view.FindViewById<TextView>(Resource.Id.shoppingCartItemName);
            _productDescriptionView = _view.FindViewById<TextView>(Resource.Id.shoppingCartItemDescription);
            _priceTextView = _view.FindViewById<TextView>(Resource.Id.shoppingCartItemPrice);
            _quantityLabel = _view.FindViewById<TextView>(Resource.Id.shoppingCartItemQuantityLabel);
            _quantityEdit = _view.FindViewById<EditText>(Resource.Id.shoppingCartItemQuantitiy);
            _deleteItemButton = _view.FindViewById<Button>(Resource.Id.delete_item_button);

            SetupUI();
            Localize();
        }

        void SetupUI()
        {
            var context = _view.Context;
            // Only when the row's context is CheckoutActivity does the text turn black and the
            // background white. In any other context the layout's own colours remain.
            var activity = context as CheckoutActivity;
            if (activity != null)
            {
                _productNameView.SetTextColor(Android.Graphics.Color.Black);
                _productDescriptionView.SetTextColor(Android.Graphics.Color.Black);
                _priceTextView.SetTextColor(Android.Graphics.Color.Black);

                _view.SetBackgroundColor(Resource.Color.MainWhite);
            }
        }

        protected override void SetupViewHolder()
        {
            _productNameView.Text = ViewModel.Name;
            // Price is already a string on the view model and is shown as given.
            _priceTextView.Text = ViewModel.Price;
            _productDescriptionView.Text = ViewModel.Description;

            // Shows the quantity as plain digits, for example 2 as "2".
            _quantityEdit.Text = ViewModel.Quantity.ToString();
        }

        void Localize()
        {
            _quantityLabel.Text = Domain.Resource.QuantitiyAbbreviated;
            _deleteItemButton.Text = Domain.Resource.DeleteItem;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            // Commits only when focus leaves the field, not on each keystroke. Example: "5" sets
            // Quantity to 5.
            _quantityEdit.OnFocusChange(this, (sender, e) =>
            {
                if (!e.HasFocus)
                {
                    // An empty field sets the quantity to 0, and the field stays empty.
                    if (String.IsNullOrEmpty(_quantityEdit.Text))
                    {
                        ViewModel.Quantity = 0;
                        return;
                    }

                    // Text that is not a number or is outside the int range, for example
                    // "2147483648", puts the current quantity back in the field.
                    if (int.TryParse(_quantityEdit.Text, out int quantity))
                        ViewModel.Quantity = quantity;
                    else
                        _quantityEdit.Text = ViewModel.Quantity.ToString();
                }
            });

            _deleteItemButton.OnClick(this, (sender, e) => {
                // Removal is left entirely to the entry's view model.
                ViewModel.DeleteEntryFromShoppingCart();
            });
        }
    }
}
