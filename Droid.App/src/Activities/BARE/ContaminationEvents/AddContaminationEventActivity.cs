/*
 * Hosts the form for adding a contamination event in a portrait toolbar activity, with its
 * fragment and view model supplied through the base class's type arguments.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.AppCompat.App;
using Domain.ViewModels.BARE;

namespace Droid.App.Activities.BARE.ContaminationEvents
{
    [Activity(Label = "AddContaminationEventActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/EvriLorTheme")]
    public class AddContaminationEventActivity : BaseToolbarActivity<AddContaminationEventFragment, AddContaminationEventVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The flag is set before the base OnCreate runs so the toolbar is built with its back
            // button.
            BackButtonEnabled = true;
            base.OnCreate(savedInstanceState);
        }
    }
}
