/*
 * Hosts the appointment-confirmation fragment in a portrait toolbar activity, takes its
 * back-button setting from the shared onboarding navigation helper, and turns off the navigation
 * drawer.
 */
using Android.App;
using Android.OS;
using Domain.Helpers;
using Domain.ViewModels;

namespace Droid.App.Activities.AccountOnboarding
{
    [Activity(
        Label = "ConfirmAppointmentActivity", 
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait,
        Theme = "@style/SmartStartTheme")]

    public class ConfirmAppointmentActivity : BaseToolbarActivity<ConfirmAppointmentFragment, AppointmentConfirmationVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Assigned before base.OnCreate, so the value is already set while the base activity
            // builds itself.
            BackButtonEnabled = AccountOnboardingNavigationHelper.BackButtonEnabled;
            base.OnCreate(savedInstanceState);
            DisableMenuNavDrawer();
        }
    }
}
