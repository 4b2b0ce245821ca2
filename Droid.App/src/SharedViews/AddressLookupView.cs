/*
 * Android layout for entering an address with a postal-code lookup, bound to an AddressLookupVM.
 * The constructor inflates and injects the views, then localizes them; Initialize fills the
 * country spinner with a placeholder at position 0 and looks up the zip right away if zip and
 * country already validate. Bindings keep the widgets in step with the view model. Choosing a
 * country or editing the zip triggers an automatic lookup. Returned localities fill a second
 * spinner, and choosing one reveals the address lines. City and state can't be edited by tapping;
 * their hints say the lookup fills them.
 */
using Android.Text;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Droid.VelsaVio.Controls;
using Droid.VelsaVio.Helpers;
using Droid.VelsaVio.Layouts;
using Domain;
using Domain.Models;
using Domain.Properties;
using Domain.Utils;
using Domain.ViewModels;
using Mobile.Shared.Domain.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using Mobile.Shared.Domain.Services;
using Infrastructure.Enums;
using Domain.Services;
using System.Globalization;

namespace Droid.App.SharedViews
{
    public class AddressLookupView : BaseLinearLayout
    {
        [InjectView(Resource.Id.address_one)]
        public Droid.VelsaVio.Controls.EditTextFormFieldView AddressOneFormField { get; set; }

        [InjectView(Resource.Id.address_two)]
        public Droid.VelsaVio.Controls.EditTextFormFieldView AddressTwoFormField { get; set; }

        [InjectView(Resource.Id.city)]
        public Droid.VelsaVio.Controls.EditTextFormFieldView CityField { get; set;  }

        [InjectView(Resource.Id.state)]
        public Droid.VelsaVio.Controls.EditTextFormFieldView StateField { get; set; }

        [InjectView(Resource.Id.zip)]
        public Droid.VelsaVio.Controls.EditTextFormFieldView ZipFormField { get; set; }

        [InjectView(Resource.Id.country)]
        public Droid.VelsaVio.Controls.SpinnerFormFieldView CountryFormField { get; set;  }

        [InjectView(Resource.Id.locality)]
        public Droid.VelsaVio.Controls.SpinnerFormFieldView LocalityFormField { get; set; }

        [InjectView(Resource.Id.lookup)]
        public Button LookupButton { get; set; }

        public AddressLookupVM ViewModel { get; set; }

        /// <summary>
        /// Injection must run before SetupUI, because SetupUI and Localize use the injected fields.
        /// </summary>
        public AddressLookupView(Android.Content.Context context, Android.Util.IAttributeSet attrs) : base(context, attrs)
        {
            var view = Android.Views.LayoutInflater.From(Context).Inflate(Resource.Layout.layout_address_lookup, this);
            Cheeseknife.Inject(this, view);
            SetupUI();
        }

        public override async void Initialize(ScreenViewModelBase viewModel)
        {
            base.Initialize(viewModel);

            if(viewModel is AddressLookupVM avm)
            {
                this.ViewModel = avm;

                // Spinner position p maps back to country key p−1 elsewhere, so Values and Keys
                // must enumerate in the same order.
                List<string> countries = ViewModel.Countries.Values.ToList();
                countries.Insert(0, Domain.Resource.SelectCountry);
                ArrayAdapter<string> countryAdapter = new ArrayAdapter<string>(Context, Droid.VelsaVio.Resource.Layout.SpinnerTextView, countries);
                CountryFormField.FormField.Adapter = countryAdapter;

                // US culture gets a numeric keyboard; other cultures get text, since postal codes
                // there can contain letters.
                ZipFormField.FormField.InputType = CultureInfo.CurrentCulture.Name == "en-US" ? InputTypes.ClassNumber : InputTypes.ClassText;

                // A form that arrives with valid zip and country, e.g. prefilled, is looked up at
                // once. Otherwise both are marked valid again, so running the checks does not
                // leave errors showing on an untouched form.
                if(ViewModel.Zip.RunValidation() && ViewModel.AddressCountry.RunValidation())
                {
                    await ViewModel.AutoLookUpZipcode();
                }
                else
                {
                    ViewModel.Zip.IsValid = ViewModel.AddressCountry.IsValid = true;
                }
            }
        }

