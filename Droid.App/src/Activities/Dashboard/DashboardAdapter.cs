/*
 * Feeds the dashboard list with a header row at position 0, one row per account cell from the view
 * model, and a trailing row that shows either a loading indicator or an add-account entry. The
 * view type is picked from the position, a matching holder is inflated for each type, and data is
 * pushed into header and account holders when they are bound. The trailing row gets no data. View
 * model state is read live on every call, so the owner must notify the adapter after that state
 * changes.
 */
using System.Linq;
using Android.Views;
using Android.Widget;
using Droid.App.Activities.Dashboard.ViewHolders;
using Droid.VelsaVio.BaseRecyclerView;
using Domain.ViewModels;
using Mobile.Shared.VelsaVio.Helpers;

namespace Droid.App.Activities.Dashboard
{
    public class DashboardAdapter : BaseRecyclerAdapter<View>
    {
        private readonly DashboardVM ViewModel;

        private ObservableRangeCollection<AccountDetailsCellVM> AccountSummaries => ViewModel.AccountCells;
        /// <summary>
        /// These getters fall back to empty text or false when no view model was passed.
        /// </summary>
        private string FirstName => ViewModel == null ? "" : ViewModel.FirstName;
        private string LastName => ViewModel == null ? "" : ViewModel.LastName;
        private string ImageString => ViewModel == null ? "" : ViewModel.ImageAsString;
        private bool IsLoading => ViewModel != null && ViewModel.LoadingCachedData;
        
        
        public DashboardAdapter(DashboardVM viewModel)
        {
            ViewModel = viewModel;
        }

        /// <summary>
        /// Two rows beyond the accounts: with 3 accounts there are 5 rows, with the header at 0,
        /// accounts at 1 to 3 and the trailing row at 4.
        /// </summary>
        public override int ItemCount => AccountSummaries.Count + 2;

        public override int GetItemViewType(int position)
        {
            if (position == 0)
            {
                return (int)DashboardViewType.Header;
            }
            
            // (Count - 1) + 2 equals Count + 1, the last index; with 3 accounts that is 4.
            if (position == (AccountSummaries.Count() - 1) + 2)
            {
                // The trailing row's type follows IsLoading at the time of the query, so a change
                // in loading state only shows after the adapter is notified.
                return IsLoading ? (int)DashboardViewType.Loading : (int)DashboardViewType.AddAccount;
            }

            return (int)DashboardViewType.AccountSummary;
        }
        
        protected override BaseViewHolder CreateNewViewHolder(ViewGroup parent, int viewType)
        {
            if (viewType == (int)DashboardViewType.Header)
            {
                View headerView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_dashboard_header, parent, false);
                return new DashboardHeaderViewHolder(headerView);
            }
            
            if (viewType == (int)DashboardViewType.AddAccount || viewType == (int)DashboardViewType.Loading)
            {
                // Loading and add-account have separate view types, so a recycled holder always
                // matches the current state of the trailing row.
                if (viewType == (int)DashboardViewType.Loading)
                {
                    View loadingView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_dashboard_loading, parent, false);
                    return new DashboardLoadDataViewHolder(loadingView);
                }
                
                View addAccountView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_dashboard_add_account, parent, false);
                return new DashboardAddAccountViewHolder(addAccountView);
            }

            View accountSummaryItemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_dashboard_account_summary, parent, false);
            return new DashboardAccountSummaryViewHolder(accountSummaryItemView);
        }

        protected override void SetViewHolderData(BaseViewHolder holder, int position)
        {
            if (position == 0)
            {
                (holder as DashboardHeaderViewHolder).SetViewHolderData(FirstName, LastName, ImageString, IsLoading);
                return;
            }
            
            // The trailing row has no per-item data, so binding stops here.
            if (position == (AccountSummaries.Count() - 1) + 2)
            {
                return;
            }

            (holder as DashboardAccountSummaryViewHolder).ViewModel = AccountSummaries[position - 1];
        }
        
       /// <summary>
       /// Values are cast to int for view types.
       /// </summary>
       private enum DashboardViewType
        {
            /// <summary>
            /// Declaration order sets the ints used as view types: Header 0, AccountSummary 1,
            /// AddAccount 2, Loading 3.
            /// </summary>
            Header,
            AccountSummary,
            AddAccount,
            Loading
        }
    }
}
