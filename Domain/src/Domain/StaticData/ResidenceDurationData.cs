/*
 * Maps fixed English residence-duration keys to display labels that use the localized word for
 * years.
 */
using System.Collections.Generic;

namespace Domain.StaticData
{
    public class ResidenceDurationData
    {
        /// <summary>
        /// Only the label changes with culture; a key such as "2-5 years" stays the same, so it can
        /// be stored as is.
        /// </summary>
        public static Dictionary<string, string> ResidencyDurations => new Dictionary<string, string>
        {
            { "0-1 years", $"0-1 {Resource.Years}" },
            { "1-2 years", $"1-2 {Resource.Years}" },
            { "2-5 years", $"2-5 {Resource.Years}" },
            { "5-10 years", $"5-10 {Resource.Years}" },
            { "10+ years", $"10+ {Resource.Years}" }
        };
    }
}
