/*
 * Hosts the customer-details fragment and its BareCustomerDetailsVM in a portrait toolbar
 * activity, and fills in the toolbar's title, background colour and title colour before the base
 * activity is created.
 */
using Android.App;
using Android.Content.PM;
using Android.Nfc;
using Android.OS;
using Android.Widget;
using Domain;
using Domain.Utils;
using Domain.ViewModels.BARE;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Microsoft.AppCenter.Analytics;
using Mobile.Shared.Domain.Resources;

namespace Droid.App.Activities.AccountOnboarding
{
    [Activity(Label = "BARECustomerDetailsActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/EvriLorTheme")]
    public class BARECustomerDetailsActivity : BaseToolbarActivity<BARECustomerDetailsFragment, BareCustomerDetailsVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Title and colours are assigned ahead of base.OnCreate; keep any new toolbar settings
            // above that call, in the same order.
            NavigationTitle = Domain.Resource.CustomerDetails;
            NavigationToolbarColor = SharedColors.BackgroundBlue.ToDroidColor();
            NavigationTitleColor = SharedColors.BackgroundGrey.ToDroidColor();
            base.OnCreate(savedInstanceState);
        }
    }
}
