using System;

namespace Infrastructure.Enums
{
    /// <summary>
    /// Client-facing Enum representing the database's Common.TimeInterval Enum.
    /// This enum is used to indicate which time interval to count future IID test windows from.
    /// </summary>
    public enum TimeInterval
    {
        /// <summary>
        /// None is 0, the default when no interval is set.
        /// </summary>
        None = 0,
        Year = 1,
        Month = 2,
        Week = 3,
        Day = 4,
        Hour = 5,
        Minute = 6
    }
}
