/*
 * Volumes numbered implicitly from NA = 0, so GREATER_THAN_TWELVE_OUNCES is 2.
 */
namespace Infrastructure.Enums.BARE
{
    public enum DrinkVolume
    {
        NA = 0,
        TWELVE_OUNCES_OR_LESS,
        GREATER_THAN_TWELVE_OUNCES
    }
}
