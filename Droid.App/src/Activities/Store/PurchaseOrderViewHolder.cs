/*
 * Binds one purchase-order cell. The constructor looks up the product views and sets the button
 * label. SetupViewHolder copies the name, price and description from the assigned
 * PurchaseOrderEntryVM and starts an image load, and the add-to-cart button forwards to that view
 * model. The image arrives asynchronously and is applied only if the holder still shows the same
 * view model.
 */
using System.Threading.Tasks;
using System;
using Android.Views;
using Android.Widget;
using Droid.VelsaVio.BaseRecyclerView;
using Xamarin.Essentials;
using Domain;
using Android.Graphics;
using Droid.VelsaVio.Helpers;
using Domain.ViewModels.Store;
using Droid.App.SharedViews;
using Domain.ViewModels;
using Droid.VelsaVio.Controls;

namespace Droid.App.Activities.Store
{
    public class PurchaseOrderViewHolder : BaseViewHolder
    {
        private TextView _productNameView { get; set; }
        private ImageView _productImageView { get; set; }
        private TextView _priceTextView { get; set; }
        private TextView _productDescriptionView { get; set; }
        private Button _addToCartButton { get; set; }

        /// <summary>
        /// Assigned by the adapter on each bind. SetupViewHolder and the click handler both read
        /// it, so it must be set before either of them runs.
        /// </summary>
        public PurchaseOrderEntryVM ViewModel;

        private string _defaultDateString = Domain.Resource.EmptyDate;

        private View _view;

        public PurchaseOrderViewHolder(View view) : base(view)
        {
            _view = view;

            this._productNameView = this._view.FindViewById<TextView>(Resource.Id.product_name);
            this._productImageView = this._view.FindViewById<ImageView>(Resource.Id.product_image);
            this._priceTextView = this._view.FindViewById<TextView>(Resource.Id.price);
            this._productDescriptionView = this._view.FindViewById<TextView>(Resource.Id.product_description);
            this._addToCartButton = this._view.FindViewById<Button>(Resource.Id.btnAddToCart);

            this.Localize();
        }

        protected override void SetupViewHolder()
        {
            this._productNameView.Text = this.ViewModel.Name;
            this._priceTextView.Text = this.ViewModel.Price;
            this._productDescriptionView.Text = this.ViewModel.Description;
            // Not awaited: the text fields are set at once, and the image follows when the
            // download finishes.
            this.GetImageBitmapFromUrl();
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
            this._addToCartButton.OnClick(this, (sender, e) => this.ViewModel.AddItemToShoppingCart());
        }

        private void Localize()
        {
            this._addToCartButton.Text = Domain.Resource.AddToCart;
        }

        private async Task GetImageBitmapFromUrl()
        {
            // The view model is captured before the download so that the result can be matched
            // later against whatever the recycled holder shows by then.
            var viewModel = this.ViewModel;
            await Task.Run(async () =>
            {
                byte[] imageBytes = await viewModel.GetImageFromUrl();
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    // If the holder was rebound to another item during the download, the stale
                    // image is dropped instead of overwriting the new cell.
                    if (!ReferenceEquals(this.ViewModel, viewModel))
                        return;
                    Bitmap imageBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
                    this._productImageView.SetImageBitmap(imageBitmap);
                });
            }).ConfigureAwait(false);
        }
    }
}
