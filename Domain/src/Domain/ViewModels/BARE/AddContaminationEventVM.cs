/*
 * Takes the contaminant type a user picks for an account and passes both on to the contamination
 * summary screen. The account arrives as the navigation parameter and is kept in a field. Picking
 * a type bundles the account and the type into a ContaminantEventParam for the next screen.
 */
using Domain.Models.BARE;
using Domain.Models.NavigationParameters;
using Infrastructure.Enums.BARE;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using System.Threading.Tasks;
using Unity;

namespace Domain.ViewModels.BARE
{
    public class AddContaminationEventVM : ScreenViewModelBase
    {
        private BareAccountSummary _accountSummary;
        private ContaminantType _contaminantType;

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
        public void SetContaminantTypeAndContinue(ContaminantType type)
        {
            _contaminantType = type;

            var param = new ContaminantEventParam
            {
                AccountSummary = _accountSummary,
                Contaminant = _contaminantType
            };
            _navigationService.NavigateTo(ViewModelLocator.ContaminationEventSummary, param);
        }
    }
}
