/*
 * Hosts the consumption history details fragment under a toolbar titled from the view model, with
 * a close icon in place of the usual up arrow. Both the hardware back key and the toolbar home
 * button go to the view model's navigation back to the consumption history.
 */
using AndroidX.RecyclerView.Widget;
using Android.App;
using Android.Content.PM;
using Android.Views;
using Microsoft.AppCenter.Analytics;
using Domain.ViewModels.BARE.ConsumptionHistory;
using Droid.VelsaVio.BaseRecyclerView;

namespace Droid.App.Activities.BARE.ConsumptionHistory.Details
{
    [Activity(Label = "ConsumptionHistoryDetailsActivity", Theme = "@style/EvriLorTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ConsumptionHistoryDetailsActivity : BaseToolbarActivity<ConsumptionHistoryDetailsFragment, ConsumptionHistoryDetailsVM>
    {
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            BackButtonEnabled = true;
            base.OnCreate(savedInstanceState);
            if (ViewModel is ConsumptionHistoryDetailsVM viewModel)
            {
                SetToolbarTitle(viewModel.Title);
            }
            SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.ic_close);
        }

        /// <summary>
        /// Base is not called, so the system never finishes the activity on its own; if ViewModel
        /// is not a ConsumptionHistoryDetailsVM, back does nothing.
        /// </summary>
        public override void OnBackPressed()
        {
            if (ViewModel is ConsumptionHistoryDetailsVM viewModel)
            {
                viewModel.NavigateToBareConsumptionHistory();
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
