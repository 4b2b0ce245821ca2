/*
 * Holds the supported app languages under one set of keys, taken from the names of a private enum.
 * From those keys it gives localized labels, culture codes and a fixed display order.
 */
using System.Collections.Generic;

namespace Domain.StaticData
{
    public static class LanguageOptionsData
    {
        /// <summary>
        /// Only the ToString names of these members are used; they form the shared keys, such as
        /// "English".
        /// </summary>
        enum Key
        {
            English,
            Spanish,
            CanadianFrench
        }

        public static IReadOnlyDictionary<string, string> LanguageLabels => new Dictionary<string, string>
        {
            { Key.English.ToString(), Resource.English },
            { Key.Spanish.ToString(), Resource.Spanish },
            { Key.CanadianFrench.ToString(), Resource.CanadianFrench }
        };

        /// <summary>
        /// The values are culture names that CultureInfo accepts, such as "fr-CA" for the
        /// CanadianFrench key.
        /// </summary>
        public static IReadOnlyDictionary<string, string> LanguageCodes => new Dictionary<string, string>
        {
            { Key.English.ToString(), "en" },
            { Key.Spanish.ToString(), "es" },
            { Key.CanadianFrench.ToString(), "fr-CA" }
        };

        /// <summary>
        /// Unlike the two properties above, this is a field set once at type load, giving a fixed
        /// order: English, Spanish, CanadianFrench.
        /// </summary>
        public static IReadOnlyList<string> LanguageKeys = new List<string>
        {
            Key.English.ToString(),
            Key.Spanish.ToString(),
            Key.CanadianFrench.ToString()
        }.AsReadOnly();
    }
}
