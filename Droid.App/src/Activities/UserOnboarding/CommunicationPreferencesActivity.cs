/*
 * Hosts the communication preferences fragment and view model in a toolbar activity with no back
 * button or navigation drawer.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Domain;
using Domain.ViewModels;

namespace Droid.App.Activities.UserOnboarding
{
    [Activity(Label = "CommunicationPreferencesActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/SmartStartTheme")]
    public class CommunicationPreferencesActivity : BaseToolbarActivity<CommunicationPreferencesFragment, CommunicationPreferencesVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Cleared before base.OnCreate runs, so base setup already sees it off.
            BackButtonEnabled = false;
            base.OnCreate(savedInstanceState);

            DisableMenuNavDrawer();
        }
    }
}
