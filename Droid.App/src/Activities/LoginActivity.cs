/*
 * Hosts the login screen (LoginFragment with LoginVM) in portrait, and starts email verification
 * when the activity gets a new intent.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Domain.ViewModels;

namespace Droid.App.Activities
{
    [Activity(Label = "EvriLor",
        Theme = "@style/EvriLorTheme.Material",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class LoginActivity : BaseToolbarActivity<LoginFragment, LoginVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // On a restore from saved state the method returns early, so the drawer and action bar
            // calls run only on a fresh start.
            if (savedInstanceState != null)
            {
                return;
            }

            DisableMenuNavDrawer();
            SupportActionBar.Hide();
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);

            var viewModel = (LoginVM)ViewModel;
            // Verification runs only when the view model's login parameters carry a non-blank
            // email verification link; the task is not awaited, so OnNewIntent returns while it
            // runs.
            if (viewModel.LoginPageParams != null && !string.IsNullOrWhiteSpace(viewModel.LoginPageParams.EmailVerificationLink))
            {
                viewModel.VerifyEmailAddress().ConfigureAwait(false);
            }
        }
    }
}
