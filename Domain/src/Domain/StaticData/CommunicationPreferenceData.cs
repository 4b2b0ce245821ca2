/*
 * Maps numeric communication-preference ids to localized labels.
 */
using System.Collections.Generic;

namespace Domain.StaticData
{
    public static class CommunicationPreferenceData
    {
        /// <summary>
        /// Because this is an expression-bodied property, each read builds a new dictionary, so the
        /// labels follow the current Resource culture.
        /// </summary>
        public static Dictionary<int, string> Prefs => new Dictionary<int, string>
        {
            { 1, Resource.Text },
            { 2, Resource.Email },
            { 3, Resource.PhoneCall }
        };
    }
}
