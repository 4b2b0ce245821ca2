/*
 * Hosts the device management fragment in a toolbar activity with its back button enabled, and
 * adds nothing else to the base OnCreate.
 */
using Android.App;
using Android.Content.PM;
using Microsoft.AppCenter.Analytics;
using Android.Views;
using Android.OS;
using Domain.ViewModels.BARE;
using Android.Widget;

namespace Droid.App.Activities.BARE.DeviceManagement
{
    [Activity(Label = "BareDeviceManagementActivity", Theme = "@style/EvriLorTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class BareDeviceManagementActivity : BaseToolbarActivity<BareDeviceManagementFragment, BareDeviceManagementVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            BackButtonEnabled = true;
            base.OnCreate(savedInstanceState);
        }
    }
}
