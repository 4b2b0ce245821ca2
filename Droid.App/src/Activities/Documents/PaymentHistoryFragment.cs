/*
 * Payment history screen. The fragment inflates its layout, injects the views with Cheeseknife,
 * sets the fixed texts, and then binds three view model properties to the UI. Choosing an account
 * in the spinner asks the view model for that program's payments, and the More button asks for the
 * next page. Each new DisplayedTransactions value rebuilds the list with a new
 * PaymentHistoryAdapter and switches between the list and the no-data text. Spinner positions,
 * AccountNames and VehicleProgramIds line up by index.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain.Models;
using Domain.ViewModels;
using Droid.VelsaVio.BaseRecyclerView;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;

namespace Droid.App.Activities.Documents
{
    /// <summary>
    /// Lists the transactions of the account chosen in the spinner, a page at a time.
    /// </summary>
    public class PaymentHistoryFragment : BaseFragment
    {
        ViewGroup _view;

        [InjectView(Resource.Id.title_text_view)]
        TextView TitleTextView { get; set; }
        [InjectView(Resource.Id.account_selector_header_text_view)]
        TextView AccountSelectorHeaderTextView { get; set; }
        [InjectView(Resource.Id.account_selector_spinner)]
        Spinner AccountSelectorSpinner { get; set; }
        [InjectView(Resource.Id.payment_history)]
        RecyclerView PaymentHistoryRecyclerView { get; set; }
        [InjectView(Resource.Id.no_data_text_view)]
        TextView NoDataTextView { get; set; }
        [InjectView(Resource.Id.show_more_button)]
        Button ShowMoreButton { get; set; }

        public new PaymentHistoryVM ViewModel { get => (PaymentHistoryVM)base.ViewModel; set => base.ViewModel = value; }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_payment_history, null);
            // Injection runs right after inflation and before any injected property is used below.
            Cheeseknife.Inject(this, _view);

            PaymentHistoryRecyclerView.SetLayoutManager(new LinearLayoutManager(Activity));

            TitleTextView.Text = Domain.Resource.PaymentHistory;
            AccountSelectorHeaderTextView.Text = Domain.Resource.SelectAccount;
            NoDataTextView.Text = Domain.Resource.NoPaymentsReceived;
            ShowMoreButton.Text = Domain.Resource.More;

            return _view;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            SetBinding(() => ViewModel.AccountNames, () =>
            {
                // A null list leaves the spinner's current adapter in place; a non-null one
                // replaces it entirely.
                if (ViewModel.AccountNames != null)
                {
                    AccountSelectorSpinner.Adapter = new ArrayAdapter<string>(Context, Resource.Layout.config_cell, ViewModel.AccountNames.ToList());
                }
            });
            SetBinding(() => ViewModel.DisplayedTransactions, () =>
            {
                var transactions = ViewModel.DisplayedTransactions;
                // A new adapter is created on every change rather than the old one being updated.
                PaymentHistoryRecyclerView.SetAdapter(new PaymentHistoryAdapter(transactions));
                // An empty list hides the RecyclerView and shows the no-data text in its place;
                // one or more transactions do the opposite.
                PaymentHistoryRecyclerView.Visibility = transactions.Any() ? ViewStates.Visible : ViewStates.Gone;
                NoDataTextView.Visibility = transactions.Any() ? ViewStates.Gone : ViewStates.Visible;
            });
            SetBinding(() => ViewModel.CanShowMore, () =>
            {
                ShowMoreButton.Visibility = ViewModel.CanShowMore ? ViewStates.Visible : ViewStates.Gone;
            });
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            AccountSelectorSpinner.OnItemSelected(this, async (sender, args) =>
            {
                // args.Position indexes VehicleProgramIds, so that list must follow the same order
                // as the AccountNames given to the spinner.
                await ViewModel.UpdatePaymentsForVehicleProgram(ViewModel.VehicleProgramIds[args.Position]);
            });
            ShowMoreButton.OnClick(this, (sender, e) => ViewModel.Paginate());
        }
    }

    /// <summary>
    /// One PaymentHistoryCell per transaction, every other row shaded.
    /// </summary>
    public class PaymentHistoryAdapter : BaseRecyclerAdapter<View>
    {
        /// <summary>
        /// Keeps the list it was given, not a copy.
        /// </summary>
        private readonly List<MonetaryTransaction> _transactions;

        public PaymentHistoryAdapter(List<MonetaryTransaction> transactions)
        {
            _transactions = transactions;
        }

        public override int ItemCount => _transactions.Count;

        protected override BaseViewHolder CreateNewViewHolder(ViewGroup parent, int viewType)
        {
            // Each cell fills the list's width and is as tall as its content.
            var layoutParams = new RecyclerView.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            return new PaymentHistoryCellViewHolder(new PaymentHistoryCell(parent.Context) { LayoutParameters = layoutParams });
        }

        protected override void SetViewHolderData(BaseViewHolder holder, int position)
        {
            var cellHolder = (PaymentHistoryCellViewHolder)holder;
            cellHolder.StyleCell(_transactions[position]);
            // position % 2 == 1 passes true for rows 1, 3 and 5 and false for rows 0, 2 and 4, so
            // the flag alternates from row to row.
            cellHolder.SetBackgroundColor(position % 2 == 1);
        }
    }
}
