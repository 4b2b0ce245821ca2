/*
 * Declares a portrait-only Android activity that hosts AutoPayFragment bound to AutoPayVM through
 * BaseToolbarActivity, and adds nothing to the base creation path.
 */
using Android.App;
using Android.Content.PM;
using Domain.ViewModels;

namespace Droid.App.Activities.AutoPay
{
    [Activity(Label = "AutoPayActivity", Theme = "@style/EvriLorTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AutoPayActivity : BaseToolbarActivity<AutoPayFragment, AutoPayVM>
    {
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }
}
