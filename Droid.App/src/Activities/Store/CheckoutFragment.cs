/*
 * Drives the checkout screen. It wires a shopping cart view, a shipping address lookup and a
 * payment method editor to sub-view-models of CheckoutVM, then keeps a spinner of saved payment
 * methods in step with the view model. The spinner's first row is a prompt, so spinner positions
 * are shifted by one when mapped back to PaymentMethods. Two bindings keep choosing a saved method
 * and adding a new one apart, each resetting the other. Placing the order is handed to the view
 * model.
 */
using System;
using System.Linq;
using Android.Widget;
using Android.Views;
using Com.Lilarcor.Cheeseknife;
using Droid.VelsaVio.Fragments;
using Domain.ViewModels.Store;
using Droid.App.SharedViews;
using Android.Content;
using Domain.Models;
using Droid.VelsaVio.Helpers;
using System.Collections.Generic;
using Domain;

namespace Droid.App.Activities.Store
{
    public class CheckoutFragment : BaseFragment
    {
        public ViewGroup _view;

        [InjectView(Resource.Id.tvOrderEquipmentHeader)]
        private TextView _orderEquipmentHeader { get; set; }

        [InjectView(Resource.Id.shoppingCartView)]
        private ShoppingCartView _shoppingCartView { get; set; }

        [InjectView(Resource.Id.tvPaymentHeader)]
        private TextView _paymentDetailsHeader { get; set; }

        [InjectView(Resource.Id.tvPaymentMethodLabel)]
        private TextView _paymentMethodLabel { get; set; }

        [InjectView(Resource.Id.payment_method_spinner)]
        private Spinner _paymentMethodSpinner { get; set; }

        [InjectView(Resource.Id.add_payment_method_button)]
        private Button _addPaymentMethodButton { get; set; }

        [InjectView(Resource.Id.paymentMethodView)]
        private PaymentMethodView _paymentMethodView { get; set; }

        [InjectView(Resource.Id.tvShippingAddressHeader)]
        private TextView _shippingAddressHeader { get; set; }

        [InjectView(Resource.Id.chkShipToPhysicalAddress)]
        private CheckBox _shipToPhysicalAddress { get; set; }

        [InjectView(Resource.Id.shipping_address_view)]
        private AddressLookupView _shippingAddressView { get; set; }

        [InjectView(Resource.Id.place_order_button)]
        private Button _placeOrderButton { get; set; }

        public CheckoutVM ViewModel
        {
            // A direct cast, so a mismatched view model throws here instead of yielding null.
            get => (CheckoutVM)base.ViewModel;
            set => base.ViewModel = value;
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_checkout, null);
            // Injection must come before the Initialize calls below, which dereference the
            // injected views.
            Cheeseknife.Inject(this, _view);

            this._shoppingCartView.Initialize(this.ViewModel.ShoppingCart);
            this._shoppingCartView.PrepareShoppingCartViewForCheckout();

            this._shippingAddressView.Initialize(this.ViewModel.ShippingAddressVM);
            this._paymentMethodView.Initialize(this.ViewModel.AddPaymentMethodVM);
            this._paymentMethodView.SaveCardButton.Visibility = ViewStates.Gone;

            this.Localize();

            return _view;
        }

        private void Localize()
        {
            this._orderEquipmentHeader.Text = Domain.Resource.OrderEquipment;
            this._paymentDetailsHeader.Text = Domain.Resource.PaymentDetails;
            this._paymentMethodLabel.Text = Domain.Resource.PaymentMethods;
            this._shippingAddressHeader.Text = Domain.Resource.ShippingAddress;
            this._placeOrderButton.Text = Domain.Resource.PlaceOrder;
            this._shipToPhysicalAddress.Text = Domain.Resource.ShipToPhysicalAddress;
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            this._shipToPhysicalAddress.OnClick(this, (sender, e) =>
            {
                // When the box is checked, the address form is disabled in the view model and
                // hidden, because the order ships to the physical address instead.
                this.ViewModel.ShipToPhysicalAddress = this._shipToPhysicalAddress.Checked;
                this.ViewModel.ShippingAddressVM.Enabled = !this._shipToPhysicalAddress.Checked;
                this._shippingAddressView.Visibility = this._shipToPhysicalAddress.Checked ? ViewStates.Gone : ViewStates.Visible;
            });

            this._addPaymentMethodButton.OnClick(this, (sender, e) =>
            {
                this.ViewModel.AddingPaymentMethod = true;
                // Moves the spinner back to the prompt row so that no saved method stays shown as
                // chosen while a new one is entered.
                this._paymentMethodSpinner.SetSelection(0);
            });

            this._paymentMethodSpinner.OnItemSelected(this, (sender, e) =>
            {
                // Row 0 is the prompt inserted by OnPaymentMethodsUpdated, so row n maps to
                // PaymentMethods element n - 1. For example, row 2 picks element 1, and row 0
                // clears the selection.
                int selectedAccountIndex = e.Position - 1;
                ViewModel.SelectedPaymentMethod = e.Position == 0 ? null : ViewModel.PaymentMethods.ElementAt(selectedAccountIndex);
            });

            this._placeOrderButton.OnClick(this, async (sender, e) => await this.ViewModel.PlaceOrder());
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            base.SetBinding(() => this.ViewModel.AddingPaymentMethod, () =>
            {
                if (this.ViewModel.AddingPaymentMethod)
                {
                    // Entering add mode drops any saved selection, and the SelectedPaymentMethod
                    // binding below leaves add mode when a saved method is picked, so each change
                    // undoes the other.
                    this.ViewModel.SelectedPaymentMethod = null;
                    this._paymentMethodView.Visibility = ViewStates.Visible;
                    this._addPaymentMethodButton.Visibility = ViewStates.Gone;
                }
                else
                {
                    this._paymentMethodView.Visibility = ViewStates.Gone;
                    this._addPaymentMethodButton.Visibility = ViewStates.Visible;
                }
            });

            base.SetBinding(() => this.ViewModel.SelectedPaymentMethod, () =>
            {
                if (this.ViewModel.SelectedPaymentMethod != null)
                {
                    this.ViewModel.AddingPaymentMethod = false;
                }
            });

            base.SetBinding(() => this.ViewModel.PaymentMethods, this.OnPaymentMethodsUpdated);
        }

        private void OnPaymentMethodsUpdated()
        {
            // A null list leaves the existing adapter in place.
            if (this.ViewModel.PaymentMethods != null)
            {
                List<string> listOfPaymentMethods = this.ViewModel.PaymentMethods.Select(pm => pm.DisplayName).ToList();
                // The index-0 prompt is what the minus-one offset in the spinner handler accounts
                // for.
                listOfPaymentMethods.Insert(0, Domain.Resource.SelectAPaymentMethod);

                // A new adapter is built on each update, so the whole list is replaced rather than
                // the old one being edited.
                ArrayAdapter<string> adapterPaymentMethods = new ArrayAdapter<string>(this.Context, Resource.Layout.support_simple_spinner_dropdown_item, listOfPaymentMethods);
                this._paymentMethodSpinner.Adapter = adapterPaymentMethods;
                adapterPaymentMethods.NotifyDataSetChanged();
            }
        }
    }
}
