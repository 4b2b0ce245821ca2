// Stand-in for Android: the Java.Lang / Java.Util / Android.Runtime types that the app itself
// (Droid.App/Droid.VelsaVio) and the Android stand-in use, beyond the JNI core in Interop/: ICharSequence and
// String, IRunnable/Runnable, Class, Integer, Calendar/Date/TimeZone, and AndroidEnvironment's
// unhandled-exception hook. Plain managed versions; the JNI-facing ones keep the [Register] name
// and (IntPtr, JniHandleOwnership) constructor the bindings' runtime (Interop/) looks for.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using Android.Runtime;

namespace Java.Lang
{
    public interface ICharSequence : IJavaObject
    {
        int Length();
        char CharAt(int index);
    }

    public sealed class String : Object, ICharSequence
    {
        readonly string _value;
        public String(string value) { _value = value ?? ""; }
        public int Length() => _value.Length;
        public char CharAt(int index) => _value[index];
        public override string ToString() => _value;
    }

    public interface IRunnable : IJavaObject { void Run(); }

    public class Runnable : Object, IRunnable
    {
        readonly Action _handler;
        public Runnable(Action handler) { _handler = handler; }
        public void Run() => _handler?.Invoke();
    }

    /// <summary>A class object; Name is the managed type's assembly-qualified name, which Fragment.Instantiate resolves back.</summary>
    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Object
    {
        static readonly ConcurrentDictionary<Type, Class> _classes = new ConcurrentDictionary<Type, Class>();
        Class(Type type) { Type = type; }
        internal Class(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Type Type { get; }
        /// <summary>
        /// Unlike Android, where the class name is the Java binary name such as java.lang.String,
        /// this gives the .NET assembly-qualified name.
        /// </summary>
        public string Name => Type.AssemblyQualifiedName;
        public string SimpleName => Type.Name;
        public static Class FromType(Type type) => _classes.GetOrAdd(type, t => new Class(t));
        public override string ToString() => "class " + Type.FullName;
    }

    public partial class Object
    {
        /// <summary>Unboxes a Java.Lang.Integer (as Mono.Android's explicit conversion does).</summary>
        public static explicit operator int(Object value) =>
            value is Integer i ? i.Value : throw new InvalidCastException("Unable to convert instance of type '" + value?.GetType().FullName + "' to type 'int'");

        /// <summary>A managed array as a Java array object, and back (Mono.Android's FromArray/ToArray).</summary>
        public static Object FromArray<T>(T[] value) => value == null ? null : new ArrayObject(value);
        /// <summary>
        /// Only an Object made by FromArray converts here; any other instance throws
        /// InvalidCastException, whereas Mono.Android reads the elements of a real Java array.
        /// </summary>
        public T[] ToArray<T>() => ((ArrayObject)this).Items.Cast<T>().ToArray();

        sealed class ArrayObject : Object
        {
            internal ArrayObject(System.Array items) { Items = items; }
            internal System.Array Items { get; }
        }
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
        public Integer(int value) { Value = value; Java.Interop.JavaRuntime.Bind(this, value); }
        /// <summary>Java's Integer(String): the decimal text parsed (NumberFormatException → FormatException).</summary>
        public Integer(string s) : this(int.Parse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture)) { }
        internal Integer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { Value = Convert.ToInt32(Java.Interop.JavaRuntime.Resolve(Handle)); }
        public int Value { get; }
        public int IntValue() => Value;
        public static explicit operator int(Integer i) => i.Value;
        public override bool Equals(object obj) => obj is Integer i && i.Value == Value;
        public override int GetHashCode() => Value;
        public override string ToString() => Value.ToString(CultureInfo.InvariantCulture);
    }
}

namespace Java.Util
{
    public enum CalendarField
    {
        Era = 0, Year = 1, Month = 2, WeekOfYear = 3, WeekOfMonth = 4, Date = 5, DayOfMonth = 5, DayOfYear = 6,
        DayOfWeek = 7, AmPm = 9, Hour = 10, HourOfDay = 11, Minute = 12, Second = 13, Millisecond = 14,
    }

    /// <summary>A point in time: milliseconds since 1970-01-01 UTC.</summary>
    [Register("java/util/Date", DoNotGenerateAcw = true)]
    public class Date : Java.Lang.Object
    {
        protected Date(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        public Date() { Time = (long)(DateTime.UtcNow - Epoch).TotalMilliseconds; }
        public Date(long date) { Time = date; }
        /// <summary>The deprecated Date(String): the text is parsed as a local date/time.</summary>
        public Date(string s) { Time = (long)(DateTime.Parse(s, CultureInfo.CurrentCulture).ToUniversalTime() - Epoch).TotalMilliseconds; }
        public long Time { get; set; }
        internal DateTime ToDateTimeUtc() => Epoch.AddMilliseconds(Time);
        /// <summary>
        /// Java's format also prints the zone abbreviation between the seconds and the year; this
        /// one leaves it out.
        /// </summary>
        public override string ToString() => ToDateTimeUtc().ToLocalTime().ToString("ddd MMM dd HH:mm:ss yyyy", CultureInfo.InvariantCulture);
    }

