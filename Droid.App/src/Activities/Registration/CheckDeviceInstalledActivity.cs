/*
 * Hosts CheckDeviceInstalledFragment with an ExistingCustomerVM in a portrait toolbar screen that
 * has a back button and no navigation drawer.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Domain.ViewModels;

namespace Droid.App.Activities.Registration
{
    [Activity(Label = "CheckDeviceInstalledActivity",
        Theme = "@style/EvriLorTheme",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class CheckDeviceInstalledActivity : BaseToolbarActivity<CheckDeviceInstalledFragment, ExistingCustomerVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Set before base.OnCreate runs, not after.
            BackButtonEnabled = true;

            base.OnCreate(savedInstanceState);

            // The drawer is turned off only after the base setup has finished.
            DisableMenuNavDrawer();
        }
    }
}
