/*
 * Portrait activity that hosts CheckoutFragment with a CheckoutVM and turns on the toolbar back
 * button.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Domain.ViewModels.Store;

namespace Droid.App.Activities.Store
{
    [Activity(Label = "CheckoutActivity", Theme = "@style/EvriLorTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class CheckoutActivity : BaseToolbarActivity<CheckoutFragment, CheckoutVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Set before base.OnCreate, so the base setup already sees it.
            this.BackButtonEnabled = true;
            base.OnCreate(savedInstanceState);
        }
    }
}
