/*
 * Declares a portrait-only activity that hosts the contamination event summary fragment and its
 * view model through BaseToolbarActivity, with the toolbar back button turned on.
 */
using Android.App;
using Android.Content.PM;

using Domain.ViewModels.BARE;

namespace Droid.App.Activities.BARE.ContaminationEvents
{
    [Activity(Label = "ContaminationEventSummaryActivity", Theme = "@style/EvriLorTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ContaminationEventSummaryActivity : BaseToolbarActivity<ContaminationEventSummaryFragment, ContaminationEventSummaryVM>
    {
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            // Assigned ahead of base.OnCreate, so the value is already in place when the base
            // creation path runs.
            BackButtonEnabled = true;
            base.OnCreate(savedInstanceState);
        }
    }
}
