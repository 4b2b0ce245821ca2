using Infrastructure.Enums;

namespace Domain.Models.LROM
{
    /// <summary>
    /// A test in progress, handed from screen to screen: its window, the test record being filled
    /// in, the breath device's details and whether the test is being logged for diagnosis.
    /// </summary>
    public class TestState
    {
        public TestWindow TestWindow { get; set; }
        public CheckInTest Test { get; set; }
        public string LanguageISO { get; set; }
        public bool IsLoggingTest { get; set; }
        public string LogId { get; set; }
        public string BracSerialNumber { get; set; }
        public string BracDeviceFirmwareRevision { get; set; }
        public string BracDeviceAssemblyRevision { get; set; }
        public string BracDeviceBootloaderRevision { get; set; }
    }
}
