/*
 * Small string formatting helpers for form labels, dates, phone numbers and title case, plus
 * hex-to-byte conversion.
 */
using System;
using System.Text.RegularExpressions;
using System.Globalization;

namespace Domain.Utils
{
    public static class StringExtensions
    {
        public static string MakeRequired(this string label)
        {
            // For example "Name" becomes "Name *".
            return label + " *";
        }

        public static string ToCulturedShortDateString(this DateTime label)
        {
            // This uses CurrentCulture, not CurrentUICulture as ToTitleCase does.
            string cultShortDate = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;

            return label.ToString(cultShortDate);
        }

        public static string FormatPhoneNumber(this string unformattedNumber)
        {
            Regex regEx = new Regex("[^\\d]");
            // All non-digits are stripped first; for example "(555) 123 4567" becomes
            // "5551234567".
            string justDigits = regEx.Replace(unformattedNumber, "");
            // Dashes are added to the first run of ten digits; "5551234567" becomes
            // "555-123-4567", fewer than ten digits come back undashed, and "15551234567" becomes
            // "155-512-34567".
            string dashes = Regex.Replace(justDigits, "(\\d{3})(\\d{3})(\\d{4})", "$1-$2-$3");
            return dashes;
        }
        public static string ToTitleCase(this string subject)
        {
            if (string.IsNullOrWhiteSpace(subject))
            {
                return subject;
            }
            // The text is lowercased first because TextInfo.ToTitleCase leaves all-caps words
            // unchanged; "NEW YORK" becomes "New York".
            return CultureInfo.CurrentUICulture.TextInfo.ToTitleCase(subject.ToLower());
        }

        public static byte[] HexStringToByteArray(string hex)
        {
            var numberChars = hex.Length;
            // Two hex characters make one byte, so "0aFF" gives {0x0A, 0xFF}; with an odd length,
            // the last Substring call throws ArgumentOutOfRangeException.
            var bytes = new byte[numberChars / 2];
            for (var i = 0; i < numberChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }
    }
}
