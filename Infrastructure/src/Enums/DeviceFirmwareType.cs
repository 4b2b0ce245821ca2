/*
 * Firmware image kind: the bootloader is 0, which is also the default, and the application is 1.
 */
namespace Infrastructure.Enums
{
    public enum DeviceFirmwareType
    {
        Bootloader = 0,
        Application = 1
    }
}
