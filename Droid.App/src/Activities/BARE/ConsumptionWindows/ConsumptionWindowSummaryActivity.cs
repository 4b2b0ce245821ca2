/*
 * Hosts the consumption window summary fragment under a toolbar with a back button. Both the back
 * key and the toolbar home button call the fragment view model's GoToBareAccountSummary instead of
 * the default back behaviour.
 */
using Android.App;
using Android.Content.PM;
using Microsoft.AppCenter.Analytics;
using Android.Views;
using Android.OS;
using Domain.ViewModels.BARE.ConsumptionWindows;

namespace Droid.App.Activities.BARE.ConsumptionWindows
{
    [Activity(Label = "ConsumptionWindowSummaryActivity", Theme = "@style/EvriLorTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ConsumptionWindowSummaryActivity : BaseToolbarActivity<ConsumptionWindowSummaryFragment, ConsumptionWindowSummaryVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            BackButtonEnabled = true;
            base.OnCreate(savedInstanceState);
        }

        public override void OnBackPressed()
        {
            // Reaches the view model through the content fragment rather than the activity; base
            // OnBackPressed is not called.
            var fragment = ContentFragment as ConsumptionWindowSummaryFragment;
            fragment.ViewModel.GoToBareAccountSummary();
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
