/*
 * Backs one account cell in a list: Configure copies an AccountSummary into bindable properties,
 * formats the dates that AccountHelper.DeviceDates lists for the device type, and then raises the
 * visibility flags by device and account type. Order matters in Configure. HasBluetoothModule is
 * set before date processing and the background fetch because both read it. Dates are formatted
 * before SetViewableDates because that method tests the formatted strings. FetchAsyncData then
 * loads the last sync date and next test window in the background and writes results on the main
 * thread. The Go methods navigate through the navigation service resolved from the IoC container,
 * passing the account id or the whole summary.
 */
using Domain.Helpers;
using Domain.Models;
using Domain.Models.NavigationParameters;
using Domain.Services;
using Domain.Utils;
using GalaSoft.MvvmLight;
using Infrastructure.Enums;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Unity;
using Xamarin.Essentials;

namespace Domain.ViewModels
{
    public sealed class AccountDetailsCellVM : ViewModelBase
    {
        #region Private properties
        private CheckInService _checkInService;
        private AccountService _accountService;
        private IFenverexNavigationService _navigationService;
        #endregion

        #region Observables
        private string _accountName;
        private string _accountStatus;
        private bool _accountLocked;
        
        private bool _shouldShowLockoutDate;
        private string _lockoutDate;
        
        private bool _shouldShowRemovalDate;
        private string _removalDate;

        private bool _shouldShowNextTestDate;
        private string _nextTestDate;

        private bool _shouldShowInstallDate;
        private string _installDate;

        private bool _shouldShowServiceDate;
        private string _nextServiceDate;

        private bool _shouldShowLastSyncDate;
        private string _lastSyncDate;

        private bool _shouldShowNextPaymentDueDate;
        private string _nextPaymentDueDate;

        private bool _shouldShowReleaseDate;
        private string _releaseDate;

        private bool _shouldShowToggleConsumptionWindow;
        private string _toggleConsumptionWindowText;
        private bool _hasBluetoothModule;
        #endregion

        #region Public properties
        public AccountSummary AccountSummary;
        public Guid AccountId { get; private set; }
        #endregion

        #region Constructor

        /// <summary>
        /// Leaves AccountSummary null, so computed properties such as IsBare throw a
        /// NullReferenceException until Configure has run.
        /// </summary>
        private AccountDetailsCellVM() : base ()
        {
            InitServices();
        }

        public AccountDetailsCellVM(AccountSummary accountSummary)
        {
            InitServices();
            Configure(accountSummary);
        }

        /// <summary>
        /// Must run before Configure, because FetchAsyncData uses the account and check-in services
        /// right away.
        /// </summary>
        void InitServices()
        {
            _checkInService = IocContainer.GetContainer().Resolve<CheckInService>();
            _accountService = IocContainer.GetContainer().Resolve<AccountService>();
            _navigationService = IocContainer.GetContainer().Resolve<IFenverexNavigationService>();
        }

        /// <summary>
        /// Public so an existing cell can be reconfigured; note that SetViewableDates only ever
        /// sets flags to true and never clears them.
        /// </summary>
        public void Configure (AccountSummary accountSummary)
        {
            AccountSummary = accountSummary;
            AccountId = accountSummary.AccountId;
            // Set first because ProcessDates and FetchLastSyncDateAsync both branch on it.
            HasBluetoothModule = accountSummary.HasBluetoothModule;

            AccountName = AccountSummary.AccountName;
            AccountStatus = AccountHelper.GetStatusFromAccountSummary(AccountSummary, true);
            AccountLocked = AccountSummary.IsInLockout;

            // Example: a BARE device that is not in paid lockout shows the toggle, while an LROM
            // device never does.
            ShouldShowToggleConsumptionWindow = this.IsBare && !AccountSummary.IsInPaidLockout;
            ToggleConsumptionWindowText = AccountSummary.IsInConsumptionWindow 
                ? Resource.StopDrinking 
                : Resource.StartDrinking;

            //Date Calculations
            ProcessDates();
            // Must follow ProcessDates, since the visibility checks test the strings it produced.
            SetViewableDates();

            // ShouldShowViewAccountSummary is computed with no backing field, so its change must
            // be announced manually after AccountSummary is replaced.
            RaisePropertyChanged("ShouldShowViewAccountSummary");

            // Fire-and-forget, so Configure returns before the sync and test dates arrive.
            FetchAsyncData();
        }

        #endregion
        #region Observables

