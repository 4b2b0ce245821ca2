/*
 * Hosts the appointment scheduling step of onboarding in a portrait toolbar activity pairing
 * ScheduleApppointmentFragment with ScheduleAppointmentVM. On creation it reads the back button
 * setting from AccountOnboardingNavigationHelper before the base setup, then disables the menu
 * navigation drawer.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Droid.VelsaVio.Activities;
using Domain.Helpers;
using Domain.ViewModels;

namespace Droid.App.Activities.AccountOnboarding
{
    [Activity(Label = "ScheduleAppointmentActivity", Theme = "@style/EvriLorTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ScheduleAppointmentActivity : BaseToolbarActivity<ScheduleApppointmentFragment, ScheduleAppointmentVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            BackButtonEnabled = AccountOnboardingNavigationHelper.BackButtonEnabled;

            base.OnCreate(savedInstanceState);

            DisableMenuNavDrawer();
        }
    }
}
