/*
 * Custom layout that shows the shopping cart as a collapsible panel. A header preview carries the
 * subtotal and item count, and a detail section holds the item list, the price breakdown and the
 * clear and checkout buttons. The constructor inflates and injects the views. Initialize stores
 * the ShoppingCartVM and gives the list its layout manager. The bindings copy prices and counts
 * from the view model and attach a new adapter whenever its item collection changes.
 * PrepareShoppingCartViewForCheckout turns the panel into a permanently expanded form for
 * checkout.
 */
using System;

using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using AndroidX.RecyclerView.Widget;
using AndroidX.ConstraintLayout.Widget;
using Com.Lilarcor.Cheeseknife;
using Droid.VelsaVio.Layouts;
using Droid.VelsaVio.Helpers;
using Droid.VelsaVio.BaseRecyclerView;
using Mobile.Shared.Domain.ViewModels;
using Domain.ViewModels.Store;
using Domain.Models;
using Droid.App.Activities.Store;

namespace Droid.App.Activities.Store
{
    public class ShoppingCartView : BaseLinearLayout
    {
        #region UI

        /// <summary>
        /// Each property marked InjectView is filled by Cheeseknife.Inject in the constructor from
        /// the resource id in its attribute.
        /// </summary>
        [InjectView(Resource.Id.shoppingCartPreviewHeader)]
        RelativeLayout _shoppingCartPreviewHeader { get; set; }

        [InjectView(Resource.Id.subtotal_preview)]
        TextView _subtotalPreview { get; set; }

        [InjectView(Resource.Id.item_count)]
        TextView _itemCount { get; set; }

        [InjectView(Resource.Id.toggle_shopping_cart)]
        Button _toggleShoppingCart { get; set; }

        [InjectView(Resource.Id.shopping_cart_detail)]
        LinearLayout _shoppingCartDetail { get; set; }

        [InjectView(Resource.Id.shopping_cart_recycler_view)]
        RecyclerView _recyclerView { get; set; }

        /// <summary>
        /// Not injected: Initialize creates it.
        /// </summary>
        RecyclerView.LayoutManager RecyclerViewLayoutManager { get; set; }

        [InjectView(Resource.Id.subtotal_label)]
        TextView _subtotalLabel { get; set; }

        [InjectView(Resource.Id.subtotal_price)]
        TextView _subtotalPrice { get; set; }

        [InjectView(Resource.Id.tax_label)]
        TextView _taxLabel { get; set; }

        [InjectView(Resource.Id.tax_price)]
        TextView _taxPrice { get; set; }

        [InjectView(Resource.Id.shipping_label)]
        TextView _shippingLabel { get; set; }

        [InjectView(Resource.Id.shipping_price)]
        TextView _shippingPrice { get; set; }

        [InjectView(Resource.Id.total_label)]
        TextView _totalLabel { get; set; }

        [InjectView(Resource.Id.total_price)]
        TextView _totalPrice { get; set; }

        [InjectView(Resource.Id.clearCart)]
        Button _clearCart { get; set; }

        [InjectView(Resource.Id.checkout)]
        Button _checkout { get; set; }

        /// <summary>
        /// Set only by Initialize, and only when that method receives a ShoppingCartVM. The
        /// bindings and click handlers all dereference it.
        /// </summary>
        ShoppingCartVM ViewModel { get; set; }


        #endregion

        #region Constructors

        public ShoppingCartView (Context context, IAttributeSet attrs)
            : base (context, attrs)
        {
            // Passing this as the root attaches the inflated layout to the view itself.
            var view = LayoutInflater.From(Context).Inflate(Resource.Layout.fragment_shopping_cart, this);
            Cheeseknife.Inject(this, view);

            // Starts collapsed, which matches the Show Cart label that Localize sets.
            _shoppingCartDetail.Visibility = ViewStates.Gone;
            Localize();
        }

        #endregion

        #region Public Methods

        public override void Initialize(ScreenViewModelBase viewModel)
        {
            base.Initialize(viewModel);

            // Any other view model type is ignored, which leaves ViewModel and the layout manager
            // unset.
            var vm = viewModel as ShoppingCartVM;
            if (vm != null)
            {
                ViewModel = vm;

                // Recycler view
                RecyclerViewLayoutManager = new LinearLayoutManager(Context);
                _recyclerView.SetLayoutManager(RecyclerViewLayoutManager);
            }              
        }

