/*
 * Portrait activity that shows ConvictionVehicleInfoFragment through BaseToolbarActivity, typed
 * with IgnitionInterlockConvictionVehicleInfoVM.
 */
using Android.App;
using Android.OS;

using Domain;
using Domain.Helpers;
using Domain.ViewModels;

namespace Droid.App.Activities.AccountOnboarding
{
    [Activity(Label = "ConvictionVehicleInfoActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Theme = "@style/EvriLorTheme")]
    public class ConvictionVehicleInfoActivity : BaseToolbarActivity<ConvictionVehicleInfoFragment, IgnitionInterlockConvictionVehicleInfoVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Assigned before base.OnCreate runs. The value comes from the shared onboarding
            // helper instead of being fixed at true.
            BackButtonEnabled = AccountOnboardingNavigationHelper.BackButtonEnabled;

            base.OnCreate(savedInstanceState);
            // Runs after base.OnCreate, so the nav drawer cannot be reached from this screen.
            DisableMenuNavDrawer();
        }
    }
}
