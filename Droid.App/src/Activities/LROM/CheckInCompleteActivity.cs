/*
 * Portrait-only LROM activity that hosts CheckInCompleteFragment and builds its CheckInCompleteVM
 * with TestVmFactory, from the parameter the navigation service reads out of the Intent that
 * started this activity.
 */
using Android.App;
using Android.Content.PM;
using Domain.ViewModels;
using Domain.ViewModels.LROM;
using Mobile.Shared.Domain.ViewModels;

namespace Droid.App.Activities.LROM
{
    [Activity(
        Label = "CheckInCompleteActivity",
        ScreenOrientation = ScreenOrientation.Portrait,
        Theme = "@style/EvriLorTheme")]
    public class CheckInCompleteActivity :
        LROMBaseActivity<CheckInCompleteFragment, CheckInCompleteVM>
    {
        protected override ScreenViewModelBase CreateViewModel()
        {
            var vm = TestVmFactory.CreateCheckInCompleteVm(_navigationService.GetParameter(Intent));
            return vm;
        }
    }
}
