using Domain.Helpers;
using Domain.Models;
using Domain.Models.NavigationParameters;
using Domain.Services;
using Domain.Utils;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Domain.ViewModels.BARE
{
    /// <summary>
    /// Lists the devices linked to an account and starts the device swap flow.
    /// </summary>
    public class BareDeviceManagementVM : ScreenViewModelBase
    {
        private BareService _bareService;
        private DeviceService _evriLorDeviceService;

        /// <summary>
        /// Stored AccountSummary
        /// </summary>
        private AccountSummary _accountSummary { get; set; }

        /// <summary>
        /// Stored UnitAssociations for the account
        /// </summary>
        public List<UnitAssociation> UnitAssociations { get; set; }

        public BareDeviceManagementVM(DeviceService deviceService, BareService bareService)
        {
            _bareService = bareService;
            _evriLorDeviceService = deviceService;
        }

        /// <summary>
        /// Get associated devices on Appearing
        /// </summary>
        /// <param name="navParam"></param>
        public async override Task ViewAppearing(object navParam)
        {
            // Devices load only for an AccountSummary parameter. Any other parameter goes straight
            // to the base handler.
            if (navParam is AccountSummary)
            {
                try
                {
                    //grab all devices for the account
                    _accountSummary = navParam as AccountSummary;
                    // DataOrThrow throws on a failed response. The catch below then shows a
                    // generic error and returns to the account summary.
                    UnitAssociations = (await _evriLorDeviceService.GetAllUnitAssociations(_accountSummary.AccountId)).DataOrThrow.ToList();
                    RaisePropertyChangedOnMainThread(nameof(UnitAssociations));

                    //should never be empty, we should always have at least the FRK in there
                    if (UnitAssociations == null || UnitAssociations.Any() == false)
                    {
                        _hudService.ShowAlert(Resource.NoDevicesAssociated, Resource.Ok, () => _navigationService.NavigateTo(ViewModelLocator.BareViewAccount, _accountSummary));
                    }
                }
                catch (Exception e)
                {
                    e.LogAndTrack();
                    _hudService.ShowAlert(Resource.UnknownError, Resource.Ok, () => _navigationService.NavigateTo(ViewModelLocator.BareViewAccount, _accountSummary));
                }
            }

            base.ViewAppearing(navParam);
        }

        /// <summary>
        /// Action when user taps change device button
        /// </summary>
        public void ChangeDeviceAction()
        {
            AddNewDevice();
        }

        /// <summary>
        /// Navigates to swap device page
        /// </summary>
        private async Task AddNewDevice()
        {
            // Onboarding navigation is set up for this account before the swap page opens, and the
            // account is carried in SwapDeviceParameter.
            await AccountOnboardingNavigationHelper.Initialize(_accountSummary.AccountId);
            var navParams = new SwapDeviceParameter
            {
                AccountSummary = _accountSummary
            };
            _navigationService.NavigateTo(ViewModelLocator.BareRegister, navParams);
        }
    }
}
