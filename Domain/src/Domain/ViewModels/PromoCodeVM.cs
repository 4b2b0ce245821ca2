/*
 * Lets the user pick one of their accounts and apply a promo code to it, reporting the outcome
 * through bindable Error and Success strings. Each time the view appears, Initialize reloads the
 * customer's account summaries into Accounts and raises change notifications for the two arrays
 * derived from it. ApplyCode later takes the chosen account id as a string, so it must be one of
 * the Accounts keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Domain.Models;
using VelsaVio.Helpers;
using Domain.Services;
using Domain.Utils;
using Infrastructure.Enums;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.IoC;
using Unity;

namespace Domain.ViewModels
{
    public class PromoCodeVM : ScreenViewModelBase
    {
        private DashboardService _dashboardService;
        private AccountService _accountService;
        /// <summary>
        /// Keyed by account id as text, valued by account name; null until the first Initialize
        /// runs.
        /// </summary>
        public Dictionary<string, string> Accounts { get; private set; }
        /// <summary>
        /// VehicleProgramIds and AccountNames come from the same dictionary's keys and values, so
        /// entries at the same index belong to the same account.
        /// </summary>
        public string[] VehicleProgramIds => Accounts?.Keys.ToArray();
        public string[] AccountNames => Accounts?.Values.ToArray();
        public string SelectedAccount { get; set; }
        private string _error;
        public string Error { get => _error; set => SetProperty(ref _error, value); }
        private string _success;
        public string Success { get => _success; set => SetProperty(ref _success, value); }

        public PromoCodeVM()
        {
            _dashboardService = IocContainer.GetContainer().Resolve<DashboardService>();
            _accountService = IocContainer.GetContainer().Resolve<AccountService>();
        }
        public override async Task ViewAppearing(object navParam)
        {
            // Accounts are loaded before base appearing logic runs.
            await Initialize();
            await base.ViewAppearing(navParam);
        }

        private async Task Initialize()
        {
            try
            {
                _hudService.Show("");
                // A fresh dictionary on each appearance drops accounts from an earlier load.
                Accounts = new Dictionary<string, string>();
                var customerId = await _secureStorageService.GetCustomerId();
                var accounts = await _dashboardService.GetAccountSummaryByCustomer(customerId, true).DataOrThrowAsync();
                // With no accounts, the user is alerted and sent back to the Dashboard; the early
                // return still passes through finally, which dismisses the HUD.
                if (!accounts.Any())
                {
                    _hudService.ShowAlert(Resource.NoAccountsAvailable, Resource.Ok, () =>
                    _navigationService.NavigateTo(ViewModelLocator.Dashboard));
                    return;
                }
                // Dictionary.Add throws on a repeated AccountId, which sends the flow to the catch
                // block, so it alerts and navigates to the Dashboard.
                accounts.ForEach(summary => Accounts.Add(summary.AccountId.ToString(), summary.AccountName));
                RaisePropertyChangedOnMainThread(nameof(VehicleProgramIds));
                RaisePropertyChangedOnMainThread(nameof(AccountNames));
                _hudService.Dismiss();
            }
            catch (Exception e)
            {
                _hudService.ShowAlert(e.CustomerMessage(), Resource.Ok,
                    () => _navigationService.NavigateTo(ViewModelLocator.Dashboard));
                e.LogAndTrack();
            }
            finally
            {
                _hudService.Dismiss();
            }
        }

        /// <summary>
        /// accountId must parse as a Guid; otherwise the FormatException is caught and shown as an
        /// alert. Each handled response sets one of Error or Success and clears the other to "".
        /// </summary>
        public async Task ApplyCode(string code, string accountId)
        {
            try
            {
                var serviceResponse = await _accountService.ApplyPromoCode(code, Guid.Parse(accountId));
                if (serviceResponse.Successful)
                {
                    Error = "";
                    Success = Resource.PromoCodeAccepted;
                }
                else if (serviceResponse.ApiResponseCode == ApiExceptionCode.AccountHasReferenceCodeWithPromocode)
                {
                    Error = Resource.AccountHasReferenceCodePromo;
                    Success = "";
                }
                else if (serviceResponse.ApiResponseCode == ApiExceptionCode.InvalidPromoCode)
                {
                    Error = Resource.InvalidPromoCode;
                    Success = "";
                }
                else
                {
                    // Any other API code falls back to its generic error text.
                    Error = serviceResponse.ApiResponseCode.ToErrorString();
                    Success = "";
                }
            }
            catch (Exception e)
            {
                // An exception leaves Error and Success as they were.
                _hudService.ShowAlert(e.CustomerMessage(), Resource.Ok);
            }
        }
    }
}
