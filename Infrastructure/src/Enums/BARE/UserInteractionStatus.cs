/*
 * Wear status numbered implicitly: None 0, WearingDevice 1, NotWearingDevice 2.
 */
namespace Infrastructure.Enums.BARE
{
    public enum UserInteractionStatus
    {
        None = 0,
        WearingDevice,
        NotWearingDevice
    }
}
