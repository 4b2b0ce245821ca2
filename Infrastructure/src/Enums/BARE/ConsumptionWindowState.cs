/*
 * Window states, where Stopped (0) is both the only value and the default.
 */
namespace Infrastructure.Enums.BARE
{
    public enum ConsumptionWindowState
    {
        Stopped = 0,
    }
}
