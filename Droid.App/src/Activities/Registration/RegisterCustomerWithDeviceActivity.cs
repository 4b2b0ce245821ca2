/*
 * Hosts RegisterCustomerWithDeviceFragment with an ExistingCustomerWithDeviceVM in a
 * portrait-locked toolbar activity.
 */
using Android.App;
using Android.Content.PM;

namespace Droid.App.Activities.Registration
{
    [Activity(Label = "RegisterCustomerWithDeviceActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/EvriLorTheme")]
    public class RegisterCustomerWithDeviceActivity : BaseToolbarActivity<RegisterCustomerWithDeviceFragment, Domain.ViewModels.ExistingCustomerWithDeviceVM>
    {
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            // The back button is enabled before base.OnCreate runs, and the drawer is disabled
            // after it.
            BackButtonEnabled = true;
            base.OnCreate(savedInstanceState);
            DisableMenuNavDrawer();
        }
    }
}