        public bool ShouldShowRemovalDate { get => _shouldShowRemovalDate; set => Set(ref _shouldShowRemovalDate, value); }
        public string RemovalDate { get => _removalDate; set => Set(ref _removalDate, value); }
        public bool AccountLocked { get => _accountLocked; set => Set(ref _accountLocked, value); }
        public string AccountName { get => _accountName; set => Set(ref _accountName, value); }
        public string AccountStatus { get => _accountStatus; set => Set(ref _accountStatus, value); }
        public bool ShouldShowLockoutDate { get => _shouldShowLockoutDate; set => Set(ref _shouldShowLockoutDate, value); }
        public string LockoutDate { get => _lockoutDate; set => Set(ref _lockoutDate, value); }
        public bool ShouldShowNextTestDate { get => _shouldShowNextTestDate; set => Set(ref _shouldShowNextTestDate, value); }
        public string NextTestDate { get => _nextTestDate; set => Set(ref _nextTestDate, value); }
        public bool ShouldShowInstallDate { get => _shouldShowInstallDate; set => Set(ref _shouldShowInstallDate, value); }
        public string InstallDate { get => _installDate; set => Set(ref _installDate, value); }
        public bool ShouldShowNextServiceDueDate { get => _shouldShowServiceDate; set => Set(ref _shouldShowServiceDate, value); }
        public bool ShouldShowReleaseDate { get => _shouldShowReleaseDate; set => Set(ref _shouldShowReleaseDate, value); }
        public string NextServiceDate { get => _nextServiceDate; set => Set(ref _nextServiceDate, value); }
        public bool ShouldShowNextPaymentDueDate { get => _shouldShowNextPaymentDueDate; set => Set(ref _shouldShowNextPaymentDueDate, value); }
        public string LastSyncDate { get => _lastSyncDate; set => Set(ref _lastSyncDate, value); }
        public bool ShouldShowLastSyncDate { get => _shouldShowLastSyncDate; set => Set(ref _shouldShowLastSyncDate, value); }
        public bool ShouldShowToggleConsumptionWindow { get => _shouldShowToggleConsumptionWindow; set => Set(ref _shouldShowToggleConsumptionWindow, value); }
        public string NextPaymentDueDate { get => _nextPaymentDueDate; set => Set(ref _nextPaymentDueDate, value); }
        public string ReleaseDate { get => _releaseDate; set => Set(ref _releaseDate, value); }
        /// <summary>
        /// Read straight from AccountSummary with no change notification, so bindings see a new
        /// balance only when they re-read it.
        /// </summary>
        public decimal AccountBalance => AccountSummary.AccountBalance;
        public string ToggleConsumptionWindowText { get => _toggleConsumptionWindowText; set => Set(ref _toggleConsumptionWindowText, value); }
        public bool HasBluetoothModule { 
            get => _hasBluetoothModule; 
            set => Set(ref _hasBluetoothModule, value); 
        }
        #endregion
        #region Conditional Properties        
        /// <summary>
        /// Needs the account to be BARE, installed and not removed.
        /// </summary>
        public bool ShouldShowViewAccountSummary => IsBare && 
            AccountSummary.Installed && 
            !AccountSummary.Removed;
        public bool IsBare => AccountSummary.DeviceType == DeviceType.BARE;
        public bool IsLrom => AccountSummary.DeviceType == DeviceType.LROM;
        #endregion

        #region Commands

        public void FetchAsyncData()
        {
            // Runs on the thread pool and is not awaited, so exceptions from either fetch never
            // reach the caller; the sync date is fetched before the test window.
            Task.Run(async () =>
            {
                await FetchLastSyncDateAsync();
                await FetchNextTestDateAsync();
            });
        }

