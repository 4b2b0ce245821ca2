using System;

namespace Infrastructure.Enums
{
    // Corresponds to DB Type: UnitType
    public enum UnitType
    {
        /// <summary>
        /// Values must match the database type.
        /// </summary>
        Unknown = 0,
        Relay = 1,
        Head = 2,
        Camera = 3,
        INHOM = 4,
        Modem = 5,
        INHOMCellular = 6,
        INHOM2 = 7,
        GPS = 8,
        LROM = 6, // in some cases, such as with requests to AddUnitDefect, this is used as an argument
        BacTrack = 10,
        /// <summary>
        /// The value 9 is not used by any member.
        /// </summary>
        BARE = 11, // BAC And Ramp Ethanol
        Bluetooth = 12
    }
}
