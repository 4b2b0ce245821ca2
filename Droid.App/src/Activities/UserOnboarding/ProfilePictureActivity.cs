/*
 * Hosts the profile picture fragment and view model in a toolbar activity with no back button or
 * navigation drawer.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Domain;
using Domain.ViewModels;

namespace Droid.App.Activities.UserOnboarding
{
    [Activity(Label = "ProfilePictureActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/SmartStartTheme")]
    public class ProfilePictureActivity : BaseToolbarActivity<ProfilePictureFragment, ProfilePictureVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Set before base.OnCreate, so base setup already runs with it false.
            BackButtonEnabled = false;
            base.OnCreate(savedInstanceState);

            DisableMenuNavDrawer();
        }
    }
}
