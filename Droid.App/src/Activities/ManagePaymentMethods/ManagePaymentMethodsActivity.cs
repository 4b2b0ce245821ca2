/*
 * Portrait toolbar activity that hosts ManagePaymentMethodsFragment with a PaymentMethodsVM;
 * OnCreate adds nothing, so the base activity does all of the screen setup.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Domain;
using Domain.Models;
using Domain.ViewModels;
using Droid.VelsaVio.Fragments;

namespace Droid.App.Activities.ManagePaymentMethods
{
    [Activity(Label = "ManagePaymentMethodsActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/EvriLorTheme")]
    public class ManagePaymentMethodsActivity : BaseToolbarActivity<ManagePaymentMethodsFragment, PaymentMethodsVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }
}
