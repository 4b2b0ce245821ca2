/*
 * Lists a customer's payment transactions one vehicle program at a time. On each appearance,
 * Initialize rebuilds the account map from the dashboard account summaries. The view then picks an
 * id from VehicleProgramIds and calls UpdatePaymentsForVehicleProgram, which loads that program's
 * transactions and shows the first ten. Paginate widens the visible window by ten on each call,
 * and CanShowMore reports whether anything is still hidden.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Domain.Models;
using Domain.Services;
using Domain.Utils;
using Mobile.Shared.Domain.ViewModels;
using VelsaVio.Helpers;

namespace Domain.ViewModels
{
    public class PaymentHistoryVM : ScreenViewModelBase
    {
        private DashboardService _dashboardService;
        private PaymentService _paymentService;
        private const int PAGINATE_AMOUNT = 10;

        /// <summary>
        /// Builds a new list on each read; Take never exceeds the list, so a window larger than the
        /// transaction count returns them all.
        /// </summary>
        public List<MonetaryTransaction> DisplayedTransactions
        {
            get => _transactions.Take(_numberOfRecordsDisplayed).ToList();
        }

        /// <summary>
        /// Maps account id text to account name; a duplicate id makes Add throw inside Initialize,
        /// which is then reported as an error.
        /// </summary>
        public Dictionary<string, string> Accounts { get; private set; }

        /// <summary>
        /// Keys and Values of the same Dictionary enumerate in matching order, so index i of both
        /// arrays refers to the same account.
        /// </summary>
        public string[] VehicleProgramIds => Accounts?.Keys.ToArray();
        public string[] AccountNames => Accounts?.Values.ToArray();

        /// <summary>
        /// Stays zero until a program is chosen, so nothing is displayed before the first
        /// UpdatePaymentsForVehicleProgram.
        /// </summary>
        private int _numberOfRecordsDisplayed;

        private List<MonetaryTransaction> _transactions = new List<MonetaryTransaction>();

        /// <summary>
        /// Example with 25 transactions: true with 10 or 20 shown, false once the second Paginate
        /// reaches 30.
        /// </summary>
        public bool CanShowMore => _numberOfRecordsDisplayed < _transactions.Count;

        public PaymentHistoryVM(DashboardService dashboardService, PaymentService paymentService)
        {
            _dashboardService = dashboardService;
            _paymentService = paymentService;
        }

        public override async Task ViewAppearing(object navParam)
        {
            await Initialize();
            base.ViewAppearing(navParam);
        }

        private async Task Initialize()
        {
            try
            {
                _hudService.Show(string.Empty);

                // A fresh map on each appearance keeps repeated visits from adding duplicate keys.
                Accounts = new Dictionary<string, string>();

                Guid customerId = await _secureStorageService.GetCustomerId();

                var summaries = await _dashboardService.GetAccountSummaryByCustomer(customerId).DataOrThrowAsync();

                summaries.ForEach((summary) => Accounts.Add(summary.AccountId.ToString(), summary.AccountName));

                RaisePropertyChangedOnMainThread(nameof(VehicleProgramIds));
                RaisePropertyChangedOnMainThread(nameof(AccountNames));

                _hudService.Dismiss();
            }
            catch (Exception e)
            {
                _hudService.ShowAlert(e.CustomerMessage(), Resource.Ok);
                e.LogAndTrack();
            }
            finally
            {
                _hudService.Dismiss();
            }
        }

        public void Paginate()
        {
            _numberOfRecordsDisplayed += PAGINATE_AMOUNT;
            RaisePropertyChanged(nameof(DisplayedTransactions));
            RaisePropertyChanged(nameof(CanShowMore));
        }

        public async Task UpdatePaymentsForVehicleProgram(string vehicleProgramId)
        {
            try
            {
                _hudService.Show(string.Empty);

                // An id that is not a valid Guid makes the Guid constructor throw, which lands in
                // the catch and shows an alert.
                _transactions = await _paymentService.GetTransactionsByVehicleProgramId(new Guid(vehicleProgramId)).DataOrThrowAsync();

                // Choosing another program replaces the list and resets the window to the first
                // page.
                _numberOfRecordsDisplayed = PAGINATE_AMOUNT;
                RaisePropertyChangedOnMainThread(nameof(DisplayedTransactions));
                RaisePropertyChangedOnMainThread(nameof(CanShowMore));
                _hudService.Dismiss();             
            }
            catch (Exception e)
            {
                _hudService.ShowAlert(e.CustomerMessage(), Resource.Ok);
                e.LogAndTrack();
            }
            finally
            {
                _hudService.Dismiss();
            }
        }
    }
}
