using Android.App;
using Android.Content.PM;
using Android.OS;

namespace Droid.App.Activities
{
    [Activity(Label = "Forgot Password", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/EvriLorTheme.Material")]
    public class ForgotPasswordActivity : BaseToolbarActivity<ForgotPasswordFragment, Domain.ViewModels.Login.ForgotPasswordVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Called after base.OnCreate, once the drawer layout has been found, so the drawer
            // locks closed.
            DisableMenuNavDrawer();

            SupportActionBar.Hide();
            // Set after the toolbar is built, so it only affects the home and back handling later,
            // not the indicator icon.
            BackButtonEnabled = false;
        }
    }
}
