/*
 * Shows the payment confirmation fragment with its view model in a portrait-locked toolbar screen,
 * turning back navigation off by clearing BackButtonEnabled before base.OnCreate runs the shared
 * setup.
 */
using Android.App;
using Android.OS;
using Domain.ViewModels;
using Droid.VelsaVio.Activities;
using Android.Views;
using Android.Widget;
using Domain;
using Com.Lilarcor.Cheeseknife;
using Android.Content.PM;


namespace Droid.App.Activities.Payment
{
    [Activity(Label = "PaymentConfirmationActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/SmartStartTheme")]
    public class PaymentConfirmationActivity : BaseToolbarActivity<PaymentConfirmationFragment, PaymentConfirmationVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            BackButtonEnabled = false;
            base.OnCreate(savedInstanceState);
            
        }

    }
}
