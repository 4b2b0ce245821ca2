using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.AppCompat.App;
using Domain.ViewModels.BARE;

namespace Droid.App.Activities.BARE.WaterEvents
{
    /// <summary>
    /// Portrait-only screen for reviewing a water event before it is logged.
    /// </summary>
    [Activity(Label = "WaterEventSummaryActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/EvriLorTheme")]
    public class WaterEventSummaryActivity : BaseToolbarActivity<WaterEventSummaryFragment, WaterEventSummaryVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Set before base.OnCreate so the toolbar is built with the back button shown.
            BackButtonEnabled = true;
            base.OnCreate(savedInstanceState);
        }
    }
}
