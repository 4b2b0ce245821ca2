/*
 * Device wear events: putting the device on is 1 and taking it off is 2.
 */
namespace Infrastructure.Enums.BARE
{
    public enum UserEvent
    {
        PutDeviceOn = 1,
        TakeDeviceOff = 2
    }
}