    public class TimeZone : Java.Lang.Object
    {
        readonly TimeZoneInfo _zone;
        TimeZone(TimeZoneInfo zone) { _zone = zone; }
        public static TimeZone Default => new TimeZone(TimeZoneInfo.Local);
        public string ID => _zone.Id;
        public string DisplayName => _zone.DisplayName;
    }

    /// <summary>A Gregorian calendar in the local time zone (months 0-based, as in Java).</summary>
    public class Calendar : Java.Lang.Object
    {
        private protected DateTime _local = DateTime.Now;
        protected Calendar() { }
        public static Calendar Instance => new Calendar();
        public TimeZone TimeZone => TimeZone.Default;

        public Date Time
        {
            get => new Date((long)(_local.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds);
            set => _local = value.ToDateTimeUtc().ToLocalTime();
        }
        public long TimeInMillis { get => Time.Time; set => Time = new Date(value); }

        /// <summary>
        /// Era, WeekOfYear and WeekOfMonth throw ArgumentException here, whereas Java's get returns
        /// every field.
        /// </summary>
        public int Get(CalendarField field)
        {
            switch (field)
            {
                case CalendarField.Year: return _local.Year;
                case CalendarField.Month: return _local.Month - 1;
                case CalendarField.DayOfMonth: return _local.Day;
                case CalendarField.DayOfYear: return _local.DayOfYear;
                case CalendarField.DayOfWeek: return (int)_local.DayOfWeek + 1;
                case CalendarField.Hour: return _local.Hour % 12;
                case CalendarField.HourOfDay: return _local.Hour;
                case CalendarField.Minute: return _local.Minute;
                case CalendarField.Second: return _local.Second;
                case CalendarField.Millisecond: return _local.Millisecond;
                case CalendarField.AmPm: return _local.Hour < 12 ? 0 : 1;
                default: throw new ArgumentException("Unsupported field " + field);
            }
        }

        public void Set(CalendarField field, int value)
        {
            var d = _local;
            switch (field)
            {
                case CalendarField.Year: _local = d.AddYears(value - d.Year); break;
                // Applied at once through AddMonths, which clamps the day: setting February on
                // January 31 gives February's last day, while Java's lenient calendar rolls over
                // into March.
                case CalendarField.Month: _local = d.AddMonths(value - (d.Month - 1)); break;
                case CalendarField.DayOfMonth: _local = d.AddDays(value - d.Day); break;
                case CalendarField.HourOfDay: _local = d.AddHours(value - d.Hour); break;
                case CalendarField.Hour: _local = d.AddHours(value - d.Hour % 12); break;
                case CalendarField.Minute: _local = d.AddMinutes(value - d.Minute); break;
                case CalendarField.Second: _local = d.AddSeconds(value - d.Second); break;
                case CalendarField.Millisecond: _local = d.AddMilliseconds(value - d.Millisecond); break;
                default: throw new ArgumentException("Unsupported field " + field);
            }
        }

        /// <summary>
        /// Milliseconds are reset to zero here, whereas Java's set(year, month, date) keeps the
        /// other fields unchanged.
        /// </summary>
        public void Set(int year, int month, int date) { _local = new DateTime(year, 1, 1, _local.Hour, _local.Minute, _local.Second).AddMonths(month).AddDays(date - 1); }

        public void Add(CalendarField field, int amount)
        {
            switch (field)
            {
                case CalendarField.Year: _local = _local.AddYears(amount); break;
                case CalendarField.Month: _local = _local.AddMonths(amount); break;
                case CalendarField.DayOfMonth:
                case CalendarField.DayOfYear:
                case CalendarField.DayOfWeek: _local = _local.AddDays(amount); break;
                case CalendarField.WeekOfYear:
                case CalendarField.WeekOfMonth: _local = _local.AddDays(7 * amount); break;
                case CalendarField.Hour:
                case CalendarField.HourOfDay: _local = _local.AddHours(amount); break;
                case CalendarField.Minute: _local = _local.AddMinutes(amount); break;
                case CalendarField.Second: _local = _local.AddSeconds(amount); break;
                case CalendarField.Millisecond: _local = _local.AddMilliseconds(amount); break;
                default: throw new ArgumentException("Unsupported field " + field);
            }
        }

        internal DateTime LocalDateTime => _local;
    }

    public class GregorianCalendar : Calendar
    {
        /// <summary>Midnight (local) of the given day; the month is 0-based.</summary>
        public GregorianCalendar(int year, int month, int dayOfMonth) { _local = new DateTime(year, month + 1, dayOfMonth); }
    }
}

namespace Android.Runtime
{
    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception e) { Exception = e; }
        public Exception Exception { get; }
        public bool Handled { get; set; }
    }

    /// <summary>Mono.Android's hook for exceptions that reach the main loop uncaught.</summary>
    public static class AndroidEnvironment
    {
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;
        internal static void Raise(RaiseThrowableEventArgs args) => UnhandledExceptionRaiser?.Invoke(null, args);
    }
}

// Namespaces the app names in using directives (each needs a type to exist).
namespace Java.Lang.Reflect { public static class Modifier { } }
namespace Java.Security { public abstract class MessageDigest : Java.Lang.Object { } }
