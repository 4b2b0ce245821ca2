using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;

namespace Domain.ViewModels
{
    /// <summary>
    /// Entry choice between registering as an existing customer (asked next about the device) and
    /// starting new-user signup at the email screen.
    /// </summary>
    public class CheckExistingAccountVM : ScreenViewModelBase
    {
        public CheckExistingAccountVM()
        {
        }

        public void GoToExistingCustomer()
        {
            _navigationService.NavigateTo(ViewModelLocator.CheckDeviceInstalled);
        }

        public void GoToNewUser()
        {
            _navigationService.NavigateTo(ViewModelLocator.RegisterNewCustomer);
        }
    }
}
