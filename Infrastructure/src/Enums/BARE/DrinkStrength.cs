/*
 * Drink strengths numbered implicitly from NA = 0, so Double is 5.
 */
using System;

namespace Infrastructure.Enums.BARE
{
    public enum DrinkStrength
    {
        NA = 0,
        LowABV,
        MediumABV,
        HighABV,
        Single,
        Double
    }
}
