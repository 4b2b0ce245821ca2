/*
 * Formats decimal amounts as two-decimal currency text in the current culture's format.
 */
using System.Globalization;

namespace Domain.Utils
{
    public static class CurrencyExtensions
    {
        public static string FormatCurrency(this decimal money)
        {
            return money.ToString("C2", CultureInfo.CurrentCulture);
        }
    }
}
