/*
 * Hosts ChangePasswordFragment with ChangePasswordVM in a portrait toolbar screen without a back
 * button.
 */
using Android.App;
using Android.Content.PM;

namespace Droid.App.Activities.ChangePassword
{
    [Activity(Theme = "@style/SmartStartTheme", ScreenOrientation = ScreenOrientation.Portrait, Label = "ChangePasswordActivity")]
    public class ChangePasswordActivity : BaseToolbarActivity<ChangePasswordFragment, Domain.ViewModels.ChangePasswordVM>
    {
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            // This is set before base.OnCreate, so the flag is already false while the base setup
            // runs.
            BackButtonEnabled = false;
            base.OnCreate(savedInstanceState);
        }
    }
}
