/*
 * Maps numeric part-of-day ids to localized labels.
 */
using System.Collections.Generic;

namespace Domain.StaticData
{
    public static class PartOfDayData
    {
        /// <summary>
        /// Rebuilt on each read, so the labels follow the current Resource culture.
        /// </summary>
        public static Dictionary<int, string> Parts => new Dictionary<int, string>
        {
            { 1, Resource.Morning },
            { 2, Resource.Afternoon }
        };
    }
}
