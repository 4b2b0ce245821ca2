/*
 * Drives the drink-entry steps of a consumption event, with each step screen sharing this base. A
 * ConsumptionEventParam arrives when the view appears. Picking a drink type, strength or volume
 * writes to that param's Request, and that choice decides which screen gets the param next. A
 * param must have been received before any setter runs, because Request is read through it.
 */
using Domain.Models.BARE;
using Domain.Models.BARE.ConsumptionWindows;
using Domain.Models.NavigationParameters;
using Infrastructure.Enums.BARE;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using System.Threading.Tasks;

namespace Domain.ViewModels.BARE.ConsumptionWindows
{
    /// <summary>
    /// ViewModel for ConsumptionEventsDrinkType page
    /// </summary>
    public class ConsumptionEventBaseVM : ScreenViewModelBase
    {
        protected ConsumptionEventParam ConsumptionEventParam;
        /// <summary>
        /// Both properties read through the stored param, so they are null until ViewAppearing has
        /// received one.
        /// </summary>
        protected BareAccountSummary _accountSummary => ConsumptionEventParam?.AccountSummary;
        public ConsumptionEventCreateRequest Request => ConsumptionEventParam?.Request;

        public ConsumptionEventBaseVM()
        {

        }

        /// <summary>
        /// Called when the user navigates to the associated view
        /// </summary>
        /// <param name="navParam">data from VM prior to the navigation navigate to</param>
        /// <returns>a Task</returns>
        public async override Task ViewAppearing(object navParam)
        {
            // The HUD stays up while the base appearing logic runs and is dismissed after it
            // completes.
            _hudService.Show("");
            if (navParam is ConsumptionEventParam)
            {
                ConsumptionEventParam = navParam as ConsumptionEventParam;
            }
            await base.ViewAppearing(navParam);
            _hudService.Dismiss();
        }

        public void SetDrinkType(DrinkTypes type)
        {
            Request.DrinkType = (int)type;
            // A new type resets volume and strength to NA so values from an earlier type don't
            // remain. Setting NA only stores the value, so these calls don't navigate.
            SetDrinkVolume(DrinkVolume.NA);
            SetDrinkStrength(DrinkStrength.NA);
            // Wine skips the strength step and goes straight to the summary. A type not listed
            // here stays on the current screen.
            switch (type)
            {
                case DrinkTypes.Beer:
                    _navigationService.NavigateTo(ViewModelLocator.BeerWine, ConsumptionEventParam);
                    break;
                case DrinkTypes.Cocktail:
                    _navigationService.NavigateTo(ViewModelLocator.MixedDrinks, ConsumptionEventParam);
                    break;
                case DrinkTypes.Wine:
                    _navigationService.NavigateTo(ViewModelLocator.DrinkSummary, ConsumptionEventParam);
                    break;
                case DrinkTypes.HardLiquor:
                    _navigationService.NavigateTo(ViewModelLocator.DistilledAlcohol, ConsumptionEventParam);
                    break;
                default: break;
            }
        }

        public void SetDrinkStrength(DrinkStrength strength)
        {
            Request.DrinkStrength = (int)strength;
            // NA only records the value, which lets SetDrinkType reset strength without moving on.
            // Beer needs one more screen, cocktail and hard liquor finish at the summary, and any
            // other type stays put.
            if (strength != DrinkStrength.NA)
            {
                switch ((DrinkTypes)Request.DrinkType)
                {
                    case DrinkTypes.Beer:
                        //go to beer volume choice
                        _navigationService.NavigateTo(ViewModelLocator.MixedDrinksEntry, ConsumptionEventParam);
                        break;
                    case DrinkTypes.Cocktail:
                    case DrinkTypes.HardLiquor:
                        //go to the summary
                        _navigationService.NavigateTo(ViewModelLocator.DrinkSummary, ConsumptionEventParam);
                        break;
                    default: break;
                }
            }
        }

        public void SetDrinkVolume(DrinkVolume volume)
        {
            Request.DrinkVolume = (int)volume;
            // Any real volume completes the entry and opens the summary. NA is stored without
            // navigating.
            if (volume != DrinkVolume.NA)
            {
                _navigationService.NavigateTo(ViewModelLocator.DrinkSummary, ConsumptionEventParam);
            }
        }
    }
}
