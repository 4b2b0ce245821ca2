using System;

namespace Infrastructure.Enums
{
    // This enum represents ALL THE LIST OF test types.
    // Corresponds to DB Type: LROMTestType
    public enum TestType
    {
        /// <summary>
        /// Values must match the database type.
        /// </summary>
        CHECK_IN = 1,
        BRAC = 2
    }
}
