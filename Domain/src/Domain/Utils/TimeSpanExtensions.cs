/*
 * Formats a TimeSpan as a comma-separated list of whole years, days, hours, minutes and seconds,
 * using localized lower-case unit words.
 */
using System;
using System.Text;

namespace Domain.Utils
{
    public static class TimeSpanExtensions
    {

        public static string ToHumanReadableString(this TimeSpan timeSpan)
        {
            var totalSeconds = timeSpan.TotalSeconds;

            var outString = new StringBuilder();

            // The part is truncated toward zero, and parts of zero are skipped; a value of 1 takes
            // the singular word.
            void AppendTimeSpanPart(double partValue, string singularForm, string pluralForm)
            {
                var roundedValue = (int)partValue;
                if (roundedValue > 0)
                {
                    if (outString.Length > 0)
                    {
                        outString.Append(", ");
                    }

                    var valueForm = (roundedValue == 1) ? singularForm : pluralForm;

                    outString.Append($"{ roundedValue } { valueForm }");
                }
            }

            // A year is taken as 365 days, so leap days are not counted.
            const int SecondsInAYear = 365 * 24 * 3600;

            AppendTimeSpanPart(totalSeconds / SecondsInAYear, Resource.Year.ToLower(), Resource.Years.ToLower());
            // The % operator on double keeps fractions, so sub-second parts carry down and are
            // only dropped when the seconds are truncated.
            var remaingAfterYears = totalSeconds % SecondsInAYear;

            const int SecondsInADay = 24 * 3600;
            AppendTimeSpanPart(remaingAfterYears / SecondsInADay, Resource.Day.ToLower(), Resource.Days.ToLower());
            var remainingAfterDays = remaingAfterYears % SecondsInADay;

            const int SecondsInAnHour = 3600;
            AppendTimeSpanPart(remainingAfterDays / SecondsInAnHour, Resource.Hour.ToLower(), Resource.Hours.ToLower());
            var remainingAfterHours = remainingAfterDays % SecondsInAnHour;

            const int SecondsInAMinute = 60;
            AppendTimeSpanPart(remainingAfterHours / SecondsInAMinute, Resource.Minute.ToLower(), Resource.Minutes.ToLower());

            var remainingAfterMinutes = remainingAfterHours % SecondsInAMinute;
            // For 90061 seconds this gives "1 day, 1 hour, 1 minute, 1 second" with English
            // resources; zero, negative or sub-second spans give an empty string.
            AppendTimeSpanPart(remainingAfterMinutes, Resource.Second.ToLower(), Resource.Seconds.ToLower());

            return outString.ToString();
        }
    }
}
