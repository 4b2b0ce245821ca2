// Stand-in for the material date/time picker (Com.Wdullaer.Materialdatetimepicker): dialog
// fragments whose dialog holds a DatePicker / TimePicker view and OK/Cancel buttons. The host sets
// the date or time (Device.Type / SetDialogDate) and presses OK; OK passes it to the listener if it
// is one the picker lets the user choose (within min/max, not a disabled day), else it refuses.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;

namespace Com.Wdullaer.Materialdatetimepicker.Date
{
    public class DatePickerDialog : DialogFragment
    {
        IOnDateSetListener _listener;
        int _year, _month, _day;
        Java.Util.Calendar[] _disabledDays = new Java.Util.Calendar[0];

        public DatePickerDialog() { }
        protected DatePickerDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Java.Util.Calendar MinDate { get; set; }
        public Java.Util.Calendar MaxDate { get; set; }

        /// <summary>monthOfYear is 0-based, as in Java.</summary>
        public static DatePickerDialog NewInstance(IOnDateSetListener callback, int year, int monthOfYear, int dayOfMonth)
        {
            var d = new DatePickerDialog();
            d.Initialize(callback, year, monthOfYear, dayOfMonth);
            return d;
        }

        public void Initialize(IOnDateSetListener callback, int year, int monthOfYear, int dayOfMonth)
        {
            _listener = callback; _year = year; _month = monthOfYear; _day = dayOfMonth;
        }

        public void SetDisabledDays(Java.Util.Calendar[] days) => _disabledDays = days ?? new Java.Util.Calendar[0];

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var picker = new DatePicker(Activity);
            picker.UpdateDate(_year, _month, _day);
            return new AlertDialog.Builder(Activity)
                .SetView(picker)
                .SetPositiveButton("OK", (s, e) => Confirm(picker.DateTime))
                .SetNegativeButton("Cancel", (s, e) => { })
                .Create();
        }

        static DateTime DayOf(Java.Util.Calendar c) => DateTimeOffset.FromUnixTimeMilliseconds(c.TimeInMillis).LocalDateTime.Date;

        /// <summary>
        /// A day before MinDate, after MaxDate or among the disabled days throws here; the
        /// library's dialog instead never lets the user pick such a day.
        /// </summary>
        void Confirm(DateTime date)
        {
            if (MinDate != null && date < DayOf(MinDate)) throw new InvalidOperationException($"{date:yyyy-MM-dd} is before the first selectable day {DayOf(MinDate):yyyy-MM-dd}");
            if (MaxDate != null && date > DayOf(MaxDate)) throw new InvalidOperationException($"{date:yyyy-MM-dd} is after the last selectable day {DayOf(MaxDate):yyyy-MM-dd}");
            if (_disabledDays.Any(c => DayOf(c) == date)) throw new InvalidOperationException($"{date:yyyy-MM-dd} is a disabled day");
            _year = date.Year; _month = date.Month - 1; _day = date.Day;
            _listener?.OnDateSet(this, date.Year, date.Month - 1, date.Day);
        }

        public interface IOnDateSetListener : IJavaObject
        {
            void OnDateSet(DatePickerDialog view, int year, int monthOfYear, int dayOfMonth);
        }
    }
}

namespace Com.Wdullaer.Materialdatetimepicker.Time
{
    /// <summary>The picker's clock face, handed to the listener.</summary>
    public class RadialPickerLayout : Android.Widget.FrameLayout
    {
        public RadialPickerLayout(Context context) : base(context) { }
    }

    public class TimePickerDialog : DialogFragment
    {
        IOnTimeSetListener _listener;
        int _hour, _minute, _second;
        bool _is24;
        TimeSpan? _min, _max;

        public TimePickerDialog() { }
        protected TimePickerDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool SecondsEnabled { get; private set; }

        public static TimePickerDialog NewInstance(IOnTimeSetListener callback, int hourOfDay, int minute, int second, bool is24HourMode)
        {
            var d = new TimePickerDialog();
            d.Initialize(callback, hourOfDay, minute, second, is24HourMode);
            return d;
        }

        public void Initialize(IOnTimeSetListener callback, int hourOfDay, int minute, int second, bool is24HourMode)
        {
            _listener = callback; _hour = hourOfDay; _minute = minute; _second = second; _is24 = is24HourMode;
        }

        public void SetStartTime(int hourOfDay, int minute, int second) { _hour = hourOfDay; _minute = minute; _second = second; }
        public void SetMinTime(int hour, int minute, int second) => _min = new TimeSpan(hour, minute, second);
        public void SetMaxTime(int hour, int minute, int second) => _max = new TimeSpan(hour, minute, second);
        public void EnableSeconds(bool enableSeconds) => SecondsEnabled = enableSeconds;

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            // The 24-hour flag is ignored and no seconds can be chosen: with seconds enabled, the
            // start time's seconds are passed on unchanged, while the library's dialog shows AM/PM
            // in 12-hour mode and a seconds dial.
            var picker = new TimePicker(Activity) { Hour = _hour, Minute = _minute };
            // The listener gets this new, empty view that is never shown, not the clock face the
            // user turned.
            var clock = new RadialPickerLayout(Activity);
            return new AlertDialog.Builder(Activity)
                .SetView(picker)
                .SetPositiveButton("OK", (s, e) => Confirm(clock, picker.Hour, picker.Minute, SecondsEnabled ? _second : 0))
                .SetNegativeButton("Cancel", (s, e) => { })
                .Create();
        }

        void Confirm(RadialPickerLayout clock, int hour, int minute, int second)
        {
            var t = new TimeSpan(hour, minute, second);
            // Without seconds the picker compares whole minutes.
            var min = _min.HasValue && !SecondsEnabled ? new TimeSpan(_min.Value.Hours, _min.Value.Minutes, 0) : _min;
            var max = _max.HasValue && !SecondsEnabled ? new TimeSpan(_max.Value.Hours, _max.Value.Minutes, 0) : _max;
            // Out-of-range times throw here, whereas the library keeps the user from choosing
            // them.
            if (min.HasValue && t < min.Value) throw new InvalidOperationException($"{t} is before the earliest selectable time {_min}");
            if (max.HasValue && t > max.Value) throw new InvalidOperationException($"{t} is after the latest selectable time {_max}");
            _listener?.OnTimeSet(clock, hour, minute, second);
        }

        public interface IOnTimeSetListener : IJavaObject
        {
            void OnTimeSet(RadialPickerLayout view, int hourOfDay, int minute, int second);
        }
    }
}
