/*
 * Hosts the water event type picker as a toolbar activity with the back button enabled, pairing
 * AddWaterEventFragment with AddWaterEventVM through its base class.
 */
using Android.App;
using Domain.ViewModels.BARE;
using Android.Content.PM;

namespace Droid.App.Activities.BARE.WaterEvents
{
    [Activity(Label = "AddWaterEventActivity", Theme = "@style/EvriLorTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AddWaterEventActivity : BaseToolbarActivity<AddWaterEventFragment, AddWaterEventVM>
    {
        #region Lifecycle events

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            BackButtonEnabled = true;
            base.OnCreate(savedInstanceState);
        }

        #endregion
    }
}
