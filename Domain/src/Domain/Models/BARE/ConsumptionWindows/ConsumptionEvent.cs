/*
 * Holds one logged drink, keeping its type, strength and volume as plain ints. Each helper casts
 * its int to the matching enum and switches on it to pick a localized Resource string, so the
 * stored numbers are read as enum values only here.
 */
using System;
using Infrastructure.Enums.BARE;

namespace Domain.Models.BARE.ConsumptionWindows
{
    /// <summary>
    /// One drink logged in a drinking session.
    /// </summary>
    public class ConsumptionEvent
    {
        public Guid Id { get; set; }
        public DateTimeOffset ConsumptionTimestamp { get; set; }
        public int DrinkType { get; set; }
        public int DrinkStrength { get; set; }
        public int DrinkVolume { get; set; }
        public String Notes { get; set; }
        public bool? AddedUponClosingWindow { get; set; }

        /// <summary>
        /// Casting an int to an enum does not check the value, so any number outside the four
        /// listed drink types falls to Resource.NA instead of throwing.
        /// </summary>
        public string GetDrinkTypeString()
        {
            switch ((DrinkTypes)DrinkType)
            {
                case DrinkTypes.Beer: return Resource.Beer;
                case DrinkTypes.Cocktail: return Resource.Cocktail;
                case DrinkTypes.Wine: return Resource.Wine;
                case DrinkTypes.HardLiquor: return Resource.HardLiquor;
                default: return Resource.NA;
            }
        }

        /// <summary>
        /// One enum covers both the ABV grades and the Single/Double pours; an int matching none of
        /// the five falls to NA.
        /// </summary>
        public string GetDrinkStrengthString()
        {
            switch ((DrinkStrength)DrinkStrength)
            {
                // The labels are fully qualified because inside this class the bare name
                // DrinkStrength binds to the int property, not to the enum.
                case Infrastructure.Enums.BARE.DrinkStrength.LowABV: return Resource.LowABV;
                case Infrastructure.Enums.BARE.DrinkStrength.MediumABV: return Resource.MediumABV;
                case Infrastructure.Enums.BARE.DrinkStrength.HighABV: return Resource.HighABV;
                case Infrastructure.Enums.BARE.DrinkStrength.Single: return Resource.Single;
                case Infrastructure.Enums.BARE.DrinkStrength.Double: return Resource.Double;
                default: return Resource.NA;
            }
        }

        /// <summary>
        /// Volume has only two buckets, split at twelve ounces; any other int gives NA.
        /// </summary>
        public string GetDrinkVolumeString()
        {
            switch ((DrinkVolume)DrinkVolume)
            {
                case Infrastructure.Enums.BARE.DrinkVolume.TWELVE_OUNCES_OR_LESS: return Resource.TwelveozOrLess;
                case Infrastructure.Enums.BARE.DrinkVolume.GREATER_THAN_TWELVE_OUNCES: return Resource.MoreThanTwelveoz;
                default: return Resource.NA;
            }
        }
    }
}
