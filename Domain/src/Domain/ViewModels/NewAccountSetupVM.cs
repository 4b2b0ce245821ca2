/*
 * Drives the add-account screen. Each time the screen appears, it reloads the customer's account
 * summaries. It offers LROM or BARE onboarding only when that type is enabled in configuration and
 * the customer has no live account of that type. A found LROM account id is kept for the payment
 * and store shortcuts, and the remaining actions hand off to the onboarding navigation helper for
 * a new device of the chosen type.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Domain.Helpers;
using Domain.Models;
using Domain.Services;
using Domain.Utils;
using Infrastructure.Enums;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Interfaces;
using VelsaVio.Interfaces;

namespace Domain.ViewModels
{
    public class NewAccountSetupVM : ScreenViewModelBase
    {
        public NewAccountSetupVM(IAppConfig config, DashboardService dashboardService)
        {
            _config = config;
            _dashboardService = dashboardService;
        }

        private DashboardService _dashboardService;
        private IAppConfig _config;

        private bool _canOnboardLROM;

        public bool CanOnboardLROM
        {
            get { return _canOnboardLROM; }
            set { SetProperty(ref _canOnboardLROM, value); }
        }

        public Guid LromAccountId;

        private bool _canOnboardBare;

        public bool CanOnboardBare
        {
            get { return _canOnboardBare; }
            set { SetProperty(ref _canOnboardBare, value); }
        }

        public override async Task ViewAppearing(object navParam)
        {
            _hudService.Show("");

            var customerId = await _secureStorageService.GetCustomerId();

            // The cached summary is dropped first, so accounts created since the last visit are
            // counted.
            _dashboardService.InvalidateAccountSummaryCache(customerId);
            System.Collections.Generic.IEnumerable<AccountSummary> accounts;
            try
            {
                accounts = await _dashboardService.GetAccountSummaryByCustomer(customerId).DataOrThrowAsync();
            }
            catch (Exception ex)
            {
                // A failed fetch leaves both options off; the alert also takes down the HUD.
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok);
                ex.LogAndTrack();
                return;
            }

            // Casting to Guid? makes FirstOrDefault return null instead of Guid.Empty when nothing
            // matches, and removed accounts are skipped. Example: with one removed LROM account
            // and LromEnabled true, this yields null, so CanOnboardLROM becomes true.
            var lromAccountId = accounts.Where(a => a.DeviceType == DeviceType.LROM && !a.Removed).Select(a => (Guid?)a.AccountId).FirstOrDefault();
            var bareAccountId = accounts.Where(a => a.DeviceType == DeviceType.BARE && !a.Removed).Select(a => (Guid?)a.AccountId).FirstOrDefault();
            // When no LROM account is found, LromAccountId keeps its previous value (Guid.Empty on
            // a new instance), and that value is what GoToPayment and GoToStore send.
            if (lromAccountId != null)
            {
                LromAccountId = lromAccountId.Value;
            }
            // Set through the field and raised explicitly on the main thread, while CanOnboardBare
            // below goes through its setter.
            _canOnboardLROM = _config.LromEnabled && lromAccountId == null;
            RaisePropertyChangedOnMainThread(nameof(CanOnboardLROM));

            CanOnboardBare = _config.BareEnabled && bareAccountId == null;
            _hudService.Dismiss();
        }

        public void GoToDashboard()
        {
            _navigationService.GoBackTo(ViewModelLocator.Dashboard, true);
        }

        public void GoToInHomeSetup()
        {
            AccountOnboardingNavigationHelper.NavigateAccountOnboarding(DeviceType.INHOM, newDevice: true);
        }

        public void GoToInterlockSetup()
        {
            AccountOnboardingNavigationHelper.NavigateAccountOnboarding(DeviceType.IID, newDevice: true);
        }

        public void GoToLROMSetup()
        {
            AccountOnboardingNavigationHelper.NavigateAccountOnboarding(DeviceType.LROM, newDevice: true);
        }

	    public void GoToBareSetup()
	    {
		    AccountOnboardingNavigationHelper.NavigateAccountOnboarding(DeviceType.BARE, newDevice: true);
	    }

        public void GoToPayment()
        {
            // The payment page targets the LROM account found on appearing and is told to hide the
            // breath-check device purchase.
            var param = new Models.NavigationParameters.MakePaymentParam { AccountId = LromAccountId, HidePurchaseBreathCheckDevice = true };
            _navigationService.NavigateTo(ViewModelLocator.MakePayment, param);
        }

        public void GoToStore()
        {
            // The store page receives the LROM account id as its navigation parameter.
            _navigationService.NavigateTo(ViewModelLocator.PurchaseOrders, LromAccountId);
        }
    }
}
