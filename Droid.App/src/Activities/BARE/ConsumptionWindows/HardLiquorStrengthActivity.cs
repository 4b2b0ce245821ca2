/*
 * Declares a portrait-only toolbar screen that hosts HardLiquorStrengthFragment, typed to a
 * ConsumptionEventBaseVM.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Domain;
using Domain.ViewModels.BARE.ConsumptionWindows;

namespace Droid.App.Activities.BARE.ConsumptionWindows
{
    [Activity(Label = "HardLiquorStrengthActivity", Theme = "@style/EvriLorTheme", 
              ScreenOrientation = ScreenOrientation.Portrait)]
    public class HardLiquorStrengthActivity : BaseToolbarActivity<HardLiquorStrengthFragment, ConsumptionEventBaseVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Assigned before base.OnCreate, so the flag is already set when the base creation
            // code runs.
            BackButtonEnabled = true;
            base.OnCreate(savedInstanceState);
        }
    }
}
