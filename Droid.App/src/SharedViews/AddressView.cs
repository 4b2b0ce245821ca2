/*
 * Builds an Android address form: it inflates its layout, injects six form fields and binds them
 * to an address view model. The constructor inflates the layout and labels the fields. Initialize
 * then stores the view model and fills the state and country spinners, each with a placeholder
 * entry first, so every spinner position is one more than the matching dictionary index. Bindings
 * push view-model values and validity into the fields. The selection handler maps spinner
 * positions back to dictionary keys, and choosing the placeholder writes an empty string. No field
 * bindings attach unless Initialize received a BaseAddressVM.
 */
using System;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Domain.Utils;
using Com.Lilarcor.Cheeseknife;
using Droid.VelsaVio.Helpers;
using Droid.VelsaVio.Layouts;
using Domain.ViewModels;
using static Android.Widget.AdapterView;
using static Domain.Resource;
using ViewExtensions = Droid.VelsaVio.Helpers.ViewExtensions;

namespace Droid.App.SharedViews
{
	public class AddressView : BaseLinearLayout
	{
		#region Properties

		[InjectView(Resource.Id.addressOneFormField)]
		public Droid.VelsaVio.Controls.EditTextFormFieldView AddressOneFormField { get; set; }

		[InjectView(Resource.Id.addressTwoFormField)]
		public Droid.VelsaVio.Controls.EditTextFormFieldView AddressTwoFormField { get; set; }

		[InjectView(Resource.Id.cityFormField)]
		public Droid.VelsaVio.Controls.EditTextFormFieldView CityFormField { get; set; }

		[InjectView(Resource.Id.stateFormField)]
		public Droid.VelsaVio.Controls.SpinnerFormFieldView StateFormField { get; set; }

		[InjectView(Resource.Id.zipFormField)]
		public Droid.VelsaVio.Controls.EditTextFormFieldView ZipFormField { get; set; }

		[InjectView(Resource.Id.countryFormField)]
		public Droid.VelsaVio.Controls.SpinnerFormFieldView CountryFormField { get; set; }

		/// <summary>
		/// Stays null until Initialize receives a BaseAddressVM. SetupBindings and
		/// SpinnerItemSelected both check it before use.
		/// </summary>
		BaseAddressVM ViewModel { get; set; }

		#endregion

		#region Constructor

		public AddressView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			var view = LayoutInflater.From(Context).Inflate(Resource.Layout.layout_address, this);
			// Injection has to follow inflation so the InjectView properties resolve against the
			// inflated children. Localize relies on them being set.
			Cheeseknife.Inject(this, view);
			Localize();
		}

		#endregion

		#region Public Methods

		public override void Initialize(Mobile.Shared.Domain.ViewModels.ScreenViewModelBase viewModel)
		{
			base.Initialize(viewModel);

			if (viewModel is BaseAddressVM addressViewModel)
			{
				ViewModel = addressViewModel;

				var stateAdapterList = ViewModel.States.Values.ToList();
				// The placeholder shifts every state by one. With three states the adapter holds
				// four items, and the second state sits at position 2.
				stateAdapterList.Insert(0, SelectState);
				var stateAdapter = new ArrayAdapter<string>(Context, Resource.Layout.spinner_cell, stateAdapterList);
				StateFormField.FormField.Adapter = stateAdapter;

				var countryAdapterList = ViewModel.Countries.Values.ToList();
				countryAdapterList.Insert(0, SelectCountry);
				var countryAdapter = new ArrayAdapter<string>(Context, Resource.Layout.spinner_cell, countryAdapterList);
				CountryFormField.FormField.Adapter = countryAdapter;

				// Only the en-US culture switches the zip field to numeric input here; other
				// cultures keep the input type Localize set.
				if (CultureInfo.CurrentCulture.Name == "en-US")
					ZipFormField.FormField.InputType = InputTypes.ClassNumber;
			}
		}

		#endregion

		#region Helpers

		protected override void SetupEventHandlers()
		{
			base.SetupEventHandlers();
			StateFormField.FormField.OnItemSelected(this, SpinnerItemSelected);
			CountryFormField.FormField.OnItemSelected(this, SpinnerItemSelected);
		}

