/*
 * Portrait onboarding activity that shows CustomerInformationFragment under a toolbar with no way
 * back out: the back button is disabled before the base setup runs, and the navigation drawer menu
 * is turned off after it.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Com.Lilarcor.Cheeseknife;
using Domain.ViewModels;
using Droid.VelsaVio.Helpers;
using Mobile.Shared.Domain.ViewModels;

namespace Droid.App.Activities.UserOnboarding
{
    [Activity(Label = "CustomerInformationActivity", Theme = "@style/EvriLorTheme",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class CustomerInformationActivity :
                BaseToolbarActivity<CustomerInformationFragment, CustomerInformationVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            BackButtonEnabled = false;
            base.OnCreate(savedInstanceState);
            DisableMenuNavDrawer();
        }
    }
}
