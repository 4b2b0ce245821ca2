/*
 * Hosts the referral information fragment and ReferralVM in a portrait-locked toolbar screen with
 * back navigation off. BackButtonEnabled is cleared before base.OnCreate, and the menu navigation
 * drawer is disabled after it, once the base setup has run.
 */
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Domain.Models;
using Domain.ViewModels;
using Droid.App.Utils;
using Droid.VelsaVio.Activities;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using VelsaVio.Helpers;
using static Com.Lilarcor.Cheeseknife.Cheeseknife;
using Android.Content.PM;
using System.Linq.Expressions;


namespace Droid.App.Activities.UserOnboarding
{
    [Activity(Label = "ReferralInformationActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/SmartStartTheme")]
    public class ReferralInformationActivity : BaseToolbarActivity<ReferralInformationFragment, ReferralVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            BackButtonEnabled = false;
            base.OnCreate(savedInstanceState);
            DisableMenuNavDrawer();
        }
    }
}
