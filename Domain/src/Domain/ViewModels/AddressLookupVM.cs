/*
 * Collects a postal address and resolves its zip code into a list of localities. Both lookup entry
 * points check the country and zip, then call LookupZipcode. It converts the country name to an
 * ISO code through AddressService, fetches the localities for the zip, and then either selects a
 * single result or opens a picker dialog when there are several. The Enabled flag is cleared when
 * the view disappears, which stops automatic lookups and keeps a late result from selecting or
 * prompting.
 */
using Infrastructure.DTOs;
using Domain.Models;
using Domain.Properties;
using Domain.Services;
using Domain.StaticData;
using Domain.Utils;
using Infrastructure.Enums;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using Mobile.Shared.VelsaVio.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Unity;
using Xamarin.Essentials;

namespace Domain.ViewModels
{
    public class AddressLookupVM : ScreenViewModelBase
    {
        private string _physicalAddress2;
        public string Address2
        {
            get => _physicalAddress2;
            set => SetProperty(ref _physicalAddress2, value);
        }

        private Dictionary<string, string> _countries;
        public Dictionary<string, string> Countries => _countries;

        private Dictionary<string, string> _states;


        private AddressService _addressService;

        /// <summary>
        /// Turns the Enabled flag of the three required fields on or off together; Address2 is a
        /// plain string and is not affected.
        /// </summary>
        public void SetAddressViewShouldValidate(bool shouldValidate)
        {
            Address1.Enabled = shouldValidate;
            Zip.Enabled = shouldValidate;
            AddressCountry.Enabled = shouldValidate;
        }

        private List<Locality> _localities;
        public List<Locality> Localities
        {
            get => _localities;
            set => SetProperty(ref _localities, value);
        }

        private Locality _selectedLocality;
        public Locality SelectedLocality
        {
            get => _selectedLocality;
            set => SetProperty(ref _selectedLocality, value);
        }

        public bool Enabled { get; set; } = true;

        /// <summary>
        /// Each required field is valid only when its value is not blank, and each starts as an
        /// empty string.
        /// </summary>
        public ValidatedProperty<string> Address1 { get; } = new ValidatedProperty<string>((arg) => !string.IsNullOrWhiteSpace(arg), string.Empty);
        public ValidatedProperty<string> Zip { get; } = new ValidatedProperty<string>((arg) => !string.IsNullOrWhiteSpace(arg), string.Empty);
        public ValidatedProperty<string> AddressCountry { get; } = new ValidatedProperty<string>((arg) => !string.IsNullOrWhiteSpace(arg), string.Empty);

        public AddressLookupVM() : base()
        {
            _addressService = IocContainer.GetContainer().Resolve<AddressService>();
            _countries = CountryData.Countries;
            _states = StateData.States;
        }

        /// <summary>
        /// Marks the view as inactive, so AutoLookUpZipcode does nothing afterwards and a lookup
        /// still running stores its results without opening the dialog or selecting.
        /// </summary>
        public override Task ViewDisappearing()
        {
            Enabled = false;
            return base.ViewDisappearing();
        }

        /// <summary>
        /// An explicit lookup by the user shows an alert instead of querying when the country or
        /// the zip fails validation.
        /// </summary>
        public async Task ManualLookUpZipcode()
        {
            if (AddressCountry.RunValidation() && Zip.RunValidation())
            {
                await LookupZipcode();
            }
            else
            {
                _hudService.ShowAlert(Resource.InvalidZipAndCountry, Resource.Ok);
            }
        }

        /// <summary>
        /// An automatic trigger does nothing when either field is blank or the view is inactive, so
        /// partial typing never raises an alert.
        /// </summary>
        public async Task AutoLookUpZipcode()
        {
            if (!string.IsNullOrWhiteSpace(AddressCountry.Value) && !string.IsNullOrEmpty(Zip.Value) && Enabled)
            {
                await LookupZipcode();
            }
        }

        /// <summary>
        /// Restores a saved locality by running the lookup again and picking the entry with the
        /// same Id; if no lookup ran or nothing matches, the selection ends up null.
        /// </summary>
        public async Task InitializeLocalities(Locality locality)
        {
            await LookupZipcode();
            SelectedLocality = Localities?.Where(l => l.Id == locality.Id).FirstOrDefault();
        }

        private async Task LookupZipcode()
        {
            // Sets the expected zip length from the country name, compared case-insensitively: 5
            // for United States, 6 for Canada, and 10 for any other country.
            var zipLength = 10; // Used for other countries

            if (AddressCountry.Value.Equals("United States", StringComparison.InvariantCultureIgnoreCase))
                zipLength = 5;
            else if (AddressCountry.Value.Equals("Canada", StringComparison.InvariantCultureIgnoreCase))
                zipLength = 6;


            // Only an exact length match queries the service. A longer value, such as "12345-6789"
            // (10 characters) with United States (5), alerts as invalid; a shorter one is treated
            // as incomplete and ignored.
            if (Zip.Value.Length == zipLength)
            {
                try
                {

                    _hudService.Show(Resource.Loading);
                    DataServiceResponse<string> isoCode = await _addressService.GetCountryIsoCode(AddressCountry.Value);
                    // DataOrThrow on either response sends a failed call to the catch below, which
                    // reports it as no results.
                    DataServiceResponse<List<Locality>> response = await _addressService.GetLocalities(Zip.Value, isoCode.DataOrThrow);
                    _hudService.Dismiss();
                    Localities = response.DataOrThrow;

                    // An empty list raises an alert; any other result is acted on only while the
                    // view is active, with several localities opening the picker and exactly one
                    // being selected directly.
                    if (!Localities.Any())
                    {
                        _hudService.ShowAlert(Resource.NoResults, Resource.Ok);
                    }
                    else if (Enabled)
                    {
                        if (Localities.Count() > 1)
                        {
                            ShowAddressLocalitiesDialog();
                        }
                        else if (Localities.Count() == 1)
                        {
                            SelectedLocality = Localities.FirstOrDefault();
                        }
                    }
                }
                catch (Exception ex)
                {
                    ex.LogAndTrack();
                    _hudService.ShowAlert(Resource.NoResults, Resource.Ok);
                }
            }
            else if (Zip.Value.Length > zipLength)
            {
                _hudService.ShowAlert(Resource.InvalidZipAndCountry, Resource.Ok);
            }

        }


        /// <summary>
        /// Localities and SelectedLocality are cleared along with the inputs so that an earlier
        /// result does not outlive the address it came from.
        /// </summary>
        public void ClearFields()
        {
            Address1.Value = string.Empty;
            Address2 = string.Empty;
            Zip.Value = string.Empty;
            AddressCountry.Value = string.Empty;
            Localities = null;
            SelectedLocality = null;
        }

        /// <summary>
        /// The dialog gets the current list, and its selection event copies the choice back into
        /// SelectedLocality; the dialog is opened on the main thread because this runs after
        /// awaited service calls.
        /// </summary>
        private void ShowAddressLocalitiesDialog()
        {
            AddressLocalityDialogVM addressLocalityDialog = new AddressLocalityDialogVM(Localities);
            addressLocalityDialog.OnLocalitySelected += () =>
            {
                SelectedLocality = addressLocalityDialog.SelectedLocality;
            };
            MainThread.BeginInvokeOnMainThread(() =>
            {
                _dialogService.OpenDialog(DialogType.AddressLocalityDialog, addressLocalityDialog);
            });
        }
    }
}
