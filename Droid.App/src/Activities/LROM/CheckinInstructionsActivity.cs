/*
 * Hosts the check-in instructions screen, creating its CheckInInstructionsVM from the navigation
 * parameter in the launching intent.
 */
using Android.App;
using Android.Content.PM;
using Domain.ViewModels;
using Domain.ViewModels.LROM;
using Droid.VelsaVio.Fragments;

namespace Droid.App.Activities.LROM
{
    [Activity(Label = "CheckinInstructionsActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/EvriLorTheme")]
	public class CheckinInstructionsActivity : LROMBaseActivity<CheckinInstructionsFragment, CheckInInstructionsVM>
	{
		/// <summary>
		/// The factory decides the concrete instructions view model from the intent parameter.
		/// </summary>
		protected override Mobile.Shared.Domain.ViewModels.ScreenViewModelBase CreateViewModel()
		{
			var vm = TestVmFactory.CreateCheckInInstructionsVm(_navigationService.GetParameter(Intent));
			return vm;
		}
    }
}
