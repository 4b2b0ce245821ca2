/*
 * Maps single-letter gender codes to localized labels.
 */
using System.Collections.Generic;

namespace Domain.StaticData
{
    public static class GenderData
    {
        /// <summary>
        /// Rebuilt on each read, so the labels follow the current Resource culture.
        /// </summary>
        public static Dictionary<string, string> Genders => new Dictionary<string, string>
        {
            { "M", Resource.Male },
            { "F", Resource.Female }
        };
    }
}
