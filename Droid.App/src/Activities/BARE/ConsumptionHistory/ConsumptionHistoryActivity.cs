/*
 * Hosts the consumption history list in a portrait toolbar activity with a back button. Both
 * hardware back and toolbar Home return to the account summary through the view model, instead of
 * finishing the activity.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Droid.VelsaVio.Activities;
using Domain.ViewModels.BARE.ConsumptionHistory;

namespace Droid.App.Activities.BARE.ConsumptionHistory
{
    [Activity(Label = "ConsumptionHistoryActivity", Theme = "@style/SmartStartTheme",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class ConsumptionHistoryActivity : BaseToolbarActivity<ConsumptionHistoryFragment, ConsumptionHistoryVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Set before base.OnCreate so the base sees it while it builds the toolbar.
            BackButtonEnabled = true;
            base.OnCreate(savedInstanceState);
            if (ViewModel is ConsumptionHistoryVM viewModel)
                SetToolbarTitle(viewModel.Title);
        }

        /// <summary>
        /// Base is not called, so back does not finish the activity here. Leaving the screen
        /// depends entirely on NavigateToBareAccountSummary, and with a view model of another type,
        /// back does nothing.
        /// </summary>
        public override void OnBackPressed()
        {
            if (ViewModel is ConsumptionHistoryVM viewModel)
            {
                viewModel.NavigateToBareAccountSummary();
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Home is the toolbar's up arrow. It takes the same path as hardware back, and the
            // base result is still returned.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
