/*
 * Hosts the list of contamination events in a portrait toolbar activity, and sends both the
 * hardware back key and the toolbar's home arrow to the account summary.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using AndroidX.AppCompat.App;
using Domain.ViewModels.BARE;

namespace Droid.App.Activities.BARE.ContaminationEvents
{
    [Activity(Label = "ContaminationEventsActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/EvriLorTheme")]
    public class ContaminationEventsActivity : BaseToolbarActivity<ContaminationEventsFragment, ContaminationEventsVM>
    {
        /// <summary>
        /// The base OnBackPressed is not called, so back does not just finish this screen; the view
        /// model decides where to go instead.
        /// </summary>
        public override void OnBackPressed()
        {
            (ViewModel as ContaminationEventsVM)?.GoToBareAccountSummary();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // After the home item is handled, the call still falls through to the base handler,
            // whose result is returned.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
            }

            return base.OnOptionsItemSelected(item);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            BackButtonEnabled = true;
            base.OnCreate(savedInstanceState);
        }
    }
}
