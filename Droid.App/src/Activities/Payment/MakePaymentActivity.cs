/*
 * Hosts the payment screen in a portrait-only activity, pairing MakePaymentFragment with
 * MakePaymentVM through the generic toolbar base class; OnCreate only defers to the base.
 */
using Android.App;
using Android.Content.PM;
using Domain.ViewModels;


namespace Droid.App.Activities.Payment
{
    [Activity(Label = "MakePaymentActivity"
    , Theme = "@style/EvriLorTheme"
    , ScreenOrientation = ScreenOrientation.Portrait)]
    public class MakePaymentActivity : BaseToolbarActivity<MakePaymentFragment, MakePaymentVM>
    {
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }
}
