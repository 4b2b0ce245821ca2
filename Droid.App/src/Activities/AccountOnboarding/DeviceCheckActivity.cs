/*
 * Hosts the device-check fragment with NewAccountSetupVM in a portrait toolbar activity that shows
 * a back button and turns off the navigation drawer menu once the base setup has run.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Domain.Utils;
using Domain.ViewModels;
using Droid.VelsaVio.Fragments;
using Microsoft.AppCenter.Analytics;

namespace Droid.App.Activities.AccountOnboarding
{
    [Activity(Label = "DeviceCheckActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/EvriLorTheme")]
    public class DeviceCheckActivity : BaseToolbarActivity<DeviceCheckFragment, NewAccountSetupVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            this.BackButtonEnabled = true;
            base.OnCreate(savedInstanceState);
            this.DisableMenuNavDrawer();
        }
    }
}
