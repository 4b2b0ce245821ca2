using System.Collections.Generic;

namespace Domain.StaticData
{
    /// <summary>
    /// US states and territories: the postal code is the key, the name the value.
    /// </summary>
    public static class StateData
    {
        public static Dictionary<string, string> States => new Dictionary<string, string>
        {
            { "AL", "Alabama" }, { "AK", "Alaska" }, { "AZ", "Arizona" }, { "AR", "Arkansas" },
            { "CA", "California" }, { "CO", "Colorado" }, { "CT", "Connecticut" }, { "DE", "Delaware" },
            { "DC", "District of Columbia" }, { "FL", "Florida" }, { "GA", "Georgia" }, { "HI", "Hawaii" },
            { "ID", "Idaho" }, { "IL", "Illinois" }, { "IN", "Indiana" }, { "IA", "Iowa" },
            { "KS", "Kansas" }, { "KY", "Kentucky" }, { "LA", "Louisiana" }, { "ME", "Maine" },
            { "MD", "Maryland" }, { "MA", "Massachusetts" }, { "MI", "Michigan" }, { "MN", "Minnesota" },
            { "MS", "Mississippi" }, { "MO", "Missouri" }, { "MT", "Montana" }, { "NE", "Nebraska" },
            { "NV", "Nevada" }, { "NH", "New Hampshire" }, { "NJ", "New Jersey" }, { "NM", "New Mexico" },
            { "NY", "New York" }, { "NC", "North Carolina" }, { "ND", "North Dakota" }, { "OH", "Ohio" },
            { "OK", "Oklahoma" }, { "OR", "Oregon" }, { "PA", "Pennsylvania" }, { "RI", "Rhode Island" },
            { "SC", "South Carolina" }, { "SD", "South Dakota" }, { "TN", "Tennessee" }, { "TX", "Texas" },
            { "UT", "Utah" }, { "VT", "Vermont" }, { "VA", "Virginia" }, { "WA", "Washington" },
            { "WV", "West Virginia" }, { "WI", "Wisconsin" }, { "WY", "Wyoming" }, { "PR", "Puerto Rico" }
        };
    }

    /// <summary>
    /// Card expiry months: the name shown is the key, the two-digit month sent is the value.
    /// </summary>
    public static class MonthData
    {
        public static Dictionary<string, string> Months => new Dictionary<string, string>
        {
            { "January", "01" }, { "February", "02" }, { "March", "03" }, { "April", "04" },
            { "May", "05" }, { "June", "06" }, { "July", "07" }, { "August", "08" },
            { "September", "09" }, { "October", "10" }, { "November", "11" }, { "December", "12" }
        };
    }

    /// <summary>
    /// Where a required or optional onboarding document stands.
    /// </summary>
    public enum DocumentStatus
    {
        Pending,
        Uploaded,
        Verified
    }
}
