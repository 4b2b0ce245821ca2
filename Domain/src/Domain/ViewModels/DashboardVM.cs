/*
 * Loads the signed-in customer's dashboard. It first shows any cached header (names and profile
 * image) read through the realm service. It then fetches the onboarding status and the dashboard
 * data, and finally initializes the menu view model. Incoming account summaries are reconciled
 * into AccountCells by account id, so existing cells are reused rather than rebuilt. RefreshData
 * invalidates two dashboard-service caches and reruns Initialize without the loading HUD. Failures
 * show an alert whose OK button navigates to Login.
 */
using Domain.Models;
using Domain.Models.Exceptions;
using Domain.Services;
using Domain.Services.Interfaces;
using Domain.ViewModels.Interfaces;
using Infrastructure.Enums;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Helpers;
using Mobile.Shared.VelsaVio.IoC;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Unity;

namespace Domain.ViewModels
{
    /// <summary>
    /// This is the ViewModel for the Dashboard page.
    /// </summary>
    public class DashboardVM : ScreenViewModelBase
    {
        private OnboardingService _onboardingService;
        private NavigationFlowService _navigationFlowService;
        private DashboardService _dashboardService;
        private UserService _userService;
        private AutopayService _autoPayService;
        private CheckInService _checkInService;
        private IRealmService _realmService;
        private DeviceService _ssiDeviceService;
        private List<AccountSummary> _accounts;
        /// <summary>
        /// Filled by Initialize from the onboarding service, using the customer email from secure
        /// storage.
        /// </summary>
        public Shared.Domain.Models.UserOnboardingStatus UserOnboardingStatus
        {
            get => _userOnboardingStatus;
            set { SetProperty(ref _userOnboardingStatus, value); }
        }
        private AccountType _accountType;
        private string _imageAsString;
        private string _firstName;
        private string _lastName;
        private bool _loadingDashboard;
        private Shared.Domain.Models.UserOnboardingStatus _userOnboardingStatus;
        /// <summary>
        /// Record read from the realm store by CheckForCachedHeaderInfo; only its names and image
        /// are used.
        /// </summary>
        private DashboardCachedData cacheData;

        /// <summary>
        /// Maps account name to account id text; two accounts with the same name make ToDictionary
        /// throw.
        /// </summary>
        public Dictionary<string, string> AccountSummaryChoiceList => Accounts
            .ToDictionary(a => a.AccountName, a => a.AccountId.ToString());

        /// <summary>
        /// Sums fail counts per key across all accounts, e.g. A {"x":2} and B {"x":3,"y":1} give
        /// {"x":5,"y":1}; the lookup groups repeated keys so ToDictionary sees each key once.
        /// </summary>
        public Dictionary<string, int> FailResults => Accounts
            .SelectMany(a => a.FailResults)
            .ToLookup(pair => pair.Key, pair => pair.Value)
            .ToDictionary(group => group.Key, group => group.Sum()) ?? new Dictionary<string, int>();

        public string AccountSummaryChoice { get; set; }

        // Get IList of observable account details
        public readonly ObservableRangeCollection<AccountDetailsCellVM> AccountCells = new ObservableRangeCollection<AccountDetailsCellVM>();

        public DashboardVM(OnboardingService onboardingService,
                           DashboardService dashboardService,
                           UserService userService,
                           AutopayService autoPayService,
                           CheckInService checkInService,
                           IRealmService realmService,
                           DeviceService ssiDeviceService,
                           NavigationFlowService navigationFlowService)
        {
            this._onboardingService = onboardingService;
            this._dashboardService = dashboardService;
            this._userService = userService;
            this._autoPayService = autoPayService;
            this._checkInService = checkInService;
            this._realmService = realmService;
            this._ssiDeviceService = ssiDeviceService;
            this._navigationFlowService = navigationFlowService;
        }

        /// <summary>
        /// Plain auto-properties, so changing them raises no change notification.
        /// </summary>
        public bool LoadingCachedData { get; set; }
        public bool HasBeenLoaded { get; set; }

        public bool LoadingDashboard
        {
            get => _loadingDashboard;
            set => SetProperty(ref _loadingDashboard, value);
        }

        public List<AccountSummary> Accounts
        {
            get { return _accounts; }
            set
            {
                SetProperty(ref _accounts, value);

                // Initial Clean
                if ((_accounts?.Count ?? 0) == 0)
                {
                    AccountCells.Clear();
                    return;
                }

                // remove deleted cells/accounts
                List<AccountDetailsCellVM> removeSet = AccountCells
                    .Where(cell => !_accounts.Exists(a => a.AccountId == cell.AccountId))
                    .ToList();

                AccountCells.RemoveRange(removeSet);

                // configure cells
                foreach (AccountSummary acc in _accounts)
                {
                    // A cell is added only when none matches, so each account id has at most one
                    // cell even if the list repeats an id; SingleOrDefault relies on that.
                    AccountDetailsCellVM cell = AccountCells.SingleOrDefault(a => a.AccountId == acc.AccountId);

                    if (cell == null)
                    {
                        cell = new AccountDetailsCellVM(acc);
                        AccountCells.Add(cell);
                    }
                    else
                    {
                        cell.Configure(acc);
                    }
                }
            }
        }

