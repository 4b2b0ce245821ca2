/*
 * Builds a portrait-only registration screen that hosts CheckExistingCustomerFragment with a
 * CheckExistingAccountVM, shows a back button and turns off the navigation drawer.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Domain.ViewModels;

namespace Droid.App.Activities
{
    [Activity(Label = "CheckExistingCustomerActivity",
        Theme = "@style/EvriLorTheme",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class CheckExistingCustomerActivity : BaseToolbarActivity<CheckExistingCustomerFragment, CheckExistingAccountVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Set before base.OnCreate so the flag already holds when the base activity runs its
            // setup.
            BackButtonEnabled = true;

            base.OnCreate(savedInstanceState);

            DisableMenuNavDrawer();
        }
    }
}
