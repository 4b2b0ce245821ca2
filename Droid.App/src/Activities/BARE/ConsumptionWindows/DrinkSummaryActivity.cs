/*
 * Declares a portrait-only toolbar screen hosting DrinkSummaryFragment. It is typed to
 * ConsumptionEventSummaryVM rather than the ConsumptionEventBaseVM that the choice screens use.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Domain;
using Domain.ViewModels.BARE.ConsumptionWindows;

namespace Droid.App.Activities.BARE.ConsumptionWindows
{
    [Activity(Label = "DrinkSummaryActivity", Theme = "@style/EvriLorTheme", 
              ScreenOrientation = ScreenOrientation.Portrait)]
    public class DrinkSummaryActivity : BaseToolbarActivity<DrinkSummaryFragment, ConsumptionEventSummaryVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Set ahead of base.OnCreate so it is in place when that runs.
            BackButtonEnabled = true;

            base.OnCreate(savedInstanceState);
        }
    }
}
