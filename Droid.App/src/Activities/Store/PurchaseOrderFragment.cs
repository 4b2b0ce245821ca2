/*
 * Drives the store screen by tying an account spinner, a product list and a cart view to
 * PurchaseOrdersVM. When loading finishes with accounts, the spinner is filled and any earlier
 * account choice is restored. Picking a row sets SelectedAccount, whose binding awaits
 * GetPaymentItems, and each non-null PhysicalItems list then gets a new recycler adapter. The
 * bindings and handlers work on views injected in SetupUI.
 */
using System.Linq;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain.Models;
using Droid.VelsaVio.Controls;
using Droid.VelsaVio.Fragments;
using Domain.ViewModels.Store;
using Droid.VelsaVio;
using Droid.VelsaVio.Helpers;
using Domain;

namespace Droid.App.Activities.Store
{
    /// <summary>
    /// Store screen: choose an account, list its products, and show the cart.
    /// </summary>
    public class PurchaseOrderFragment : BaseFragment
    {
        private ViewGroup _view;

        [InjectView(Resource.Id.spPaymentAccount)]
        private SpinnerFormFieldView _accountFormField { get; set; }

        [InjectView(Resource.Id.recyclerView)]
        private RecyclerView _recyclerView { get; set; }

        /// <summary>
        /// Kept as a property so the layout manager created in SetupUI stays referenced for the
        /// recycler's lifetime.
        /// </summary>
        private RecyclerView.LayoutManager RecyclerViewLayoutManager { get; set; }

        [InjectView(Resource.Id.shoppingCartView)]
        private ShoppingCartView _shoppingCartView { get; set; }

        public PurchaseOrdersVM ViewModel
        {
            get => (PurchaseOrdersVM)base.ViewModel;
            set => base.ViewModel = value;
        }

        private void SetupPurchaseItems()
        {
            // Replaces the adapter each time because the adapter reads PhysicalItems only when it
            // is built.
            PurchaseOrderAdapter adapter = new PurchaseOrderAdapter(this.ViewModel);
            _recyclerView.SetAdapter(adapter);
            // Asks the recycler to redraw so the rows from the new adapter appear.
            _recyclerView.Invalidate();
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            base.SetBinding(() => this.ViewModel.HasBeenLoaded, () =>
            {
                // The account spinner is filled only once loading has finished and at least one
                // account exists.
                if (this.ViewModel.HasBeenLoaded && this.ViewModel.AccountSummaries != null && this.ViewModel.AccountSummaries.Any())
                {
                    // Row text is each summary's AccountName, kept in AccountSummaries order; both
                    // the restore step below and the item-selected handler depend on that order.
                    var accounts = ViewModel.AccountSummaries.Select(summary => $"{summary.AccountName}").ToList();
                    var accountAdapter = new ArrayAdapter<string>(Context, Resource.Layout.support_simple_spinner_dropdown_item, accounts);

                    // Replacing the adapter drops any earlier rows, so a second load shows only
                    // the current accounts.
                    _accountFormField.FormField.Adapter = accountAdapter;

                    if (this.ViewModel.SelectedAccount != null)
                    {
                        // Restores the earlier choice; spinner rows match AccountSummaries one to
                        // one.
                        int selectedAccountIndex = this.ViewModel.AccountSummaries.IndexOf(this.ViewModel.SelectedAccount);
                        _accountFormField.FormField.SetSelection(selectedAccountIndex);
                    }
                }
            });

            // Each account change reloads that account's products.
            base.SetBinding(() => this.ViewModel.SelectedAccount, async () =>
            {
                // A null selection loads nothing and leaves the product list as it was.
                if (this.ViewModel.SelectedAccount != null)
                {
                    await this.ViewModel.GetPaymentItems();
                }
            });

            base.SetBinding(() => this.ViewModel.PhysicalItems, () =>
            {
                // A null PhysicalItems list keeps the previous adapter, so the last products shown
                // stay on screen.
                if (this.ViewModel.PhysicalItems != null)
                {
                    SetupPurchaseItems();
                }
            });
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_purchase_orders, null);
            Cheeseknife.Inject(this, _view);

            // LinearLayoutManager lays the product rows out as a single vertical list.
            this.RecyclerViewLayoutManager = new LinearLayoutManager(Activity);
            this._recyclerView.SetLayoutManager(this.RecyclerViewLayoutManager);
            // The cart view reads from the same ShoppingCart that the product rows add items to
            // through their entry view models.
            this._shoppingCartView.Initialize(this.ViewModel.ShoppingCart);

            this.Localize();

            return _view;
        }

        private void Localize()
        {
            // Only the spinner's description label needs localized text; the rows come from
            // account names.
            this._accountFormField.FormFieldDescTextView.Text = Domain.Resource.SelectAccount;
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
            // Spinner position is used directly as the index into AccountSummaries, since no
            // prompt row is added here.
            this._accountFormField.FormField.OnItemSelected(this, (sender, e) => ViewModel.SelectedAccount = ViewModel.AccountSummaries.ElementAt(e.Position));
        }
    }
}