        private void SetupUI()
        {
            
            // City and state are display-only; the hints set in Localize tell the user the lookup
            // fills them.
            CityField.FormField.Focusable = false;
            CityField.FormField.Clickable = false;
            StateField.FormField.Focusable = false;
            StateField.FormField.Clickable = false;

            Localize();
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
            // Both spinners share one handler, which uses the sender to tell them apart.
            LocalityFormField.FormField.OnItemSelected(this, SpinnerItemSelected);
            CountryFormField.FormField.OnItemSelected(this, SpinnerItemSelected);
            LookupButton.OnClick(this, async delegate {
                await ViewModel.ManualLookUpZipcode();
            });
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            if(ViewModel != null)
            {
                _bindingService.BindValidatedProperty(() => ViewModel.Address1, () => AddressOneFormField);
                _bindingService.SetTwoWayBinding<string>(() => AddressTwoFormField.FormField.Text, () => ViewModel.Address2);
                _bindingService.BindValidatedProperty(() => ViewModel.Zip, () => ZipFormField);

                // The country error text is visible only while the country is invalid.
                _bindingService.SetBinding(() => ViewModel.AddressCountry.IsValid, () =>
                {
                    CountryFormField.FormFieldErrorTextView.Visibility = ViewModel.AddressCountry.IsValid ? ViewStates.Gone : ViewStates.Visible;
                });

                _bindingService.SetBinding(() => ViewModel.AddressCountry.Value, () => {
                    // The +1 skips the placeholder: key index 2 selects position 3, and an empty
                    // or unknown value gives IndexOf −1 and thus the placeholder at 0.
                    CountryFormField.FormField.SetSelection(ViewModel.Countries.Keys.ToList().IndexOf(ViewModel.AddressCountry.Value) + 1);
                    // Zip and the lookup button stay hidden until a country is chosen.
                    ZipFormField.Visibility = !string.IsNullOrEmpty(ViewModel.AddressCountry.Value) ? ViewStates.Visible : ViewStates.Gone;
                    LookupButton.Visibility = !string.IsNullOrEmpty(ViewModel.AddressCountry.Value) ? ViewStates.Visible : ViewStates.Gone;
                    // The lookup is started without awaiting, as in the zip binding below.
                    ViewModel.AutoLookUpZipcode();
                });

                _bindingService.SetBinding(() => ViewModel.Zip.Value, () => {
                    ViewModel.AutoLookUpZipcode();
                });     

                // Each new localities list gets a fresh adapter; a null list hides the spinner.
                _bindingService.SetBinding(() => ViewModel.Localities, () =>
                {
                    if(ViewModel.Localities != null)
                    {
                        LocalityFormField.Visibility = ViewStates.Visible;
                        var localityAdapter = new LocalityAdapter(Context, ViewModel.Localities);
                        LocalityFormField.FormField.Adapter = localityAdapter;
                    }
                    else
                    {
                        LocalityFormField.Visibility = ViewStates.Gone;
                    }
                });

                _bindingService.SetBinding(() => ViewModel.SelectedLocality, () => { 
                    if(ViewModel.SelectedLocality != null && ViewModel.Localities != null)
                    {
                        // A locality not in the list gives −1 from IndexOf.
                        var index = ViewModel.Localities.IndexOf(ViewModel.SelectedLocality);
                        LocalityFormField.FormField.SetSelection(index);
                    }

                    // The address lines stay hidden until a locality is chosen.
                    AddressOneFormField.Visibility = ViewModel.SelectedLocality == null ? ViewStates.Gone : ViewStates.Visible;
                    AddressTwoFormField.Visibility = ViewModel.SelectedLocality == null ? ViewStates.Gone : ViewStates.Visible;
                });
            }
        }

