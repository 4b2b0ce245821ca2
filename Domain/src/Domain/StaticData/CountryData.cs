/*
 * Lookup tables keyed by upper-case country names, giving display names and two-letter ISO codes.
 */
using System.Collections.Generic;

namespace Domain.StaticData
{
    public static class CountryData
    {
        /// <summary>
        /// Built anew on each read; it shares its keys with CountryISOCodes, so a key found here
        /// can be looked up there.
        /// </summary>
        public static Dictionary<string, string> Countries => new Dictionary<string, string>
        {
            { "UNITED STATES", "United States" },
            { "CANADA", "Canada" }
        };

        public static Dictionary<string, string > CountryISOCodes => new Dictionary<string, string>
        {
            { "UNITED STATES", "US" },
            { "CANADA", "CA" }
        };
    }
}
