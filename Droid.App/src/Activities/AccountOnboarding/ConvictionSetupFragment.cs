/*
 * Drives the onboarding form where a user picks a state and county, enters a case number and
 * accepts the terms before continuing. SetupUI inflates the layout, injects the views, localizes
 * the text, shows only the state and county section and fills the state spinner with a prompt
 * first. SetupEventHandlers and SetupBindings then connect the widgets to the view model. Spinner
 * picks write the State and County values, and a new State hides the county picker until Counties
 * changes and refills it. Every validity change runs EnableSubmit, which refreshes the error
 * labels and the Continue button, and subclasses override Localize, HighlightInvalidFields,
 * SetupBindings and OnContinueClick to add fields.
 */
using Android;
using Android.Content;
using Android.Net;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Domain;
using Domain.Properties;
using Domain.ViewModels;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.Domain.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace Droid.App.Activities.AccountOnboarding
{
    public class ConvictionSetupFragment : BaseFragment
    {
        /// <summary>
        /// Root of the inflated layout, kept from SetupUI so it can be injected and then returned.
        /// </summary>
        private ViewGroup _view = null;

        [InjectView(Resource.Id.scrollView)]
        protected ScrollView ScrollView { get; set; }

        [InjectView(Resource.Id.title_text_view)]
        protected TextView TitleTextView { get; set; }

        [InjectView(Resource.Id.conviction_header_text_view)]
        protected TextView ConvictionHeaderTextView { get; set; }

        [InjectView(Resource.Id.vehicle_info_header_text_view)]
        protected TextView VehicleInfoHeaderTextView { get; set; }

        [InjectView(Resource.Id.state_desc_text_view)]
        protected TextView StateDescTextView { get; set; }

        [InjectView(Resource.Id.state_spinner)]
        protected Spinner StateSpinner { get; set; }

        [InjectView(Resource.Id.state_error_text_view)]
        protected TextView StateErrorTextView { get; set; }

        [InjectView(Resource.Id.county_desc_text_view)]
        protected TextView CountyDescTextView { get; set; }

        [InjectView(Resource.Id.county_spinner)]
        protected Spinner CountySpinner { get; set; }

        [InjectView(Resource.Id.county_error_text_view)]
        protected TextView CountyErrorTextView { get; set; }

        [InjectView(Resource.Id.termsAndConditionsCheckBox)]
        protected CheckBox TermsAndConditionsCheckBox { get; set; }

        [InjectView(Resource.Id.view_terms_and_conditions_button)]
        protected Button ViewTermsAndConditionsButton { get; set; }

        [InjectView(Resource.Id.continue_button)]
        protected Button ContinueButton { get; set; }

        [InjectView(Resource.Id.cancelButton)]
        protected Button CancelButton { get; set; }

        [InjectView(Resource.Id.case_number_edit_text)]
        protected EditText CaseNumberEditText { get; set; }

        [InjectView(Resource.Id.case_number_text_view)]
        protected TextView CaseNumberTextView { get; set; }

        [InjectView(Resource.Id.stateCountyLayout)]
        protected LinearLayout StateCountyLayout { get; set; }

        [InjectView(Resource.Id.reference_code_input_layout)]
        protected LinearLayout ReferenceCodeInputLayout { get; set; }

        [InjectView(Resource.Id.reference_code_data_layout)]
        protected LinearLayout ReferenceCodeDataLayout { get; set; }

        /// <summary>
        /// Re-exposes the base view model as ConvictionSetupVM; the getter yields null when the
        /// assigned view model is some other type.
        /// </summary>
        public new ConvictionSetupVM ViewModel
        {
            get
            {
                return base.ViewModel as ConvictionSetupVM;
            }
            set
            {
                base.ViewModel = value;
            }
        }

        /// <summary>
        /// The same view model seen as ReferenceCodeSetupVM, or null when it is not one.
        /// </summary>
        public ReferenceCodeSetupVM DeviceConvictionVehicleInfoViewModel
        {
            get
            {
                return ViewModel as ReferenceCodeSetupVM;
            }
        }

        protected override Android.Views.View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_conviction_vehicle_info, null);

            // Injection must come before Localize and the visibility changes below, since those
            // read the [InjectView] properties.
            Cheeseknife.Inject(this, _view);

            Localize();

            // The base form shows the state and county picker and hides both reference code
            // sections; ReferenceCodeSetupFragment reverses these after calling this method.
            StateCountyLayout.Visibility = ViewStates.Visible;

            ReferenceCodeInputLayout.Visibility = ViewStates.Gone;
            ReferenceCodeDataLayout.Visibility = ViewStates.Gone;

            var states = this.ViewModel.States.Values.ToList();
            // The prompt sits at index 0, so spinner position N maps to States entry N - 1 in
            // SpinnerItemSelected.
            states.Insert(0, Domain.Resource.SelectState);
            var dataAdapter = new ArrayAdapter<string>(Context, Resource.Layout.spinner_item, states);

            this.StateSpinner.Adapter = dataAdapter;

            StyleTermsAndConditions();

            // Continue starts disabled; EnableSubmit turns it on once the bindings report a valid
            // view model.
            this.EnableButton(this.ContinueButton, false);

            return _view;
        }

        private void StyleTermsAndConditions()
        {
            string terms = Domain.Resource.AcceptTermsConditions;

            var spannableTerms = new SpannableString(terms);
            // Colors the whole string, from index 0 to its length, with the theme link color so
            // the button reads as a link.
            spannableTerms.SetSpan(new ForegroundColorSpan(Theme.DEFAULT_LINK_COLOR.ToDroidColor()), 0, terms.Length, 0);

            ViewTermsAndConditionsButton.SetText(spannableTerms, TextView.BufferType.Spannable);
        }

        protected virtual void Localize()
        {
            TitleTextView.Text = Domain.Resource.AccountInformation;
            ConvictionHeaderTextView.Text = Domain.Resource.Conviction;
            VehicleInfoHeaderTextView.Text = Domain.Resource.VehicleInformation;

            ContinueButton.Text = Domain.Resource.Continue;
            CancelButton.Text = Domain.Resource.Cancel;

            StateDescTextView.Text = Domain.Resource.State;
            CountyDescTextView.Text = Domain.Resource.County;

            StateErrorTextView.Text = Domain.Resource.FieldRequired;
            CountyErrorTextView.Text = Domain.Resource.FieldRequired;

            CaseNumberTextView.Text = Domain.Resource.CaseNumber;

        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            // Both spinners share one handler, which tells them apart by sender.
            StateSpinner.OnItemSelected(this, (sender,e) => SpinnerItemSelected(sender, e));
            CountySpinner.OnItemSelected(this, (sender,e) => SpinnerItemSelected(sender, e));

            ContinueButton.OnClick(this, async (s, e) => await OnContinueClick());
            CancelButton.OnClick(this, (sender, e) => ViewModel.Cancel());

            ViewTermsAndConditionsButton.OnClick(this, (sender, e) =>
            {
                // Opens the view model's terms URL with a generic view intent, so the system picks
                // an app that can show it.
                Intent browserIntent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(ViewModel.TermsAndConditionsURL));
                this.StartActivity(browserIntent);
            });
        }

        /// <summary>
        /// The default Continue action only saves; ReferenceCodeSetupFragment overrides it to look
        /// up a reference code first.
        /// </summary>
        protected virtual async System.Threading.Tasks.Task OnContinueClick()
        {
            await ViewModel.SaveAndContinue();
        }

        protected virtual void HighlightInvalidFields()
        {
            // Each error label is shown only while its own field is invalid.
            StateErrorTextView.Visibility = ViewModel.State.IsValid ? ViewStates.Gone : ViewStates.Visible;
            // The county error stays hidden while the state is invalid, so the user sees only the
            // state error until a valid state exists. For example, with no state chosen only the
            // state error shows, even though County is also invalid.
            CountyErrorTextView.Visibility = ViewModel.County.IsValid || !ViewModel.State.IsValid ? ViewStates.Gone : ViewStates.Visible;

            // Runs after the labels are set, so the helper works from the current error
            // visibilities.
            FormHelper.ScrollToHighestErrorTextView(this.ScrollView, this.Activity);
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            // A new state hides the county picker; it comes back only when Counties changes to a
            // non-empty list.
            this.SetBinding(() => ViewModel.State.Value, () => OnStateValueUpdated());
            // Validity changes of State, County and the terms checkbox all lead into EnableSubmit.
            this.SetBinding(() => ViewModel.State.IsValid, () => EnableSubmit());

            this.SetBinding(() => ViewModel.Counties, () => OnCountiesUpdated());
            this.SetBinding(() => ViewModel.County.IsValid, () => EnableSubmit());

            // Two-way: typing updates CaseNumber, and a CaseNumber set in the view model updates
            // the edit text.
            this.SetTwoWayBinding(() => ViewModel.CaseNumber, () => CaseNumberEditText.Text);

            this.SetTwoWayBinding(() => ViewModel.TermsAndConditionsAccepted.Value, () => TermsAndConditionsCheckBox.Checked);
            this.SetBinding(() => ViewModel.TermsAndConditionsAccepted.IsValid, () => EnableSubmit());
        }

        private void OnStateValueUpdated()
        {
            CountySpinner.Visibility = ViewStates.Gone;
            CountyDescTextView.Visibility = ViewStates.Gone;
        }

        private void OnCountiesUpdated()
        {
            // A null or empty Counties leaves the county spinner hidden, so a state with no
            // counties never shows it.
            if (ViewModel.Counties != null && ViewModel.Counties.Any())
            {
                List<string> countiesList = new List<string>(ViewModel.Counties);
                // Uses the same prompt-at-index-0 scheme as the state spinner.
                countiesList.Insert(0, Domain.Resource.SelectCounty);

                var dataAdapter = new ArrayAdapter<string>(Context, Resource.Layout.spinner_item, countiesList);

                this.CountySpinner.Adapter = dataAdapter;
                // Starts on the prompt so that no county from an earlier list appears selected.
                this.CountySpinner.SetSelection(0);

                CountySpinner.Visibility = ViewStates.Visible;
                CountyDescTextView.Visibility = ViewStates.Visible;
            }
        }

        protected virtual void SpinnerItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Subtracts the prompt slot, so position 3 reads element 2 of the list. Position 0
            // would give -1, but the check below catches it and stores an empty string.
            var selectedItemIndex = e.Position - 1;

            // For states, the stored value is the Value of the States pair, the same text the
            // spinner shows. For counties, it is the county string itself.
            if (sender == StateSpinner)
                ViewModel.State.Value = e.Position == 0 ? string.Empty : ViewModel.States.ElementAt(selectedItemIndex).Value;
            else if (sender == CountySpinner)
                ViewModel.County.Value = e.Position == 0 ? string.Empty : ViewModel.Counties.ElementAt(selectedItemIndex);
        }

        /// <summary>
        /// Sets both the enabled flag and the background color, so a disabled button also looks
        /// disabled.
        /// </summary>
        protected void EnableButton(Button button, bool enable = true)
        {
            button.Enabled = enable;
            button.SetBackgroundColor(enable ? Theme.ENABLED_BUTTON_COLOR.ToDroidColor() : Theme.DISABLED_BUTTON_COLOR.ToDroidColor());
        }

        /// <summary>
        /// Every validity binding calls this, so the error labels and the Continue button follow
        /// the view model's current IsValid.
        /// </summary>
        protected void EnableSubmit()
        {
            HighlightInvalidFields();
            EnableButton(ContinueButton, ViewModel.IsValid);
        }
    }
}
