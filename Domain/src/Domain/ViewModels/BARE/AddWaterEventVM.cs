/*
 * Takes the water event type a user picks for an account and passes both on to the water event
 * summary screen. The account arrives as the navigation parameter and is kept in a field. Picking
 * a type bundles the account and the type into a WaterEventParam for the next screen.
 */
using Domain.Models.BARE;
using Domain.Models.NavigationParameters;
using Infrastructure.Enums.BARE;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using System.Threading.Tasks;

namespace Domain.ViewModels.BARE
{
    public class AddWaterEventVM : ScreenViewModelBase
    {
        private BareAccountSummary _accountSummary;
        private WaterEventType _waterEventType;

        public override Task ViewAppearing(object navParam)
        {
            // Any other parameter type leaves the stored account unchanged, so it may still be
            // null.
            if (navParam is BareAccountSummary account)
            {
                _accountSummary = account;
            }
            return base.ViewAppearing(navParam);
        }

        public void SetWaterEventTypeAndContinue(WaterEventType type)
        {
            _waterEventType = type;

            var param = new WaterEventParam
            {
                AccountSummary = _accountSummary,
                WaterEventType = _waterEventType
            };
            _navigationService.NavigateTo(ViewModelLocator.WaterEventSummary, param);
        }
    }
}
