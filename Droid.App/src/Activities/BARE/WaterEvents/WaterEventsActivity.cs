/*
 * Hosts the water event history screen and sends every back action, hardware or toolbar, to the
 * view model's account summary navigation instead of the default finish.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Domain.ViewModels;
using Domain.ViewModels.BARE;
using Infrastructure.Enums.BARE;
using NLog;
using Droid.App.Activities.BARE.ConsumptionHistory;
using Mobile.Shared.Domain;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;

namespace Droid.App.Activities.BARE.WaterEvents
{
    [Activity(Label = "WaterEventsActivity", Theme = "@style/EvriLorTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class WaterEventsActivity : BaseToolbarActivity<WaterEventsFragment, WaterEventsVM>
    {
        #region UI Events
        public override void OnBackPressed()
        {
            var viewModel = ViewModel as WaterEventsVM;
            // base.OnBackPressed is not called, so the activity does not close itself here; if the
            // view model is not a WaterEventsVM, back does nothing.
            viewModel?.GoToBareAccountSummary();
        }
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The toolbar's up arrow reports Android's Home id. It goes through OnBackPressed so
            // both back paths behave alike, and the base handler still runs afterwards.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
            }
            return base.OnOptionsItemSelected(item);
        }
        #endregion

        #region Lifecycle events

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            BackButtonEnabled = true;
            base.OnCreate(savedInstanceState);
        }

        #endregion
    }


}
