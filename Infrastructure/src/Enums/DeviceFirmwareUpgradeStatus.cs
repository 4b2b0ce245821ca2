/*
 * Firmware upgrade stages numbered in sequence from None = 0 to InstallComplete = 5, with
 * UpdateFailed = 6.
 */
namespace Infrastructure.Enums
{
    public enum DeviceFirmwareUpgradeStatus
    {
        None = 0,
        Initiated = 1,
        DownloadingFile = 2,
        SavingFile = 3,
        InstallingFirmware = 4,
        InstallComplete = 5,
        UpdateFailed = 6
    }
}
