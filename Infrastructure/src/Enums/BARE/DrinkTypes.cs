/*
 * Drink types numbered 1 to 4; unlike DrinkStrength and DrinkVolume, 0 has no name.
 */
namespace Infrastructure.Enums.BARE
{
    public enum DrinkTypes
    {
        Beer = 1,
        Cocktail = 2,
        Wine = 3,
        HardLiquor = 4
    }
}
