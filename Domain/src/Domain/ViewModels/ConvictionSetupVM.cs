/*
 * Drives the conviction setup step of account onboarding for a device type passed in on
 * navigation. Choosing a state triggers LoadCounties, which fetches that state's counties into
 * Counties. SaveAndContinue either posts a new vehicle and conviction record, stores the returned
 * program id and moves onboarding on, or, when an existing reference code came with the navigation
 * parameter, only updates that account's reference code and returns to the dashboard. Services
 * come from the IoC container, except the app config, which is injected.
 */
using Domain.Models;
using Domain.Properties;
using Domain.Services;
using Domain.StaticData;
using GalaSoft.MvvmLight;
using Infrastructure.Enums;
using Mobile.Shared.Domain.Services;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Unity;
using Domain.Helpers;
using Domain.Utils;

namespace Domain.ViewModels
{
    public class ConvictionSetupVM : ScreenViewModelBase
    {

        protected IAppConfig _appConfig;
        /// <summary>
        /// Keyed by state abbreviation with the full name as the value, as the reverse lookups
        /// below rely on.
        /// </summary>
        private Dictionary<string, string> _states;
        protected OnboardingService _onboardingService;
        protected AccountService _accountService;
        protected DashboardService _dashboardService;
        private Guid _customerID;
        protected List<string> _counties;

        public ConvictionSetupVM(IAppConfig appConfig)
        {
            _states = StateData.States;
            // Ties county loading to the State property; the finalizer removes the same handler.
            State.PropertyChanged += LoadCounties;
            _accountService = IocContainer.GetContainer().Resolve<AccountService>();
            _onboardingService = IocContainer.GetContainer().Resolve<OnboardingService>();
            _dashboardService = IocContainer.GetContainer().Resolve<DashboardService>();
            _appConfig = appConfig;
        }

        public string ExistingReferenceCode { get; set; }

        public Guid ExistingAccountId { get; set; }

        public ConvictionVehicleInfo ConvictionVehicleInfo { get; set; } = new ConvictionVehicleInfo();

        public ValidatedProperty<string> State { get; } = new ValidatedProperty<string>(arg =>
        {
            return !string.IsNullOrWhiteSpace(arg);
        }, string.Empty);

        public ValidatedProperty<string> County { get; } = new ValidatedProperty<string>(arg =>
        {
            return !string.IsNullOrWhiteSpace(arg);
        }, string.Empty);

        public ValidatedProperty<bool> TermsAndConditionsAccepted { get; } = new ValidatedProperty<bool>(arg =>
        {
            return arg;
        }, false);

        ~ConvictionSetupVM()
        {
            State.PropertyChanged -= LoadCounties;
        }

        public virtual DeviceType DeviceType { get; private set; }

        public Guid CustomerID
        {
            get { return _customerID; }
        }

        public Dictionary<string, string> States
        {
            get { return _states; }
        }

        public bool IsValid => MobileScreenViewModelHelpers.RunValidation(ValidatedProperties);

        public string StateAbbreviation
        {
            // Reverse lookup from the selected name to its key. With no match, FirstOrDefault
            // yields a default pair whose Key is null, so the fallback returns empty text.
            get { return _states.FirstOrDefault(state => state.Value == State.Value).Key ?? string.Empty; }
        }

        public string CaseNumber { get; set; }

        public string TermsAndConditionsURL
        {
            get { return _appConfig.TermsAndConditionsURL; }
        }

        public List<string> Counties
        {
            get
            {
                return _counties;
            }
            private set
            {
                SetProperty(ref _counties, value);
            }
        }

