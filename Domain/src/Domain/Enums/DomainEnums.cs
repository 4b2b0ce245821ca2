namespace Domain.Enums
{
    public enum AppAnalyticsEvent
    {
        AppOpen
    }

    /// <summary>
    /// Pass/fail of a breath-alcohol test, as the server stores it.
    /// </summary>
    public enum BRAC_RESULTS
    {
        FAIL = 0,
        PASS = 1
    }

    public enum BluetoothModuleWizardStep
    {
        SelectDevice,
        StepInsideVehicle,
        TurnOnVehicle,
        Connecting,
        Connected,
        NotPairingSurePair,
        ShowMacString,
        SyncInProgress,
        SyncComplete,
        NoSyncRequired,
        ServiceRequired
    }

    public enum BluetoothModuleTransmissionState
    {
        IDLE
    }

    /// <summary>
    /// A breath device's battery, in the steps the screens show; NA when the screen has no device.
    /// </summary>
    public enum DeviceBatteryLevel
    {
        Unknown,
        NA,
        NOT_APPLICABLE = NA,
        Low,
        Medium,
        High
    }

    public enum DeviceFirmwareUpdateStatus
    {
        Unknown
    }
}

namespace Domain.BackgroundTasks
{
    public enum BluetoothModuleSyncOutcome
    {
        Success,
        Error,
        DeviceNotFound,
        WrongDeviceFound
    }

    public enum BluetoothModuleSyncState
    {
        Disconnected,
        Scanning,
        Connecting,
        Downloading,
        Uploading
    }
}

namespace Domain.ViewModels
{
    public enum TestWindowTimerStatus
    {
        Normal,
        OKAY,
        WARNING,
        CRITICAL,
        Expired
    }

    /// <summary>
    /// The steps of the check-in and breath test screens.
    /// </summary>
    public enum TestingPhase
    {
        CAMERA_SETUP,
        FACE_DETECTING,
        FACE_DETECTED,
        KEY_PHRASE_WAIT,
        KEY_PHRASE_DETECTED,
        BRAC_TEST_BEGIN,
        BRAC_TEST_END,
        Position,
        PositionA1,
        SayKeyPhrase,
        Connect,
        Ready,
        Wait,
        Collect,
        Compare,
        Recording,
        /// <summary>The face is in place: the check-in screen starts its video here.</summary>
        PositionA3 = FACE_DETECTED
    }
}

namespace Domain
{
    public enum ServiceResponseStatus
    {
        Success,
        Failure,
        NetworkError
    }
}
