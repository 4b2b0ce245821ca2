/*
 * Screen view model with no state or behavior of its own; everything comes from
 * ScreenViewModelBase.
 */
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.Domain.Services;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.IoC;
using Domain;

namespace Domain.ViewModels
{
    public class InHomeConvictionVehicleInfoVM : ScreenViewModelBase
    {
        public InHomeConvictionVehicleInfoVM()
        {
        }
    }
}
