/*
 * Hosts the registration screen as a portrait activity with a toolbar back button.
 * BackButtonEnabled is set before base.OnCreate, and the navigation drawer menu is disabled after
 * it.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Config;
using Domain.ViewModels;

namespace Droid.App.Activities.Registration
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, Label = "RegisterNewCustomerActivity",
        Theme = "@style/EvriLorTheme")]
    public class RegisterNewCustomerActivity : BaseToolbarActivity<RegisterNewCustomerFragment, NewUserVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            BackButtonEnabled = true;
            base.OnCreate(savedInstanceState);
            DisableMenuNavDrawer();
        }
    };
}
