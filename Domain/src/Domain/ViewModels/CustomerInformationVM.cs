/*
 * Gathers optional onboarding details in bindable properties, fills them from the stored customer
 * record when the view appears, and saves them in Continue. Both loading and saving go through
 * AutoMapper, from the customer record onto this view model and from this view model to
 * CustomerUpdateDto, so property names must stay in line with those maps. The three phone fields
 * and the attorney email are ValidatedProperty values whose rules accept blank input. Continue
 * formats the phones, saves the customer, marks the step complete and only then advances; any
 * failure shows an alert and leaves the user on the screen. Skip advances without saving anything.
 */
using AutoMapper;
using Domain.Helpers;
using Domain.Models;
using Domain.Properties;
using Domain.Services;
using Domain.StaticData;
using Domain.Utils;
using Infrastructure.DTOs;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.IoC;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Unity;

namespace Domain.ViewModels
{
    /// <summary>
    /// Optional onboarding step for licence, residence, employer, relative and attorney details;
    /// Skip moves on without saving.
    /// </summary>
    public class CustomerInformationVM : ScreenViewModelBase
    {
        /// <summary>
        /// Resolved as field initializers, so both services exist before the constructor body runs
        /// and are ready for ViewAppearing, Continue and Skip.
        /// </summary>
        private readonly OnboardingService _onboardingService = IocContainer.GetContainer().Resolve<OnboardingService>();
        private readonly NavigationFlowService _navigationFlowService = IocContainer.GetContainer().Resolve<NavigationFlowService>();

        /// <summary>
        /// Filled from StateData.States in the constructor and returned unchanged through States.
        /// </summary>
        private Dictionary<string, string> _states;

        private string _driversLicense;
        private string _stateIssued;
        private string _yearsAtAddress;
        private string _nearestRelative;
        private string _employer;
        private DateTime? _employmentStartDate;
        private string _caseNumber;
        private string _attorneyFirstName;
        private string _attorneyLastName;

        /// <summary>
        /// Optional: blank passes. Otherwise 10 digits with optional brackets around the area code
        /// and '-', '.' or space separators, e.g. "(555) 123-4567" or "555.123.4567".
        /// </summary>
        public ValidatedProperty<string> NearestRelativePhone { get; } = new ValidatedProperty<string>(arg =>
        {
            // Each bracket is optional on its own, so "5551234567", "555-123-4567" and
            // "(555)1234567" all match; anything with other than 10 digits fails.
            var regex = new Regex(@"^\(?([0-9]{3})\)?[-. ]?([0-9]{3})[-. ]?([0-9]{4})$");
            // The initial value is null, and IsNullOrWhiteSpace returns true for it before Trim is
            // reached, so a null value never throws here.
            return string.IsNullOrWhiteSpace(arg) || regex.IsMatch(arg.Trim());
        }, null);

        /// <summary>
        /// Same pattern and blank-passes rule as NearestRelativePhone.
        /// </summary>
        public ValidatedProperty<string> EmployerPhone { get; } = new ValidatedProperty<string>(arg =>
        {
            var regex = new Regex(@"^\(?([0-9]{3})\)?[-. ]?([0-9]{3})[-. ]?([0-9]{4})$");
            return string.IsNullOrWhiteSpace(arg) || regex.IsMatch(arg.Trim());
        }, null);

        /// <summary>
        /// Same pattern again, written as a regular string, so each backslash is doubled.
        /// </summary>
        public ValidatedProperty<string> AttorneyPhoneNumber { get; } = new ValidatedProperty<string>(arg =>
        {
            var regex = new Regex("^\\(?([0-9]{3})\\)?[-. ]?([0-9]{3})[-. ]?([0-9]{4})$");
            return string.IsNullOrWhiteSpace(arg) || regex.IsMatch(arg.Trim());
        }, null);

        /// <summary>
        /// Optional like the phone fields; blank passes, otherwise the trimmed value must match the
        /// pattern.
        /// </summary>
        public ValidatedProperty<string> AttorneyEmail { get; } = new ValidatedProperty<string>(arg =>
        {
            var regex = new Regex("^[a-zA-Z0-9]+([-+.'_][a-zA-Z0-9]+)*@\\w+([-.][a-zA-Z0-9]+)*\\.[a-zA-Z0-9]+([-.][a-zA-Z0-9]+)*$");
            return string.IsNullOrWhiteSpace(arg) || regex.IsMatch(arg.Trim());
        }, null);

        public CustomerInformationVM()
        {
            _states = StateData.States;
        }