        public async override Task ViewAppearing(object navParam)
        {
            await base.ViewAppearing(navParam);

            // A bare DeviceType starts a fresh setup. A RefrenceCodeUpdateModel also carries the
            // existing account and code, which switches SaveAndContinue to its update branch.
            // ExistingReferenceCode is an auto-property, so its change is raised by hand for the
            // view.
            if (navParam is DeviceType deviceType)
            {
                DeviceType = deviceType;
            }
            else if (navParam is RefrenceCodeUpdateModel model)
            {
                DeviceType = model.DeviceType;
                ExistingReferenceCode = model.Code;
                ExistingAccountId = model.AccountId;
                RaisePropertyChanged(() => ExistingReferenceCode);
            }

            AccountOnboardingNavigationHelper.NextPageBackButtonEnabled = false;

            // If neither parameter form supplied a device type other than None, the screen leaves
            // for the dashboard.
            if (DeviceType == DeviceType.None)
            {
                Cancel();
            }
        }

        public void Cancel()
        {
            _navigationService.NavigateTo(ViewModelLocator.Dashboard, true);
        }

        public virtual async Task SaveAndContinue()
        {
            try
            {
                // An empty code means a new setup. Nothing happens unless every validated property
                // passes, though the finally block still dismisses the HUD.
                if (string.IsNullOrEmpty(ExistingReferenceCode))
                {
                    if (IsValid)
                    {
                        _hudService.Show("");

                        _customerID = await _secureStorageService.GetCustomerId();
                        ConvictionVehicleInfo.CustomerId = CustomerID;
                        ConvictionVehicleInfo.TypeKey = DeviceType;
                        // OutlookMV and OutlookPro send the full state name as StateOfConviction;
                        // every other device type sends the abbreviation.
                        ConvictionVehicleInfo.Condition = new CustomerCondition()
                        {
                            CustomerId = CustomerID,
                            StateOfConviction = (DeviceType == DeviceType.OutlookMV || DeviceType == DeviceType.OutlookPro) ? State.Value : StateAbbreviation,
                            CountyOfConviction = County.Value,
                            CaseNumber = CaseNumber
                        };
                        var programId = await _onboardingService.SetDeviceInfo(ConvictionVehicleInfo).DataOrThrowAsync();

                        _hudService.Dismiss();

                        // The program id arrives as a string. new Guid throws FormatException on
                        // anything not in Guid form, which lands in the catch.
                        AccountOnboardingNavigationHelper.VehicleProgramID = new Guid(programId);
                        AccountOnboardingNavigationHelper.NavigateAccountOnboarding(DeviceType, false, false);
                        // Drops the cached account summary for this customer, since a device
                        // program was just added.
                        _dashboardService.InvalidateAccountSummaryCache(CustomerID);
                    }
                }
                else
                {
                    _hudService.Show("");

                    // This update branch skips validation and sends the reference code id held on
                    // ConvictionVehicleInfo.
                    await _accountService.UpdateReferenceCode(ExistingAccountId, ConvictionVehicleInfo.ReferenceCodeId);

                    _hudService.Dismiss();

                    _navigationService.NavigateTo(ViewModelLocator.Dashboard);
                }
            }
            catch (Exception ex)
            {
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok);
                ex.LogAndTrack();
            }
            finally
            {
                _hudService.Dismiss();
            }
        }

        protected string GetStateAbbreviation(string stateName)
        {
            // Unlike StateAbbreviation, this returns null when no state has the given name.
            return _states.FirstOrDefault(x => x.Value == stateName).Key;
        }

        /// <summary>
        /// Async void handler that runs on every State property change but only fetches once State
        /// holds non-whitespace text. Nothing awaits it, so failures become alerts here.
        /// </summary>
        public async void LoadCounties(Object sender, PropertyChangedEventArgs e)
        {
            try
            {
                if (State.IsValid)
                {
                    _hudService.Show("");

                    var response = await _onboardingService.GetCountiesByState(GetStateAbbreviation(State.Value));
                    _hudService.Dismiss();

                    if (response.Successful)
                    {
                        Counties = response.DataOrThrow;
                    }
                    else
                    {
                        _hudService.ShowAlert(ServiceCodeResolver.ToErrorString(response.ApiResponseCode), Resource.Ok);
                    }
                }
            }
            catch (Exception ex)
            {
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok);
                ex.LogAndTrack();
            }
        }
    }
}
