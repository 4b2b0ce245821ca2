/*
 * Collects profile details during onboarding: driver's license number and issuing state, time at
 * the current address, nearest relative, employer and employment start date, and attorney contact.
 * SetupUI inflates and injects the views, adds phone formatting, localizes the labels and fills
 * both spinners with a leading hint row. SetupBindings ties the fields to the view model, and
 * SetupEventHandlers wires the spinners, the date picker and the Continue and Skip buttons.
 * Because of the hint row, spinner positions are one higher than the view model's option key
 * indexes. Continue proceeds only when the view model reports the form valid, while Skip bypasses
 * that check.
 */
using System.Linq;
using Android.Text;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Droid.VelsaVio.Fragments;
using Domain;
using Droid.App.Utils;
using Mobile.Shared.Domain.ViewModels;
using AndroidX.Fragment.App;
using Droid.VelsaVio.Helpers;
using System;
using Droid.App.Activities.Registration.Fragments;
using Domain.ViewModels;
using System.Globalization;

namespace Droid.App.Activities.UserOnboarding
{
    public class CustomerInformationFragment : BaseFragment
    {
        private ViewGroup _view = null;

        [InjectView(Resource.Id.scrollView)] private ScrollView ScrollView { get; set; }
        [InjectView(Resource.Id.title_text_view)] private TextView TitleTextView { get; set; }
        [InjectView(Resource.Id.customerInformationDescriptionTextView)] private TextView CustomerInformationDescriptionTextView { get; set; }
        [InjectView(Resource.Id.driverInformationDescriptionTextView)] private TextView DriverInformationDescriptionTextView { get; set; }
        [InjectView(Resource.Id.drivers_license_field)] private Droid.VelsaVio.Controls.EditTextFormFieldView DriversLicenseField { get; set; }
        [InjectView(Resource.Id.driversLicenseStateField)] private Droid.VelsaVio.Controls.SpinnerFormFieldView DriversLicenseStateField { get; set; }
        [InjectView(Resource.Id.residency_duration_field)] private Droid.VelsaVio.Controls.SpinnerFormFieldView ResidencyDurationField { get; set; }
        [InjectView(Resource.Id.nearestRelativeNameDescriptionTextView)] private TextView NearestRelativeNameDescriptionTextView { get; set; }
        [InjectView(Resource.Id.relativeInfo)] private ImageButton RelativeInfoButton { get; set; }
        [InjectView(Resource.Id.nearest_relative_name_edit_text)] private EditText NearestRelativeNameEditText { get; set; }
        [InjectView(Resource.Id.nearest_relative_name_error_text_view)] private Droid.VelsaVio.Controls.ErrorTextView NearestRelativeNameErrorTextView { get; set; }
        [InjectView(Resource.Id.nearestRelativePhoneField)] private Droid.VelsaVio.Controls.EditTextFormFieldView NearestRelativePhoneField { get; set; }
        [InjectView(Resource.Id.employer_name_field)] private Droid.VelsaVio.Controls.EditTextFormFieldView EmployerNameField { get; set; }
        [InjectView(Resource.Id.employer_phone_field)] private Droid.VelsaVio.Controls.EditTextFormFieldView EmployerPhoneField { get; set; }
        [InjectView(Resource.Id.employmentStartDateDescriptionTextView)] private TextView EmploymentStartDateDescriptionTextView { get; set; }
        [InjectView(Resource.Id.select_employment_start_date_button)] private Button SelectEmploymentStartDateButton { get; set; }
        [InjectView(Resource.Id.employment_start_date_text_view)] private TextView EmploymentStartDateTextView { get; set; }
        [InjectView(Resource.Id.employment_start_date_error_text_view)] private TextView EmploymentStartDateErrorTextView { get; set; }
        [InjectView(Resource.Id.attorneyInformationDescriptionTextView)] private TextView AttorneyInformationDescriptionTextView { get; set; }
        [InjectView(Resource.Id.attorney_first_name_field)] private Droid.VelsaVio.Controls.EditTextFormFieldView AttorneyFirstNameField { get; set; }
        [InjectView(Resource.Id.attorney_last_name_field)] private Droid.VelsaVio.Controls.EditTextFormFieldView AttorneyLastNameField { get; set; }
        [InjectView(Resource.Id.attorney_phone_field)] private Droid.VelsaVio.Controls.EditTextFormFieldView AttorneyPhoneField { get; set; }
        [InjectView(Resource.Id.attorney_email_field)] private Droid.VelsaVio.Controls.EditTextFormFieldView AttorneyEmailField { get; set; }
        [InjectView(Resource.Id.continue_button)] private Button ContinueButton { get; set; }
        [InjectView(Resource.Id.skip_button)] private Button SkipButton { get; set; }
        /// <summary>
        /// Typed view of the base ViewModel. The cast throws if the base holds a different view
        /// model type.
        /// </summary>
        public new CustomerInformationVM ViewModel { get => (CustomerInformationVM)base.ViewModel; set => base.ViewModel = value; }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_customer_information, null);
            Cheeseknife.Inject(this, _view);
            // Phone formatting is attached to all three phone inputs right after injection, before
            // Localize initializes those fields.
            AttorneyPhoneField.FormField.AddPhoneNumberFormattingWatcher();
            EmployerPhoneField.FormField.AddPhoneNumberFormattingWatcher();
            NearestRelativePhoneField.FormField.AddPhoneNumberFormattingWatcher();
            Localize();
            // A hint entry is inserted at position 0 ahead of the state names, so spinner position
            // p corresponds to state key index p-1. SpinnerItemSelected and the StateIssued
            // binding both depend on this offset.
            var states = ViewModel.States.Values.ToList();
            states.Insert(0, Domain.Resource.SelectState);
            var stateAdapter = new ArrayAdapter<string>(Context, Resource.Layout.hint_spinner_item, states);
            DriversLicenseStateField.FormField.Adapter = stateAdapter;
            // Same layout as the state list: a hint at position 0, then the residency options in
            // key order.
            var residencyDurations = ViewModel.ResidencyDurationOptions.Values.ToList();
            residencyDurations.Insert(0, Domain.Resource.SelectResidenceDuration);
            var residencyAdapter = new ArrayAdapter<string>(Context, Resource.Layout.hint_spinner_item, residencyDurations);
            ResidencyDurationField.FormField.Adapter = residencyAdapter;