        public override async Task ViewAppearing(object navParam)
        {
            // The base call runs first, before the customer lookup and mapping.
            await base.ViewAppearing(navParam);
            // Prefills the form from the stored customer record; Data is read without a success
            // check.
            var customer = (await _onboardingService.GetCustomer((await _secureStorageService.GetCustomerId()).ToString())).Data;
            // Mapper.Map copies onto this instance by AutoMapper's configured mapping, so property
            // names here must stay in line with that map.
            Mapper.Map(customer, this);
        }

        public Dictionary<string, string> States
        {
            get { return _states; }
        }

        public Dictionary<string, string> ResidencyDurationOptions
        {
            get { return ResidenceDurationData.ResidencyDurations; }
        }

        public string DriversLicense
        {
            get { return _driversLicense; }
            set
            {
                SetProperty(ref _driversLicense, value);
            }
        }

        public string StateIssued
        {
            get { return _stateIssued; }
            set
            {
                SetProperty(ref _stateIssued, value);
            }
        }

        public string YearsAtAddress
        {
            get { return _yearsAtAddress; }
            set
            {
                SetProperty(ref _yearsAtAddress, value);
            }
        }

        public string NearestRelative
        {
            get { return _nearestRelative; }
            set
            {
                SetProperty(ref _nearestRelative, value);
            }
        }

        public string Employer
        {
            get { return _employer; }
            set
            {
                SetProperty(ref _employer, value);
            }
        }

        public DateTime? EmploymentStartDate
        {
            get { return _employmentStartDate; }
            set
            {
                SetProperty(ref _employmentStartDate, value);
            }
        }

        public string CaseNumber
        {
            get { return _caseNumber; }
            set
            {
                SetProperty(ref _caseNumber, value);
            }
        }

        public string AttorneyFirstName
        {
            get { return _attorneyFirstName; }
            set
            {
                SetProperty(ref _attorneyFirstName, value);
            }
        }

        public string AttorneyLastName
        {
            get { return _attorneyLastName; }
            set
            {
                SetProperty(ref _attorneyLastName, value);
            }
        }

        /// <summary>
        /// Each of the four rules shown here passes on blank input, so an untouched form is valid.
        /// </summary>
        public bool IsValid() => MobileScreenViewModelHelpers.RunValidation(ValidatedProperties);

        public void Skip()
        {
            // Passes this screen's key so the flow service can choose the following step. No data
            // is saved, and the step is not marked complete.
            _navigationFlowService.ContinueUserOnboardingFlow(Mobile.Shared.VelsaVio.Enums.ViewModelLocator.CustomerInformation);
        }

        public async Task Continue()
        {
            // Phones are normalised before mapping so the DTO receives the formatted form; null
            // values stay null.
            EmployerPhone.Value = EmployerPhone.Value?.FormatPhoneNumber();
            AttorneyPhoneNumber.Value = AttorneyPhoneNumber.Value?.FormatPhoneNumber();
            NearestRelativePhone.Value = NearestRelativePhone.Value?.FormatPhoneNumber();

            try
            {
                // The HUD opens after the phones are formatted. The finally block closes it on
                // every path.
                _hudService.Show(Resource.SavingInformation);

                // The customer id is set after mapping so the stored id always wins over anything
                // the map produced.
                CustomerUpdateDto customerDto = Mapper.Map<CustomerUpdateDto>(this);
                customerDto.CustomerId = await _secureStorageService.GetCustomerId();

                // Throws on failure, so the step is only marked complete after the customer data
                // was saved.
                await _onboardingService.SetCustomerInformation(customerDto).SuccessOrThrowAsync();

                // This runs only after the save above succeeded. If it throws, the customer data
                // is already stored, but the user sees an alert and stays on this screen.
                await _onboardingService.SetUserOnboardingStepsComplete(
                    new Shared.Domain.Models.UserOnboardingStatus() { CustomerInformationComplete = true },
                    await _secureStorageService.GetCustomerEmail()).SuccessOrThrowAsync();

                // Reached only when both the save and the step-complete call succeed.
                _navigationFlowService.ContinueUserOnboardingFlow(Mobile.Shared.VelsaVio.Enums.ViewModelLocator.CustomerInformation);
            }
            catch (Exception ex)
            {
                // The exception is logged before the alert is shown.
                ex.LogAndTrack();
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok);
            }
            finally { _hudService.Dismiss(); }
        }

        /// <summary>
        /// Only shows an explanatory alert and changes no state.
        /// </summary>
        public void ShowRelativeInfo()
        {
            _hudService.ShowAlert(Resource.WhyNearestRelative, Resource.Ok);
        }
    }
}
