/*
 * Offers an existing customer two registration paths, navigating either to registration with a
 * device or without one.
 */
using Infrastructure.Enums;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;

namespace Domain.ViewModels
{
    public class ExistingCustomerVM : ScreenViewModelBase
    {
        public ExistingCustomerVM()
        {

        }

        public void GoToExistingCustomerWithDevice()
        {
            _navigationService.NavigateTo(ViewModelLocator.RegisterCustomerWithDevice);
        }

        public void GoToExistingCustomerWithoutDevice()
        {
            _navigationService.NavigateTo(ViewModelLocator.RegisterCustomerWithoutDevice);
        }
    }
}
