/*
 * Hosts the account summary fragment and its view model in a toolbar screen, and sends both the
 * hardware back button and the toolbar's up arrow to the dashboard through the fragment's view
 * model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Domain.ViewModels.BARE;

namespace Droid.App.Activities.BARE
{
    [Activity(Label = "BareAccountSummaryActivity", Theme = "@style/EvriLorTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class BareAccountSummaryActivity : BaseToolbarActivity<BareAccountSummaryFragment, BareAccountSummaryVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            BackButtonEnabled = true;
           
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Does not call base.OnBackPressed, so the default behaviour is replaced by the view
        /// model's dashboard navigation.
        /// </summary>
        public override void OnBackPressed()
        {
            var fragment = ContentFragment as BareAccountSummaryFragment;
            fragment.ViewModel.NavigateToDashboard();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The up arrow reuses the back path, and the base handler still runs afterwards with
            // the same item.
            if (item.ItemId == Android.Resource.Id.Home)
                OnBackPressed();
            return base.OnOptionsItemSelected(item);
        }
    }
}
