/*
 * Presents a form for scheduling an installation appointment. The user picks a part of the day,
 * then a date in a picker that runs from tomorrow to three months ahead with Sundays disabled. The
 * user also looks up service centers, picks one, and picks a communication preference. SetupUI
 * injects the views, fills them with localized text and builds spinner lists whose position 0 is a
 * prompt rather than a value. Bindings keep the postal and promo codes in step with the view model
 * and redraw the store list, store address, date and upfront payment panel when the view model
 * changes. Continue goes through only when the view model is valid and both fixed spinners are off
 * their prompt; otherwise the error labels are shown and the form scrolls to them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.OS;
using Android.Runtime;
using AndroidX.AppCompat.App;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Com.Wdullaer.Materialdatetimepicker.Date;
using Domain;
using Domain.Helpers;
using Domain.Models;
using Domain.Properties;
using Domain.StaticData;
using Domain.Utils;
using Domain.ViewModels;
using Droid.App.Activities.Registration.Fragments;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Infrastructure.Enums;
using Java.Util;
using Calendar = Java.Util.Calendar;
using Mobile.Shared.Domain.ViewModels;

namespace Droid.App.Activities.AccountOnboarding
{
    /// <summary>
    /// Implements the picker's date-set listener so the chosen day arrives in OnDateSet.
    /// </summary>
    public class ScheduleApppointmentFragment : BaseFragment, DatePickerDialog.IOnDateSetListener
    {
        ViewGroup _view;
        /// <summary>
        /// Created on the first click of the date button and reused afterwards, so its min date,
        /// max date and disabled Sundays are computed once, relative to that first click.
        /// </summary>
        DatePickerDialog _datePickerDialog;
        
        #region Binding Views
        [InjectView(Resource.Id.scroll_view)] ScrollView ScrollView { get; set; }

        [InjectView(Resource.Id.title_text_view)] TextView TitleTextView { get; set; }

        [InjectView(Resource.Id.instructions_one_text_view)] TextView InstructionsOneTextView { get; set; }

        [InjectView(Resource.Id.instructions_two_text_view)] TextView InstructionsTwoTextView { get; set; }

        [InjectView(Resource.Id.instructions_three_text_view)] TextView InstructionsThreeTextView { get; set; }

        [InjectView(Resource.Id.part_of_day_desc_text_view)] TextView PartOfDayDescTextView { get; set; }

        [InjectView(Resource.Id.part_of_day_spinner)] Spinner PartOfDaySpinner { get; set; }

        [InjectView(Resource.Id.part_of_day_error_text_view)] TextView PartOfDayErrorTextView { get; set; }

        [InjectView(Resource.Id.installation_date_desc_text_view)] TextView InstallationDateDescTextView { get; set; }

        [InjectView(Resource.Id.selected_installation_date_text_view)] TextView SelectedInstallationDateTextView { get; set; }

        [InjectView(Resource.Id.select_installation_date_button)] Button SelectInstallationDateButton { get; set; }

        [InjectView(Resource.Id.installation_date_error_text_view)] TextView InstallationDateErrorTextView { get; set; }

        [InjectView(Resource.Id.zip_postal_code_desc_text_view)] TextView ZipPostalCodeDescTextView { get; set; }

        [InjectView(Resource.Id.zip_postal_code_edit_text)] EditText ZipPostalCodeEditText { get; set; }

        [InjectView(Resource.Id.zip_postal_code_error_text_view)] TextView ZipPostalCodeErrorTextView { get; set; }

        [InjectView(Resource.Id.find_stores_button)] Button FindStoresButton { get; set; }

        [InjectView(Resource.Id.service_center_layout)] LinearLayout ServiceCenterLayout { get; set; }

        [InjectView(Resource.Id.service_center_desc_text_view)] TextView ServiceCenterDescTextView { get; set; }

        [InjectView(Resource.Id.service_center_spinner)] Spinner ServiceCenterSpinner { get; set; }

        [InjectView(Resource.Id.service_center_error_text_view)] TextView ServiceCenterErrorTextView { get; set; }

        [InjectView(Resource.Id.selected_service_center_display_name_text_view)] TextView SelectedServiceCenterDisplayNameTextView { get; set; }

        [InjectView(Resource.Id.upfront_payment_layout)] LinearLayout UpfrontPaymentLayout { get; set; }

        [InjectView(Resource.Id.upfront_payment_title_text_view)] TextView UpfrontPaymentTitleTextView { get; set; }

        [InjectView(Resource.Id.upfront_payment_explanation_text_view)] TextView UpfrontPaymentExplanationTextView { get; set; }

        [InjectView(Resource.Id.upfront_payment_amount_text_view)] TextView UpfrontPaymentAmountTextView { get; set; }

        [InjectView(Resource.Id.comm_pref_desc_text_view)] TextView CommPrefDescTextView { get; set; }

        [InjectView(Resource.Id.comm_pref_spinner)] Spinner CommPrefSpinner { get; set; }

        [InjectView(Resource.Id.comm_pref_error_text_view)] TextView CommPrefErrorTextView { get; set; }

        [InjectView(Resource.Id.continue_button)] Button ContinueButton { get; set; }

        [InjectView(Resource.Id.skip_button)] Button SkipButton { get; set; }

        [InjectView(Resource.Id.promo_code_text_view)] TextView PromoCodeTextView { get; set; }

        [InjectView(Resource.Id.promo_code_edit_text)] EditText PromoCodeEditText { get; set; }
        #endregion

        public new Domain.ViewModels.ScheduleAppointmentVM ViewModel
        {
            // The as cast yields null when the base view model is some other type.
            get { return base.ViewModel as Domain.ViewModels.ScheduleAppointmentVM; }
            set { base.ViewModel = value; }
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_schedule_appointment, null);

            // Must run before Localize and the adapter setup, because both use the injected view
            // properties.
            Cheeseknife.Inject(this, _view);

            Localize();

            // Position 0 holds the prompt, so the real entries start at 1. SpinnerItemSelected
            // casts the position straight to the enum, so position 1 becomes (PartOfDay)1.
            var partOfDaySpinnerList = PartOfDayData.Parts.Values.ToList();
            partOfDaySpinnerList.Insert(0, Domain.Resource.SelectPartOfDay);
            var selectPartOfDaySpinnerAdapter = new ArrayAdapter<string>(Context, Resource.Layout.spinner_item, partOfDaySpinnerList);
            PartOfDaySpinner.Adapter = selectPartOfDaySpinnerAdapter;

            // Same layout as the part-of-day list, with the prompt at position 0 and positions
            // cast directly to CommunicationPreference.
            var commPrefSpinnerList = CommunicationPreferenceData.Prefs.Values.ToList();
            commPrefSpinnerList.Insert(0, Domain.Resource.SelectCommunicationPreference);
            var commPrefSpinnerAdapter = new ArrayAdapter<string>(Context, Resource.Layout.spinner_item, commPrefSpinnerList);
            CommPrefSpinner.Adapter = commPrefSpinnerAdapter;

            return _view;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Sets a static flag on the shared onboarding helper each time this page resumes,
            // including on return from a later page.
            AccountOnboardingNavigationHelper.NextPageBackButtonEnabled = true;
        }

        void Localize()
        {
            TitleTextView.Text = Domain.Resource.ScheduleAppointment;
            InstructionsOneTextView.Text = Domain.Resource.SelectAppointment;
            InstructionsTwoTextView.Text = Domain.Resource.EnterZipAndSelectService;
            InstructionsThreeTextView.Text = Domain.Resource.SelectCommunicationMethod;
            UpfrontPaymentTitleTextView.Text = Domain.Resource.UpfrontPayment;
            UpfrontPaymentExplanationTextView.Text = Domain.Resource.UpfrontPaymentNotification;
            ZipPostalCodeErrorTextView.Text = Domain.Resource.ScheduleAppointmentZipCodeError;
            PartOfDayErrorTextView.Text = Domain.Resource.FieldRequired;
            InstallationDateErrorTextView.Text = Domain.Resource.FieldRequired;
            ServiceCenterErrorTextView.Text = Domain.Resource.FieldRequired;
            CommPrefErrorTextView.Text = Domain.Resource.FieldRequired;
            PartOfDayDescTextView.Text = Domain.Resource.PartOfDay;
            InstallationDateDescTextView.Text = Domain.Resource.InstallationDate;
            ZipPostalCodeDescTextView.Text = Domain.Resource.ZipPostalCode;
            ServiceCenterDescTextView.Text = Domain.Resource.ServiceCenter;
            CommPrefDescTextView.Text = Domain.Resource.CommunicationPreference;
            ContinueButton.Text = Domain.Resource.Continue;
            SkipButton.Text = Domain.Resource.Skip;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            // Postal code and promo code flow both ways; the remaining bindings are one-way
            // callbacks that refresh views when the view model changes.
            SetTwoWayBinding(() => ZipPostalCodeEditText.Text, () => ViewModel.PostalCode);
            SetTwoWayBinding(() => PromoCodeEditText.Text, () => ViewModel.PromoCode);
            SetBinding(() => ViewModel.StoreLocations, OnStoreLocationsUpdated);
            // Selected store and date are wrappers bound through .Value; their IsValid flags drive
            // the error labels in HighlightInvalidFields.
            SetBinding(() => ViewModel.SelectedStore.Value, OnSelectedStoreValueUpdated);
            SetBinding(() => ViewModel.SelectedDate.Value, OnSelectedDateValueUpdated);
            SetBinding(() => ViewModel.UpfrontPaymentAmount, OnUpfrontPaymentAmountUpdated);
        }

        void OnUpfrontPaymentAmountUpdated()
        {
            // A zero or negative amount hides the panel. For example, 0 is set when the store is
            // cleared.
            if (ViewModel.UpfrontPaymentAmount > 0)
            {
                UpfrontPaymentAmountTextView.Text = ViewModel.UpfrontPaymentAmount.FormatCurrency();
                UpfrontPaymentLayout.Visibility = ViewStates.Visible;
            }
            else
                UpfrontPaymentLayout.Visibility = ViewStates.Gone;
        }

        void OnSelectedDateValueUpdated()
        {
            // DateTime.MinValue stands for no date chosen, which hides the label.
            if (ViewModel.SelectedDate.Value != DateTime.MinValue)
            {
                SelectedInstallationDateTextView.Text = ViewModel.SelectedDate.Value.ToString(DateTimeFormatInfo.CurrentInfo.ShortDatePattern);
                SelectedInstallationDateTextView.Visibility = ViewStates.Visible;
            }
            else
                SelectedInstallationDateTextView.Visibility = ViewStates.Gone;
        }

        void OnSelectedStoreValueUpdated()
        {
            if (ViewModel.SelectedStore.Value != null)
            {
                var store = ViewModel.SelectedStore.Value;
                SelectedServiceCenterDisplayNameTextView.Visibility = ViewStates.Visible;
                // Parts are joined with single spaces.
                SelectedServiceCenterDisplayNameTextView.Text = store.AddressLine + " " + 
                    store.City + " " + store.State + " " + store.PostalCode;
                // A store was chosen, so the upfront amount is requested; whatever the view model
                // assigns reaches the panel through the UpfrontPaymentAmount binding.
                ViewModel.GetUpfrontPaymentAmount();
            }
            else
            {
                SelectedServiceCenterDisplayNameTextView.Visibility = ViewStates.Gone;
                SelectedServiceCenterDisplayNameTextView.Text = string.Empty;
                // Resetting to 0 hides the upfront payment panel through its binding.
                ViewModel.UpfrontPaymentAmount = 0;
            }
        }

        void OnStoreLocationsUpdated()
        {
            // A null or empty list hides the whole service center section.
            if (ViewModel.StoreLocations != null && ViewModel.StoreLocations.Any())
            {
                ServiceCenterLayout.Visibility = ViewStates.Visible;
                var serviceCenterList = ViewModel.StoreLocations.Select(store => store.Name).ToList();
                // The prompt at 0 shifts each store name up by one, so spinner position p maps to
                // StoreLocations index p - 1.
                serviceCenterList.Insert(0, Domain.Resource.SelectServiceCenter);

                var selectServiceCenterSpinnerAdapter = new ArrayAdapter<string>(Context, Resource.Layout.spinner_item, serviceCenterList);
                ServiceCenterSpinner.Adapter = selectServiceCenterSpinnerAdapter;
                // Each new list starts on the prompt, so no store is preselected from it.
                ServiceCenterSpinner.SetSelection(0);
            }
            else
                ServiceCenterLayout.Visibility = ViewStates.Gone;
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            // All three spinners share one handler, which tells them apart by sender.
            PartOfDaySpinner.OnItemSelected(this, (sender, e) => SpinnerItemSelected(sender, e));
            CommPrefSpinner.OnItemSelected(this, (sender, e) => SpinnerItemSelected(sender, e));
            ServiceCenterSpinner.OnItemSelected(this, (sender, e) => SpinnerItemSelected(sender, e));

            FindStoresButton.OnClick(this, (sender, e) => ViewModel.GetStores());
            SelectInstallationDateButton.OnClick(this, (sender, e) => {
                if (_datePickerDialog == null)
                {
                    // The picker opens on today. Calendar months are zero-based, the same form
                    // OnDateSet later receives.
                    var calendar = Calendar.Instance;
                    _datePickerDialog = DatePickerDialog.NewInstance(this,
                        calendar.Get(CalendarField.Year), calendar.Get(CalendarField.Month), calendar.Get(CalendarField.DayOfMonth));
                    var appCompatActivity = ((AppCompatActivity)Activity);
                    _datePickerDialog.Show(appCompatActivity.FragmentManager, "DatePickerDialog");

                    // The earliest selectable day is tomorrow; for example, on the 10th the first
                    // open day is the 11th.
                    var minDate = Calendar.Instance;
                    minDate.Time = new Java.Util.Date();
                    minDate.Add(CalendarField.DayOfMonth, 1);
                    _datePickerDialog.MinDate = minDate;

                    var maxDate = Calendar.Instance;
                    maxDate.Time = new Java.Util.Date();
                    // The latest selectable day is three months from today; for example, 10 March
                    // allows up to 10 June.
                    maxDate.Add(CalendarField.Month, 3);
                    _datePickerDialog.MaxDate = maxDate;

                    // Needs _datePickerDialog to be assigned already, since the disabled days are
                    // set on it.
                    DisableSundaysForDatePicker();
                }
                else
                {
                    // Later clicks reshow the same dialog, keeping its earlier limits and
                    // selection.
                    var appCompatActivity = ((AppCompatActivity)Activity);
                    _datePickerDialog.Show(appCompatActivity.FragmentManager, "DatePickerDialog");
                }
            });
            SkipButton.OnClick(this, (sender, e) => ViewModel.Skip());
            ContinueButton.OnClick(this, (sender, e) => {
                // Besides the view model's IsValid, both fixed spinners must be off their prompt
                // at position 0.
                if (ViewModel.IsValid && PartOfDaySpinner.SelectedItemPosition != 0 && CommPrefSpinner.SelectedItemPosition != 0)
                    ViewModel.Continue();
                else
                    HighlightInvalidFields();
            });
        }

        void HighlightInvalidFields()
        {
            // Each label is set both ways, so fields corrected since the last attempt lose their
            // error.
            PartOfDayErrorTextView.Visibility = (PartOfDaySpinner.SelectedItemPosition == 0) ? ViewStates.Visible : ViewStates.Gone;
            InstallationDateErrorTextView.Visibility = (ViewModel.SelectedDate.IsValid) ? ViewStates.Gone : ViewStates.Visible;
            // The postal code error depends only on whether a store list is loaded, not on the
            // text typed.
            ZipPostalCodeErrorTextView.Visibility = (ViewModel.StoreLocations == null || ViewModel.StoreLocations.Count == 0) ? ViewStates.Visible : ViewStates.Gone;
            ServiceCenterErrorTextView.Visibility = ViewModel.SelectedStore.IsValid ? ViewStates.Gone : ViewStates.Visible;
            CommPrefErrorTextView.Visibility = (CommPrefSpinner.SelectedItemPosition == 0) ? ViewStates.Visible : ViewStates.Gone;

            // Runs after the visibilities are set so the helper can find the topmost shown error.
            FormHelper.ScrollToHighestErrorTextView(ScrollView, Activity);
        }

        void DisableSundaysForDatePicker()
        {
            var calendar = Calendar.Instance;
            var sundays = new List<Calendar>();

            // Only three months are loaded
            for (var i = 0; i < 4; i++)
            {
                // Each pass restarts from now and adds i months, so i = 0 to 3 covers the current
                // month through the month that holds the max date.
                calendar = Calendar.Instance;
                calendar.Time = new Java.Util.Date();
                calendar.Add(CalendarField.Month, i);

                // Only the year and month are read from the converted value; the day loop below
                // walks that whole month.
                var currentDateTime = JavaLongToCSharpLong(calendar.TimeInMillis);
                // The day count follows the current culture's calendar, e.g. 30 for April.
                var currentMonthDaysCount = CultureInfo.CurrentCulture.Calendar.GetDaysInMonth(currentDateTime.Year,
                    currentDateTime.Month);

                for (var j = 1; j <= currentMonthDaysCount; j++)
                {
                    var tempDateTime = new DateTime(currentDateTime.Year, currentDateTime.Month, j);
                    // GregorianCalendar months are zero-based, hence Month - 1; e.g. a Sunday on 7
                    // July is stored as (year, 6, 7).
                    if (tempDateTime.DayOfWeek == DayOfWeek.Sunday)
                        sundays.Add(new Java.Util.GregorianCalendar(tempDateTime.Year, tempDateTime.Month - 1, tempDateTime.Day));
                }
            }
            // Sundays earlier in the current month are listed too; the min date already keeps them
            // out of reach.
            _datePickerDialog.SetDisabledDays(sundays.ToArray());
        }

        /// <summary>
        /// Returns whole seconds since the Unix epoch in UTC: the millisecond difference divided by
        /// 1000, e.g. 1970-01-01 00:00:05 UTC gives 5.
        /// </summary>
        static long CSharpMillisToJavaLong(DateTime dateTime)
        {
            var javaEpochBeginning = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            var javaTimestamp = (long)(dateTime.ToUniversalTime() - javaEpochBeginning).TotalMilliseconds;
            return javaTimestamp / 1000;
        }

        /// <summary>
        /// Treats the value as milliseconds since the Unix epoch and returns a UTC DateTime, e.g.
        /// 86400000 gives 1970-01-02 00:00 UTC.
        /// </summary>
        static DateTime JavaLongToCSharpLong(long javaLong)
        {
            var timeSpan = TimeSpan.FromMilliseconds(javaLong);

            var javaEpochBeginning = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            var csharpTimestamp = javaEpochBeginning.Add(timeSpan);
            return csharpTimestamp;
        }

        public void OnDateSet(DatePickerDialog dialog, int year, int month, int day)
        {
            dialog.Dismiss();
            // The picker's month is zero-based, hence month + 1, e.g. 0 becomes January. Setting
            // Value fires OnSelectedDateValueUpdated, which shows the date.
            ViewModel.SelectedDate.Value = new DateTime(year, month + 1, day);
        }

        void OnDialogClosed(object sender, DateDialogEventArgs e)
        {
            var dateTime = e.SelectedDate;
            SelectedInstallationDateTextView.Visibility = ViewStates.Visible;
            SelectedInstallationDateTextView.Text = dateTime.ToString(DateTimeFormatInfo.CurrentInfo.ShortDatePattern);
            ViewModel.SelectedDate.Value = dateTime;
        }

        void SpinnerItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Used only for the service center spinner; at position 0 it is -1 but that branch
            // then assigns null instead.
            var serviceCenterIndex = e.Position - 1;
            // Part of day skips the prompt, so going back to it keeps the earlier value;
            // communication preference has no such check and casts position 0 too.
            if (sender == PartOfDaySpinner && e.Position != 0)
                ViewModel.PartOfDay = (PartOfDay)e.Position;
            else if (sender == CommPrefSpinner)
                ViewModel.CommunicationPreference = (CommunicationPreference)e.Position;
            else if (sender == ServiceCenterSpinner)
                ViewModel.SelectedStore.Value = (e.Position == 0) ? null : ViewModel.StoreLocations.ElementAt(serviceCenterIndex);
        }
    }
}
