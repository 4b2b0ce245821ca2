/*
 * Hosts ProfileFragment with ProfileVM in a portrait toolbar screen; OnCreate adds nothing, so
 * BackButtonEnabled stays as the base leaves it.
 */
using Android.App;
using Android.Content.PM;

namespace Droid.App.Activities.Profile
{
    [Activity(Theme = "@style/SmartStartTheme", ScreenOrientation = ScreenOrientation.Portrait, Label = "ProfileActivity")]
    public class ProfileActivity : BaseToolbarActivity<ProfileFragment, Domain.ViewModels.ProfileVM>
    {
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }
}