		protected override void SetupBindings()
		{
			base.SetupBindings();

			if (ViewModel != null)
			{
				// Address 1
				_bindingService.BindValidatedProperty(() => ViewModel.Address1, () => AddressOneFormField);
				// Runs when validity changes, so the error text shows or hides to match the
				// current Address1 state.
				_bindingService.SetBinding(() => ViewModel.Address1.IsValid, () => {
					AddressOneFormField.FormFieldErrorTextView.HandleVisibility(ViewModel.Address1);
				});

				// City
				_bindingService.BindValidatedProperty(() => ViewModel.City, () => CityFormField);
				_bindingService.SetBinding(() => ViewModel.City.IsValid, () => {
					CityFormField.FormFieldErrorTextView.HandleVisibility(ViewModel.City);
				});

				// Zip
				_bindingService.BindValidatedProperty(() => ViewModel.Zip, () => ZipFormField);
				_bindingService.SetBinding(() => ViewModel.Zip.IsValid, () => {
					ZipFormField.FormFieldErrorTextView.HandleVisibility(ViewModel.Zip);
				});

				// Country
				_bindingService.SetBinding(() => ViewModel.AddressCountry.Value, () => {
					// IndexOf returns -1 for a value that is not a key, so adding 1 selects
					// position 0, the placeholder. A key at index 2 selects position 3. This lines
					// up with the adapter, which was built from the Values of the same dictionary.
					CountryFormField.FormField.SetSelection(ViewModel.Countries.Keys.ToList().IndexOf(ViewModel.AddressCountry.Value) + 1);
				});
				_bindingService.SetBinding(() => ViewModel.AddressCountry.IsValid, () => {
					CountryFormField.FormFieldErrorTextView.HandleVisibility(ViewModel.AddressCountry);
				});

				// State
				_bindingService.SetBinding(() => ViewModel.State.Value, () => {
					StateFormField.FormField.SetSelection(ViewModel.States.Keys.ToList().IndexOf(ViewModel.State.Value) + 1);
				});
				_bindingService.SetBinding(() => ViewModel.State.IsValid, () => {
					StateFormField.FormFieldErrorTextView.HandleVisibility(ViewModel.State);
				});
			}
		}

		void SpinnerItemSelected(object sender, ItemSelectedEventArgs e)
		{
			// Removes the placeholder offset. Position 0 gives -1, which is never used because
			// that case writes an empty string instead.
			var index = e.Position - 1;
			if (ViewModel != null)
			{
				// One handler serves both spinners, so the sender decides which view-model
				// property is updated.
				if (sender == StateFormField.FormField)
				{
					ViewModel.State.Value = e.Position != 0 ? ViewModel.States.Keys.ElementAt(index) : string.Empty;

				}
				else if (sender == CountryFormField.FormField)
				{
					ViewModel.AddressCountry.Value = e.Position != 0 ? ViewModel.Countries.Keys.ElementAt(index) : string.Empty;
				}
			}
		}

		void Localize()
		{
			// The second address line is the only text field not marked required. Zip is the only
			// field given an invalid-value message.
			AddressOneFormField.Initialize(AddressLine1.MakeRequired(), null, InputTypes.ClassText, InputTypes.TextFlagCapWords);
			AddressTwoFormField.Initialize(AddressLine2, null, InputTypes.ClassText, InputTypes.TextFlagCapWords);
			CityFormField.Initialize(City.MakeRequired(), null, InputTypes.ClassText, InputTypes.TextFlagCapWords);
			StateFormField.Initialize(StateProvince.MakeRequired(), null);
			CountryFormField.Initialize(Country.MakeRequired(), null);
			// Numeric input applies only under the en-US culture; every other culture gets text
			// input.
			ZipFormField.Initialize(ZipPostalCode.MakeRequired(), InvalidZipPostalCode, CultureInfo.CurrentCulture.Name == "en-US" ? InputTypes.ClassNumber : InputTypes.ClassText, InputTypes.TextFlagCapWords);
		}

        #endregion
    }
}