            return _view;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();
            SetTwoWayBinding(() => ViewModel.DriversLicense, () => this.DriversLicenseField.FormField.Text);
            SetBinding(() => ViewModel.StateIssued, () => {
                // Looks up the issuing state among the keys. A value not among them gives -1, and
                // +1 turns that into position 0, the hint. A state at key index 4 selects position
                // 5. This only lines up if Keys lists entries in the same order as the Values used
                // for the adapter.
                var testPosition = Array.IndexOf(ViewModel.States.Keys.ToArray(), ViewModel.StateIssued);
                DriversLicenseStateField.FormField.SetSelection(testPosition + 1);
            });
            SetTwoWayBinding(() => ViewModel.NearestRelative, () => NearestRelativeNameEditText.Text);
            // The phone and email fields go through BindValidatedProperty. These are the same
            // fields that Localize gives an error message.
            BindValidatedProperty(() => ViewModel.NearestRelativePhone, () => NearestRelativePhoneField);
            SetTwoWayBinding(() => ViewModel.Employer, () => EmployerNameField.FormField.Text);
            BindValidatedProperty(() => ViewModel.EmployerPhone, () => EmployerPhoneField);
            // Watches the visible date text rather than a view model property. Blank text clears
            // EmploymentStartDate. Otherwise DateTime.Parse reads the text using the current
            // culture, which matches the ShortDatePattern that OnDialogClosed writes. Text that
            // does not parse throws FormatException.
            SetBinding(() => EmploymentStartDateTextView.Text, () => {
                if (string.IsNullOrWhiteSpace(EmploymentStartDateTextView.Text)) ViewModel.EmploymentStartDate = null;
                else ViewModel.EmploymentStartDate = DateTime.Parse(EmploymentStartDateTextView.Text);
            });
            SetTwoWayBinding(() => ViewModel.AttorneyFirstName, () => AttorneyFirstNameField.FormField.Text);
            SetTwoWayBinding(() => ViewModel.AttorneyLastName, () => AttorneyLastNameField.FormField.Text);
            BindValidatedProperty(() => ViewModel.AttorneyPhoneNumber, () => AttorneyPhoneField);
            BindValidatedProperty(() => ViewModel.AttorneyEmail, () => AttorneyEmailField);
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
            RelativeInfoButton.OnClick(this, (sender, e) => ViewModel.ShowRelativeInfo());
            // Both spinners share one handler, which tells them apart by sender.
            DriversLicenseStateField.FormField.OnItemSelected(this, SpinnerItemSelected);
            ResidencyDurationField.FormField.OnItemSelected(this, SpinnerItemSelected);
            ContinueButton.OnClick(this, OnContinue);
            SkipButton.OnClick(this, OnSkip);
            SelectEmploymentStartDateButton.OnClick(this, (sender, e) => {
                // A new dialog is created and subscribed on every tap. The cast to
                // CustomerInformationActivity throws InvalidCastException if this fragment is
                // hosted by any other activity.
                var datePicker = new DatePickerDialogFragment(DatePickerType.Normal);
                datePicker.DialogClosed += OnDialogClosed;
                var activity = (CustomerInformationActivity)Activity;
                datePicker.Show(activity.FragmentManager, "DatePickerDialogFragment");
            });
        }

        private void Localize()
        {
            this.TitleTextView.Text = Domain.Resource.CompleteProfile;
            this.CustomerInformationDescriptionTextView.Text = Domain.Resource.CustomerInformation;
            this.DriverInformationDescriptionTextView.Text = Domain.Resource.DriverInformation;
            // Fields given null as the error message are plain text inputs. The phone and email
            // fields further down get an invalid-phone or invalid-email message instead.
            this.DriversLicenseField.Initialize(Domain.Resource.DriversLicense, errorMessage: null, inputType: InputTypes.ClassText, capitalizationType: InputTypes.TextFlagCapWords);
            this.DriversLicenseStateField.Initialize(Domain.Resource.DriversLicenseState, errorMessage: null);
            this.ResidencyDurationField.Initialize(Domain.Resource.ResidencyDuration, errorMessage: null);
            this.NearestRelativeNameDescriptionTextView.Text = Domain.Resource.NearestRelative;
            this.NearestRelativePhoneField.Initialize(Domain.Resource.NearestRelativePhone, Domain.Resource.InvalidPhoneNumber, inputType: InputTypes.ClassText, capitalizationType: InputTypes.TextFlagCapWords);
            this.EmployerNameField.Initialize(Domain.Resource.Employer, errorMessage: null, inputType: InputTypes.ClassText, capitalizationType: InputTypes.TextFlagCapWords);
            this.EmployerPhoneField.Initialize(Domain.Resource.EmployerPhone, Domain.Resource.InvalidPhoneNumber, inputType: InputTypes.ClassText, capitalizationType: InputTypes.TextFlagCapWords);
            this.EmploymentStartDateDescriptionTextView.Text = Domain.Resource.StartEmployment;
            this.AttorneyInformationDescriptionTextView.Text = Domain.Resource.Attorney;
            this.AttorneyFirstNameField.Initialize(Domain.Resource.FirstName, errorMessage: null, inputType: InputTypes.ClassText, capitalizationType: InputTypes.TextFlagCapWords);
            this.AttorneyLastNameField.Initialize(Domain.Resource.LastName, errorMessage: null, inputType: InputTypes.ClassText, capitalizationType: InputTypes.TextFlagCapWords);
            this.AttorneyPhoneField.Initialize(Domain.Resource.AttorneyPhone, Domain.Resource.InvalidPhoneNumber, inputType: InputTypes.ClassText, capitalizationType: InputTypes.TextFlagCapWords);
            this.AttorneyEmailField.Initialize(Domain.Resource.AttorneyEmail, Domain.Resource.InvalidEmail, inputType: InputTypes.ClassText, capitalizationType: InputTypes.TextFlagCapWords);
            this.SelectEmploymentStartDateButton.Text = Domain.Resource.SelectDate;
        }

        /// <summary>
        /// This is async void because it is an event handler. Continue is awaited only after
        /// IsValid passes. Otherwise the scroll view moves to the highest error text view, so the
        /// first problem is on screen.
        /// </summary>
        private async void OnContinue(object sender, EventArgs e)
        {
            if (this.ViewModel.IsValid()) await this.ViewModel.Continue();
            else ScrollView.ScrollToHighestErrorTextView(Activity);
        }

        /// <summary>
        /// Skips without calling IsValid, so nothing entered is checked here.
        /// </summary>
        private void OnSkip(object sender, EventArgs e)
        {
            this.ViewModel.Skip();
        }

        private void OnDialogClosed(object sender, DateDialogEventArgs e)
        {
            // The picked date is shown in the current culture's short date pattern. It is then
            // also assigned directly to the view model, so the stored value comes from the picker
            // and not only from re-parsing the displayed text.
            var eventHappyDate = e.SelectedDate;
            var dateFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            EmploymentStartDateTextView.Text = eventHappyDate.ToString(dateFormat);
            ViewModel.EmploymentStartDate = eventHappyDate;
        }

        private void SpinnerItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Subtracts the hint row: position 0 stores an empty string, and position 3 maps to
            // key index 2 through ElementAt.
            var index = e.Position - 1;
            // The chosen key matches the visible label only while Keys keep the same order as the
            // Values shown in the spinner.
            if (sender == DriversLicenseStateField.FormField) ViewModel.StateIssued = e.Position == 0 ? string.Empty : this.ViewModel.States.Keys.ElementAt(index);
            if (sender == ResidencyDurationField.FormField) ViewModel.YearsAtAddress = e.Position == 0 ? string.Empty : this.ViewModel.ResidencyDurationOptions.Keys.ElementAt(index);
        }
    }
}
