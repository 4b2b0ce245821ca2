/*
 * Shows the force-update screen with no back arrow and a locked drawer; BackButtonEnabled is set
 * before base.OnCreate because SetupToolbar reads it there.
 */
using Android.App;
using Android.OS;
using Android.Content.PM;

using Domain.ViewModels;


namespace Droid.App.Activities
{
    [Activity(Label = "ForceUpdateActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/EvriLorTheme")]
    public class ForceUpdateActivity : BaseToolbarActivity<ForceUpdateFragment, ForceUpdateVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            BackButtonEnabled = false;
            base.OnCreate(savedInstanceState);
            DisableMenuNavDrawer();
        }
    }
}
