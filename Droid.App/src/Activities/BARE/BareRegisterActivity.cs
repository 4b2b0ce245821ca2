/*
 * Hosts the device activation screen in a portrait-only toolbar activity. It shows
 * BareRegisterFragment, backed by BareDeviceActivationVM, and sets the toolbar title and colors.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Droid.VelsaVio.Helpers;
using Domain.ViewModels.BARE;
using Mobile.Shared.Domain.Resources;
using Resource = Domain.Resource;

namespace Droid.App.Activities.BARE
{
    [Activity(Label = "BareRegisterActivity", Theme = "@style/SmartStartTheme",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class BareRegisterActivity : BaseToolbarActivity<BareRegisterFragment, BareDeviceActivationVM>
    {
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
                    // The title and colors are set before base.OnCreate, so they are already in
                    // place when the base class builds the toolbar.
                    NavigationTitle = Domain.Resource.BareDeviceActivation;
                    NavigationToolbarColor = SharedColors.BackgroundBlue.ToDroidColor();
                    NavigationTitleColor = SharedColors.BackgroundGrey.ToDroidColor();
            base.OnCreate(savedInstanceState);
        }
    }
}
