/*
 * Hosts the onboarding videos fragment and view model in a portrait toolbar activity that uses the
 * EvriLor theme, takes its back-button setting from the onboarding navigation helper and disables
 * the navigation drawer.
 */
namespace Droid.App.Activities.AccountOnboarding
{
    using Android.App;
    using Android.Content.PM;
    using Android.OS;

    using Domain.ViewModels;
    using Domain.Helpers;

    [Activity(
        Label = "OnboardingVideosActivity",
        ScreenOrientation = ScreenOrientation.Portrait,
        Theme = "@style/EvriLorTheme")]
    public class OnboardingVideosActivity : BaseToolbarActivity<OnboardingVideosFragment, OnboardingVideosVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            BackButtonEnabled = AccountOnboardingNavigationHelper.BackButtonEnabled;

            base.OnCreate(savedInstanceState);
            DisableMenuNavDrawer();
        }
    }
}
