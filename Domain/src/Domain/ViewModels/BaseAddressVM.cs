/*
 * Holds a postal-address form: required street, city, state, zip and country fields, an optional
 * second line, and state and country lists from static data. SetAddressViewShouldValidate switches
 * the required validators on or off together, so screens can skip the address when it is not used.
 * CountryISOCode derives the ISO code for the chosen country from a static table.
 */
using System.Collections.Generic;
using Domain.Helpers;
using Domain.Properties;
using Domain.Services;
using Domain.StaticData;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.IoC;
using Mobile.Shared.VelsaVio.ViewModels;

namespace Domain.ViewModels
{
    public class BaseAddressVM : ScreenViewModelBase
    {
        string _physicalAddress2;
        Dictionary<string, string> _countries;
        Dictionary<string, string> _states;
        public ValidatedProperty<string> Address1 { get; } = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty);
        public string Address2
        {
            get => _physicalAddress2;
            set => SetProperty(ref _physicalAddress2, value);
        }
        public ValidatedProperty<string> City { get; } = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty);
        public ValidatedProperty<string> State { get; } = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty);
        public Dictionary<string, string> States
        {
            get => _states;
        }
        public ValidatedProperty<string> Zip { get; } = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty);
        public ValidatedProperty<string> AddressCountry { get; } = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty);
        public Dictionary<string, string> Countries
        {
            get => _countries;
        }
        /// <summary>
        /// Null, empty or unknown country values give an empty string instead of throwing;
        /// otherwise the static table's entry for the entered value is returned.
        /// </summary>
        public string CountryISOCode => AddressCountry.Value?.Length > 0 && StaticData.CountryData.CountryISOCodes.ContainsKey(AddressCountry.Value)
            ? StaticData.CountryData.CountryISOCodes[AddressCountry.Value] : "";

        public BaseAddressVM()
        {
            _countries = Domain.StaticData.CountryData.Countries;
            _states = Domain.StaticData.StateData.States;
        }

        /// <summary>
        /// Address2 has no validator, so it is not switched here and never blocks validation.
        /// </summary>
        public void SetAddressViewShouldValidate(bool shouldValidate)
        {
            Address1.Enabled = shouldValidate;
            City.Enabled = shouldValidate;
            State.Enabled = shouldValidate;
            Zip.Enabled = shouldValidate;
            AddressCountry.Enabled = shouldValidate;
        }
    }
}
