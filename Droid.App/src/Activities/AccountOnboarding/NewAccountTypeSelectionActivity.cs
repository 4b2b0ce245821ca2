using Android.App;
using Android.OS;

using Domain;
using Domain.ViewModels;

namespace Droid.App.Activities.AccountOnboarding
{
    /// <summary>
    /// First account-setup step, asking which kind of device the client has.
    /// </summary>
    [Activity(Label = "NewAccountTypeSelectionActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Theme = "@style/EvriLorTheme")]
    public class NewAccountTypeSelectionActivity : BaseToolbarActivity<NewAccountTypeSelectionFragment, NewAccountSetupVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // BackButtonEnabled is set before base.OnCreate so the toolbar is built with the back
            // button.
            BackButtonEnabled = true;

            base.OnCreate(savedInstanceState);

            // We don't want users to be able to access the nav menu from this screen.
            DisableMenuNavDrawer();
        }
    }
}
