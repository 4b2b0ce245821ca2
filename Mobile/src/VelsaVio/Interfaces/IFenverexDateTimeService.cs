/*
 * Returns the identifier of the current time zone as a string.
 */
using System;

namespace VelsaVio.Interfaces
{
    public interface IFenverexDateTimeService
    {
        String GetCurrentTimeZoneId();
    }
}
