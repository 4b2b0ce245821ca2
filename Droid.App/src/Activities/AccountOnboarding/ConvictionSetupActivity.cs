/*
 * Hosts the conviction setup screen in a portrait toolbar activity that pairs
 * ConvictionSetupFragment with ConvictionSetupVM. On creation it takes the back button setting
 * from AccountOnboardingNavigationHelper before running the base setup, then disables the menu
 * navigation drawer.
 */
using Android.Content.PM;
using Android.OS;
using Droid.VelsaVio.Activities;
using Domain.Helpers;
using Domain.ViewModels;

namespace Droid.App.Activities.AccountOnboarding
{
    [Android.App.Activity(Label = "ConvictionSetupActivity", Theme = "@style/EvriLorTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ConvictionSetupActivity : BaseToolbarActivity<ConvictionSetupFragment, ConvictionSetupVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            BackButtonEnabled = AccountOnboardingNavigationHelper.BackButtonEnabled;

            base.OnCreate(savedInstanceState);

            DisableMenuNavDrawer();
        }
    }
}