        /// <summary>
        /// Recolours the totals red and the backgrounds white, lets the list grow to its full
        /// height, and shows the detail section with the header, checkout and clear buttons hidden.
        /// The toggle never runs after this, so the section stays expanded.
        /// </summary>
        public void PrepareShoppingCartViewForCheckout()
        {
            // Given a resource id, SetBackgroundColor is the ColorExtensions overload, which
            // resolves the id to its color value.
            _shoppingCartDetail.SetBackgroundColor(Resource.Color.MainWhite);
            _recyclerView.SetBackgroundColor(Resource.Color.MainWhite);
            _subtotalLabel.SetTextColor(Android.Graphics.Color.Red);
            _subtotalPrice.SetTextColor(Android.Graphics.Color.Red);
            _taxLabel.SetTextColor(Android.Graphics.Color.Red);
            _taxPrice.SetTextColor(Android.Graphics.Color.Red);
            _shippingLabel.SetTextColor(Android.Graphics.Color.Red);
            _shippingPrice.SetTextColor(Android.Graphics.Color.Red);
            _totalLabel.SetTextColor(Android.Graphics.Color.Red);
            _totalPrice.SetTextColor(Android.Graphics.Color.Red);

            // The cast expects the list to sit in a ConstraintLayout. ConstrainedHeight false
            // stops its constraints from clamping a wrap-content height, and reassigning
            // LayoutParameters applies the change.
            var layoutParams = _recyclerView.LayoutParameters as ConstraintLayout.LayoutParams;
            layoutParams.ConstrainedHeight = false;
            _recyclerView.LayoutParameters = layoutParams;

            _shoppingCartPreviewHeader.Visibility = ViewStates.Gone;
            _shoppingCartDetail.Visibility = ViewStates.Visible;
            _checkout.Visibility = ViewStates.Gone;
            _clearCart.Visibility = ViewStates.Gone;
        }

        #endregion

        #region Protected Methods

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            _toggleShoppingCart.OnClick(this, (sender, e) =>
            {
                // The panel opens when it is not currently Visible and closes otherwise.
                ToggleShoppingCartDetail(_shoppingCartDetail.Visibility != Android.Views.ViewStates.Visible);
            });

            _checkout.OnClick(this, (sender, e) =>
            {
                ViewModel.ProceedToCheckout();
            });

            _clearCart.OnClick(this, (sender, e) =>
            {
                ViewModel.ClearShoppingCart(true);
            });
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Keeps the toggle label in step with the panel: Hide Cart while it is shown, Show Cart
        /// while it is hidden.
        /// </summary>
        private void ToggleShoppingCartDetail(bool show)
        {
            _shoppingCartDetail.Visibility = show ? ViewStates.Visible : ViewStates.Gone;
            _toggleShoppingCart.Text = show ? Domain.Resource.HideCart : Domain.Resource.ShowCart;
        }

        /// <summary>
        /// Each call replaces any earlier adapter with a new one over the same view model.
        /// </summary>
        private void SetupShoppingCart()
        {
            var adapter = new ShoppingCartAdapter(ViewModel);
            _recyclerView.SetAdapter(adapter);
            _recyclerView.Invalidate();
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            SetBinding(() => ViewModel.Subtotal, () => {
                // C2 is currency with two decimals in the current culture. For example, 12.5 shows
                // as $12.50 under en-US, and both the preview and the breakdown get the same text.
                _subtotalPreview.Text = ViewModel.Subtotal.ToString("C2");
                _subtotalPrice.Text = ViewModel.Subtotal.ToString("C2");
            });

            SetBinding(() => ViewModel.Tax, () => {
                _taxPrice.Text = ViewModel.Tax.ToString("C2");
            });

            SetBinding(() => ViewModel.ShoppingCartItems, () => {

                // A null collection leaves the current adapter in place.
                if (ViewModel.ShoppingCartItems != null)
                {
                    SetupShoppingCart();
                }
            });

            SetBinding(() => ViewModel.TotalItemCount, () => {

                // For example, a TotalItemCount of 3 reads (3 Items).
                _itemCount.Text = $"({ViewModel.TotalItemCount} Items)";
            });

            SetBinding(() => ViewModel.TotalPrice, () => {

                _totalPrice.Text = ViewModel.TotalPrice.ToString("C2");
            });
        }

        void Localize()
        {
            _toggleShoppingCart.Text = Domain.Resource.ShowCart;

            // Each label gets a trailing colon, so Total becomes Total:.
            _subtotalLabel.Text = $"{Domain.Resource.SubTotal}:";
            _taxLabel.Text = $"{Domain.Resource.Tax}:";
            _shippingLabel.Text = $"{Domain.Resource.Shipping}:";
            _totalLabel.Text = $"{Domain.Resource.Total}:";

            // ToUpper uses the current culture's casing rules.
            _checkout.Text = Domain.Resource.ProceedToCheckout.ToUpper();

            _clearCart.Text = Domain.Resource.ClearShoppingCart;
        }

        #endregion
    }
}