        public AccountType AccountType
        {
            get => _accountType;
            set => SetProperty(ref _accountType, value);
        }

        public string ImageAsString
        {
            get => _imageAsString;
            set => SetProperty(ref _imageAsString, value);
        }
        public string FirstName { get => _firstName; set => SetProperty(ref _firstName, value); }
        public string LastName { get => _lastName; set => SetProperty(ref _lastName, value); }

        /// <summary>
        /// Starts Initialize without waiting for it, then continues with the base handling.
        /// </summary>
        public override Task ViewCreated()
        {
            Initialize(false);

            return base.ViewCreated();
        }

        public async Task Initialize(bool isRefresh = false)
        {
            try
            {
                // When a cached header exists, the names and image show at once and Accounts is
                // reset to an empty list, which clears the cells.
                LoadingCachedData = CheckForCachedHeaderInfo();

                if (LoadingCachedData)
                {
                    Accounts = new List<AccountSummary>();
                }

                // The loading flag is only set when nothing was cached.
                LoadingDashboard = !LoadingCachedData;

                // Refresh calls pass isRefresh true, so they never show this HUD.
                if (LoadingDashboard && !isRefresh)
                {
                    _hudService.Show(Resource.LoadingDashboard);
                }

                Guid customerId = await _secureStorageService.GetCustomerId();

                // DataOrThrowAsync turns a failed response into an exception, which reaches the
                // catch below.
                UserOnboardingStatus = await _onboardingService
                    .GetUserOnboardingStatus(await _secureStorageService.GetCustomerEmail())
                    .DataOrThrowAsync();

                // GetDashboardInfo catches its own errors, so a failure there still lets the menu
                // initialize.
                await GetDashboardInfo(customerId);

                await IocContainer.GetContainer().Resolve<IMenuVM>().Initialize();
            }
            catch (Exception e)
            {
                // Any failure here shows the customer message; pressing OK navigates to Login.
                _hudService.ShowAlert(e.CustomerMessage(), Resource.Ok, () => _navigationService.NavigateTo(ViewModelLocator.Login));
            }
            finally
            {
                // Flags are reset whatever happened, and a null Accounts becomes an empty list so
                // bindings never see null.
                LoadingDashboard = false;
                LoadingCachedData = false;

                if (Accounts == null)
                {
                    Accounts = new List<AccountSummary>();
                }

                // Raises the LoadingDashboard change on the main thread, in addition to the
                // notification from the setter.
                RaisePropertyChangedOnMainThread(nameof(LoadingDashboard));

                _hudService.Dismiss();
            }
        }

        /// <summary>
        /// Both cache invalidations for this customer run before Initialize(true), so the dashboard
        /// service must fetch fresh data.
        /// </summary>
        public async Task RefreshData()
        {
            var customerId = await _secureStorageService.GetCustomerId();
            _dashboardService.InvalidateLROMVehicleProgramIdCache(customerId);
            _dashboardService.InvalidateDashboardInfo(customerId);
            await Initialize(true);
        }

        public async Task ContinueUserOnboarding()
        {
            await _navigationFlowService.StartUserOnboardingFlow();
        }

        /// <summary>
        /// Returns true only when a cached record exists and its values were applied; an exception
        /// while applying them is logged and yields false.
        /// </summary>
        private bool CheckForCachedHeaderInfo()
        {
            cacheData = _realmService
                .GetFirstOrDefault<DashboardCachedData>()
                .Data;

            if (cacheData != null)
            {
                try
                {
                    FirstName = cacheData.FirstName;
                    LastName = cacheData.LastName;
                    ImageAsString = cacheData.ImageAsString;

                    return true;
                }
                catch (Exception e)
                {
                    _logger.Log(e);
                }
            }

            return false;
        }

        /// <summary>
        /// Passes OnDashboardDataUpdated to the service as a callback and also applies the returned
        /// data directly, so either path updates the same properties.
        /// </summary>
        private async Task GetDashboardInfo(Guid customerId)
        {
            try
            {
                var response = await _dashboardService.GetDashboardInfo(customerId, OnDashboardDataUpdated);

                // DataOrThrow throws on a failed response; the catch logs it as an error and shows
                // a generic alert that leads to Login.
                var dashboard = response.DataOrThrow;

                OnDashboardDataUpdated(dashboard);
            }
            catch (Exception e)
            {
                _logger.Log(e, LogType.ERROR);

                _hudService.ShowAlert(Resource.Error, Resource.Ok, () => _navigationService.NavigateTo(ViewModelLocator.Login));
            }
        }

        private void OnDashboardDataUpdated(Dashboard dashboard)
        {
            FirstName = dashboard.FirstName;
            LastName = dashboard.LastName;
            // Convert.ToBase64String throws on a null ProfileImage, and that exception propagates
            // to the caller.
            ImageAsString = Convert.ToBase64String(dashboard.ProfileImage);
            // Assigning Accounts runs the cell reconciliation in the setter.
            Accounts = dashboard.AccountSummaries.ToList();
        }

        /// <summary>
        /// Shape of the header data stored in the realm store for quick display.
        /// </summary>
        private class DashboardCachedData
        {
            public string ImageAsString { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
        }
    }
}
