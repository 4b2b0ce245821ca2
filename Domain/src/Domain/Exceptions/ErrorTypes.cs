namespace Infrastructure.Error
{
    /// <summary>
    /// Categories of BARE device errors, each with its own message.
    /// </summary>
    public enum BareErrorType
    {
        Unknown,
        BatteryLow,
        Bluetooth,
        Device,
        FirmwareUpdate
    }

    /// <summary>
    /// Categories of BreathCheck device errors, each with its own message.
    /// </summary>
    public enum BreathCheckErrorType
    {
        Unknown,
        BatteryLow,
        Bluetooth,
        Device,
        Blow,
        TempHigh,
        TempLow,
        FirmwareUpdate,
        Service
    }
}