        #region Private methods
        private void SpinnerItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Used only for countries: position 0 is the placeholder and gives an empty country,
            // and position 3 gives key index 2.
            var selectedIndex = e.Position - 1;

            if(ViewModel != null)
            {
                if(sender == CountryFormField.FormField)
                {                   
                    ViewModel.AddressCountry.Value = e.Position == 0 ? string.Empty : ViewModel.Countries.Keys.ElementAt(selectedIndex);
                }
                else if(sender == LocalityFormField.FormField)
                {
                    // The locality spinner has no placeholder, so its position maps straight to
                    // the list index.
                    if (ViewModel.Localities.Any())
                    {
                        ViewModel.SelectedLocality = ViewModel.Localities.ElementAt(e.Position);
                        AddressOneFormField.Visibility = ViewModel.SelectedLocality == null ? ViewStates.Gone : ViewStates.Visible;
                        AddressTwoFormField.Visibility = ViewModel.SelectedLocality == null ? ViewStates.Gone : ViewStates.Visible;
                    }

                }
            }
        }

        private void Localize()
        {
            AddressOneFormField.Initialize(Domain.Resource.AddressLine1.MakeRequired(), null, InputTypes.ClassText, InputTypes.TextFlagCapWords);
            AddressTwoFormField.Initialize(Domain.Resource.AddressLine2, null, InputTypes.ClassText, InputTypes.TextFlagCapWords);
            CityField.Initialize(Domain.Resource.City, null, InputTypes.ClassText, InputTypes.TextFlagCapWords);
            CityField.FormField.Hint = Domain.Resource.LookupZipcodeToUpdateValue;
            StateField.Initialize(Domain.Resource.State, null, InputTypes.ClassText, InputTypes.TextFlagCapWords);
            StateField.FormField.Hint = Domain.Resource.LookupZipcodeToUpdateValue;
            LocalityFormField.Initialize(Domain.Resource.LocalityCityStateCountyZip);
            LookupButton.Text = Domain.Resource.LookUpCode;
            // Same culture rule for the zip keyboard as in Initialize.
            ZipFormField.Initialize(Domain.Resource.ZipPostalCode.MakeRequired(), Domain.Resource.InvalidZipPostalCode, CultureInfo.CurrentCulture.Name == "en-US" ? InputTypes.ClassNumber : InputTypes.ClassText, InputTypes.TextFlagCapWords);
            CountryFormField.Initialize(Domain.Resource.Country.MakeRequired());
        }
        #endregion
        /// <summary>
        /// Shows each Locality's Label in the Text1 view of SpinnerTextView, for both the closed
        /// spinner and its dropdown, and reuses a passed-in view when there is one.
        /// </summary>
        private class LocalityAdapter : ArrayAdapter<Locality>
        {
            public LocalityAdapter(Android.Content.Context context, List<Locality> localities) : base(context, Droid.VelsaVio.Resource.Layout.SpinnerTextView, localities)
            {
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                var locality = this.GetItem(position);

                if(convertView == null)
                {
                    // Inflated without a parent because the spinner attaches the returned view
                    // itself.
                    convertView = LayoutInflater.From(Context).Inflate(Droid.VelsaVio.Resource.Layout.SpinnerTextView, null);
                }

                TextView textView = convertView.FindViewById(Android.Resource.Id.Text1) as TextView;
                textView.Text = locality.Label;
                return convertView;
            }

            public override View GetDropDownView(int position, View convertView, ViewGroup parent)
            {
                var locality = GetItem(position);

                if (convertView == null)
                {
                    convertView = LayoutInflater.From(Context).Inflate(Droid.VelsaVio.Resource.Layout.SpinnerTextView, null);
                }

                TextView textView = convertView.FindViewById(Android.Resource.Id.Text1) as TextView;
                textView.Text = locality.Label;
                return convertView;
            }
        }
    }
}
