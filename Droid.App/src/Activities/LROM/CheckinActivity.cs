/*
 * Hosts the check-in screen in portrait, building its CheckInVM from the navigation parameter
 * carried in the launching intent.
 */
using Android.App;
using Android.Content.PM;
using Domain.ViewModels;
using Droid.VelsaVio.Fragments;

namespace Droid.App.Activities.LROM
{
    [Activity(Label = "CheckinActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/EvriLorTheme")]
    public class CheckinActivity : LROMBaseActivity<CheckinFragment, CheckInVM>
    {
        /// <summary>
        /// Replaces default view-model creation so the factory receives the parameter read from
        /// Intent.
        /// </summary>
        protected override Mobile.Shared.Domain.ViewModels.ScreenViewModelBase CreateViewModel()
		{
			var vm = TestVmFactory.CreateCheckInVm(_navigationService.GetParameter(Intent));
			return vm;
		}
    }
}