        public async Task FetchLastSyncDateAsync()
        {
            // Without a Bluetooth module no request is made and LastSyncDate keeps its current
            // value.
            if (HasBluetoothModule) 
            {
                // ConfigureAwait(false) lets the continuation run off the UI thread, which is why
                // the property is set through BeginInvokeOnMainThread.
                var syncDate = (await _accountService.GetLastSyncDate(AccountSummary.AccountId).ConfigureAwait(false));
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    // A failed call or a missing date both clear the text to empty.
                    LastSyncDate = syncDate.Successful && syncDate.Data.HasValue 
                        ? syncDate.Data.Value.ToString(Resource.MonthDateYearFormat) 
                        : string.Empty;
                });
            }
        }

        public async Task FetchNextTestDateAsync()
        {
            // Only LROM devices on Lom accounts have a test window to fetch, matching the Lom
            // branch in SetViewableDates.
            if (!(AccountSummary.DeviceType == DeviceType.LROM && 
                AccountSummary.AccountType == AccountType.Lom))
            {
                return;
            }

            // Successful is not checked; only a null Data stops the method.
            var window = (await _checkInService.GetNextTestWindow(AccountSummary.Vehicle.ProgramId).ConfigureAwait(false))
                .Data;

            if (window == null)
            {
                return;
            }

            var nextTestWindowType = window.WindowType;
            MainThread.BeginInvokeOnMainThread(() =>
            {
                // Other window types leave the NextTestDate text from ProcessDates in place and
                // only make it visible.
                ShouldShowNextTestDate = true;

                if (nextTestWindowType == TestWindowType.LROM_RANDOM)
                {
                    NextTestDate = Resource.Random;
                }
            });
        }

        /// <summary>
        /// The device type selects which date fields are formatted; a device type missing from
        /// DeviceDates formats none.
        /// </summary>
        private void ProcessDates()
        {
            // I'm using this dictionary to keep the below 'switch' method smaller and simpler.
            AccountHelper.DeviceDates.TryGetValue(AccountSummary.DeviceType, out var datesList);

            if (datesList == null) { datesList = new List<AccountDateType>(); }

            // The last-sync row is shown whenever the account has a Bluetooth module, whatever the
            // device type.
            _shouldShowLastSyncDate = HasBluetoothModule;

            datesList.ForEach((dateType) =>
            {
                switch (dateType)
                {
                    case AccountDateType.NextTestDate:

                        // Produces the date and the time on two lines, or null when there is no
                        // next test; visibility is decided later from the raw date, not this
                        // string.
                        NextTestDate = AccountSummary.NextTestDate != null
                            ? $"{AccountSummary.NextTestDate.Value.ToString(Resource.ShortNumericalDateFormat)}\n{AccountSummary.NextTestDate.Value.ToString(Resource.TimeWithTimeOfDayFormat)}"
                            : null;
                        break;
                    case AccountDateType.LockoutDate:
                        // show the unpaid lockout date if it exists, otherwise add the paid lockout date to the warning period to get the lockout date
                        if (AccountSummary.LockoutDate != null)
                        {
                            LockoutDate = AccountSummary.LockoutDate.Value.ToString(Resource.MonthDateYearFormat);
                        }
                        else if (AccountSummary.PaidLockoutDate != null)
                        {
                            // Example: a paid lockout date of day D with a grace of 3 gives day
                            // D+3; a null grace period counts as 0 and shows day D itself.
                            LockoutDate = AccountSummary.PaidLockoutDate.Value
                                .AddDays((double)(AccountSummary.PaidLockoutGracePeriodDays ?? 0))
                                .ToString(Resource.MonthDateYearFormat);
                        }
                        else
                        {
                            LockoutDate = string.Empty;
                        }

                        break;
                    case AccountDateType.RemovalDate:
                        RemovalDate = AccountSummary.RemovalDate != null ? AccountSummary.RemovalDate.Value.ToString(Resource.MonthDateYearFormat) : string.Empty;
                        break;
                    case AccountDateType.InstallDate:
                        InstallDate = AccountSummary.InstallDate != null ? AccountSummary.InstallDate.Value.ToString(Resource.MonthDateYearFormat) : string.Empty;
                        break;
                    case AccountDateType.ServiceDate:
                        // service date can only be calculated based on last test, so it is possible it doesn't exist.
                        NextServiceDate = AccountSummary.NextPhysicalServiceDate != null ? AccountSummary.NextPhysicalServiceDate.Value.ToString(Resource.MonthDateYearFormat) : null;
                        break;
                    case AccountDateType.NextPaymentDueDate:
                        NextPaymentDueDate = AccountSummary.NextPaymentDueDate != null ? AccountSummary.NextPaymentDueDate.Value.ToString(Resource.MonthDateYearFormat) : string.Empty;
                        break;
                    case AccountDateType.ReleaseDate:
                        ReleaseDate = AccountSummary.ReleaseDate != null ? AccountSummary.ReleaseDate.Value.ToString(Resource.MonthDateYearFormat) : string.Empty;
                        break;
                }
            });
        }

        private void SetViewableDates()
        {
            // This check and the one below it are exclusive, so exactly one switch runs; account
            // types with no case leave every flag untouched.
            if (AccountSummary.DeviceType == DeviceType.LROM)
            {
                switch (AccountSummary.AccountType)
                {
                    case AccountType.Lom:
                        // Visibility follows the raw summary date, and a random window replaces
                        // the formatted date with the Random text.
                        ShouldShowNextTestDate = AccountSummary.NextTestDate != null;
                        if (AccountSummary.NextTestWindowType == TestWindowType.LROM_RANDOM)
                        {
                            NextTestDate = Resource.Random;
                        }

                        if (!string.IsNullOrWhiteSpace(NextPaymentDueDate)) { ShouldShowNextPaymentDueDate = true; }
                        if (!string.IsNullOrWhiteSpace(ReleaseDate)) { ShouldShowReleaseDate = true; }

                        break;
                    case AccountType.LomInstalled:
                        if (!string.IsNullOrWhiteSpace(RemovalDate)) { ShouldShowRemovalDate = true; }
                        break;
                }
            }
            if (AccountSummary.DeviceType != DeviceType.LROM)
            {
                switch (AccountSummary.AccountType)
                {
                    // Bare accounts show no extra dates.
                    case AccountType.Bare:
                        break;
                    case AccountType.BareInstalled:
                        if (!string.IsNullOrWhiteSpace(InstallDate)) { ShouldShowInstallDate = true; }
                        break;
                    case AccountType.Loj:
                        if (!string.IsNullOrWhiteSpace(NextServiceDate)) { ShouldShowNextServiceDueDate = true; }
                        if (!string.IsNullOrWhiteSpace(NextPaymentDueDate)) { ShouldShowNextPaymentDueDate = true; }
                        if (!string.IsNullOrWhiteSpace(ReleaseDate)) { ShouldShowReleaseDate = true; }
                        break;
                    case AccountType.LojRemoved:
                        if (!string.IsNullOrWhiteSpace(RemovalDate)) { ShouldShowRemovalDate = true; }
                        break;
                }
            }
        }
        
        public void GoToMakePayment()
        {
            // Every device that is not LROM hides the purchase-breath-check option.
            MakePaymentParam parameters = new MakePaymentParam()
            {
                AccountId = AccountSummary.AccountId,
                HidePurchaseBreathCheckDevice = !(AccountSummary.DeviceType == DeviceType.LROM)
            };
            
            _navigationService.NavigateTo(ViewModelLocator.MakePayment, parameters);
        }

        public void GoToDeviceCheck()
        {
            _navigationService.NavigateTo(ViewModelLocator.DeviceCheck);
        }

        public void GoToUpdateReferenceCode()
        {
            // Both branches send the same model, so only LROM and BARE devices navigate; other
            // device types do nothing.
            if (AccountSummary.DeviceType == DeviceType.LROM)
            {
                _navigationService.NavigateTo(
                    ViewModelLocator.ReferenceCodeSetup, 
                    new RefrenceCodeUpdateModel()
                    {
                        Code = AccountSummary.ReferenceCode,
                        DeviceType = AccountSummary.DeviceType,
                        AccountId = AccountSummary.AccountId
                    });
            }
            else if(AccountSummary.DeviceType == DeviceType.BARE)
            {
                _navigationService.NavigateTo(
                    ViewModelLocator.ReferenceCodeSetup,
                    new RefrenceCodeUpdateModel()
                    {
                        Code = AccountSummary.ReferenceCode,
                        DeviceType = AccountSummary.DeviceType,
                        AccountId = AccountSummary.AccountId
                    });
            }
        }

        public async Task NavigateAccountOnboarding()
        {
            // always is update
            await AccountOnboardingNavigationHelper.Initialize(AccountSummary.AccountId);

            // default(DeviceType) passes the enum's zero value.
            AccountOnboardingNavigationHelper.NavigateAccountOnboarding(deviceType:default(DeviceType));
        }
        
        // Automactic Payments
        
        public void GoToAutopay()
        {
            // The AutoPay and MakePayment screens get the account id; the BARE summary and
            // Bluetooth wizard screens receive the whole AccountSummary.
            _navigationService.NavigateTo(ViewModelLocator.AutoPay, AccountSummary.AccountId);
        }
        
        public void GoToBareAccountSummary()
        {
            _navigationService.NavigateTo(ViewModelLocator.BareViewAccount, AccountSummary);
        }

        public void GoToBTMSyncWizard()
        {
            _navigationService.NavigateTo(ViewModelLocator.BluetoothModuleWizard, AccountSummary);
        }
        #endregion
        
    }
}
