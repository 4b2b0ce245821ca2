/*
 * Shows a themed date picker dialog and reports the picked date to subscribers only when the
 * dialog is dismissed. OnDateSet just records year, month and day, and OnDismiss turns them into a
 * DateTime and raises DialogClosed, so a subscriber gets at most one event for each dismissal. For
 * the date-of-birth type, future dates are blocked and the picker opens eighteen years back.
 */
using System;
using Android.App;
using Android.Icu.Util;
using CalendarField = Java.Util.CalendarField;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using AndroidX.AppCompat.App;
using Mobile.Shared.Domain.Resources;

namespace Droid.App.Activities.Registration.Fragments
{
    /// <summary>
    /// Carries the date picked in the dialog to DialogClosed subscribers.
    /// </summary>
    public class DateDialogEventArgs
    {
        public DateTime SelectedDate { get; set; }
    }


    public class DatePickerDialogFragment : DialogFragment, DatePickerDialog.IOnDateSetListener
    {
        public event EventHandler<DateDialogEventArgs> DialogClosed;

        private DatePickerType _datePickerType;

        /// <summary>
        /// A selectedYear of 0 means no date was set. The month is kept zero-based, as the picker
        /// delivers it.
        /// </summary>
        private int selectedYear = 0, selectedMonth, selectedDayOfMonth;

        public DatePickerDialogFragment(DatePickerType datePickerType)
        {
            _datePickerType = datePickerType;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            Calendar calendar = Calendar.Instance;
            int year = calendar.Get(CalendarField.Year);
            int month = calendar.Get(CalendarField.Month);
            int day = calendar.Get(CalendarField.DayOfMonth);
            // Calendar months are zero-based, and the dialog takes them that way, so no adjustment
            // is needed here.
            DatePickerDialog datePickerDialog = new DatePickerDialog(Activity, Resource.Style.DialogTheme, this, year, month, day);

            if (_datePickerType == DatePickerType.DateOfBirth)
            {
                // MaxDate is in milliseconds since the epoch, so the current moment becomes the
                // latest selectable date.
                datePickerDialog.DatePicker.MaxDate = new Java.Util.Date().Time;
                // This overrides today's date from the constructor: if today is the 10th of March
                // of year Y, the picker opens on the 10th of March of Y−18.
                datePickerDialog.DatePicker.DateTime = DateTime.Now.AddYears(-18);
            }

            return datePickerDialog;
        }

        public void OnDateSet(DatePicker view, int year, int month, int dayOfMonth)
        {
            selectedYear = year;
            selectedMonth = month;
            selectedDayOfMonth = dayOfMonth;
        }

        /// <summary>
        /// If the dialog is cancelled without OnDateSet having run, selectedYear is still 0 and no
        /// event is raised.
        /// </summary>
        public override void OnDismiss(Android.Content.IDialogInterface dialog)
        {
            if (DialogClosed != null && selectedYear != 0)
            {
                // The +1 converts the picker's zero-based month: a reported month of 4 gives May
                // (5) in the DateTime.
                DialogClosed(this, new DateDialogEventArgs() { SelectedDate = new DateTime(selectedYear, selectedMonth + 1, selectedDayOfMonth) });
            }

            base.OnDismiss(dialog);
        }
    }
}
