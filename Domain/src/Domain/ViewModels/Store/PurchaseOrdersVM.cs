/*
 * Drives the store's product list for one of the customer's accounts. On the first appearance it
 * takes an optional account id from navigation, loads the customer's account summaries and picks a
 * selected account. Setting SelectedAccount writes its id into the shared ShoppingCart, which is
 * how the cart learns which account the purchase is for. GetPaymentItems then loads the physical
 * items for the selected account, and ShowShoppingCart opens checkout.
 */
using Domain.Models;
using VelsaVio.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using Domain.Services;
using System.Threading.Tasks;
using Mobile.Shared.VelsaVio.Enums;
using Infrastructure.Enums;
using Mobile.Shared.VelsaVio.IoC;
using Domain.ViewModels;
using Domain.Utils;

namespace Domain.ViewModels.Store
{
    public class PurchaseOrdersVM : StoreBaseVM
    {
        /// <summary>
        /// Account id preselected by the caller through the navigation parameter; Guid.Empty means
        /// none was given. It must be set before LoadAccountData runs, because the account choice
        /// reads it.
        /// </summary>
        private Guid _accountId;

        List<AccountSummary> _accountSummaries = new List<AccountSummary>();
        List<PurchaseItem> _physicalItems;
        AccountSummary _selectedAccount;
        bool _hasBeenLoaded;

        public List<PurchaseItem> PhysicalItems
        {
            get => _physicalItems;
            set
            {
                SetProperty(ref _physicalItems, value);
            }
        }

        public AccountSummary SelectedAccount
        {
            get
            {
                return _selectedAccount;
            }
            // Only a real change is forwarded to the cart. Changing the cart's AccountId while it
            // holds items makes the cart warn the user and clear itself once the alert is
            // dismissed.
            set
            {
                if (_selectedAccount != value)
                {
                    SetProperty(ref _selectedAccount, value);
                  
                    if (_selectedAccount != null)
                    {
                        ShoppingCart.AccountId = _selectedAccount.AccountId;
                    }
                    else
                    {
                        ShoppingCart.AccountId = null;
                    }
                }
            }
        }

        /// <summary>
        /// Set only after a successful load, so a failed load is retried the next time the view
        /// appears.
        /// </summary>
        public bool HasBeenLoaded
        {
            get { return _hasBeenLoaded; }
            set { SetProperty(ref _hasBeenLoaded, value); }
        }

        public List<AccountSummary> AccountSummaries
        {
            get
            {
                return _accountSummaries;
            }
            set
            {
                // A null list is replaced with an empty one, so bindings never see null.
                SetProperty(ref _accountSummaries, value ?? new List<AccountSummary>());
            }
        }

        public PurchaseOrdersVM(DashboardService dashboardService, PaymentService paymentService) : base (dashboardService, paymentService)
        {
        }

        public override async Task ViewAppearing(object navParam)
        {
            await base.ViewAppearing(navParam);

            if (!HasBeenLoaded)
            {
                // The navigation parameter must be a Guid or null; any other type fails the cast.
                _accountId = navParam == null ? Guid.Empty : (Guid)navParam;
                await LoadAccountData();
            }
        }

        public async Task LoadAccountData()
        {
            try
            {
                _hudService.Show(Resource.RetrievingAccountInfo);
                var accounts = await _dashboardService.GetAccountSummaryByCustomer(await _secureStorageService.GetCustomerId()).DataOrThrowAsync();
                _hudService.Dismiss();

                // Account choice: when an id was passed, the account with that id is selected, or
                // none if no account matches. Otherwise the first account of type AssistiveDevice
                // is preferred, falling back to the first account. For example, with accounts [A
                // of another type, B AssistiveDevice] and no id, B is selected; when A's id was
                // passed, A is selected.
                if (accounts != null && accounts.Any()
                    && _accountId != Guid.Empty) // Selected account from shopping cart selection
                {
                    SelectedAccount = accounts.Where(a => a.AccountId == _accountId).SingleOrDefault();
                }
                else if (accounts != null && accounts.Any()) // no account was selected from shopping cart selection
                {
                    var device = accounts.Where(a => a.DeviceType == DeviceType.AssistiveDevice).FirstOrDefault();
                    SelectedAccount = device != null ? device : accounts.FirstOrDefault();
                }
                else
                {
                    SelectedAccount = null;
                }

                // Assigned after SelectedAccount, so the chosen account is already in place when
                // the list is published.
                AccountSummaries = accounts?.ToList();
                HasBeenLoaded = true;
            }
            catch (Exception ex)
            {
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok);
                ex.LogAndTrack();
            }
        }

        /// <summary>
        /// SelectedAccount must be set first, because its AccountId is read directly. A null result
        /// shows a no-items alert, and the list is set to empty only after the user dismisses it.
        /// </summary>
        public async Task GetPaymentItems()
        {
            try
            {
                _hudService.Show(Resource.RetrievingPurchaseItems);
                var physicalItemsResult = await _paymentService.GetPhysicalItemsForAccount(SelectedAccount.AccountId).DataOrThrowAsync();                
                _hudService.Dismiss();

                if (physicalItemsResult == null)
                {
                    _hudService.ShowAlert(Resource.NoItemsAvailableForPurchase, Resource.Ok,
                        () =>
                        {
                            PhysicalItems = new List<PurchaseItem>();
                        });
                    return;
                }

                PhysicalItems = physicalItemsResult;
            }
            catch (Exception ex)
            {
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok);
                ex.LogAndTrack();
            }
        }

        public void ShowShoppingCart()
        {
            _navigationService.NavigateTo(ViewModelLocator.Checkout);
        }
    }
}
