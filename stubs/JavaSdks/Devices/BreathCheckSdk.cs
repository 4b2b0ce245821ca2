// Stand-in for the Java side of the BreathCheck device SDK (com.bellevia.breathcheck):
// BreathCheckAPI over one simulated BreathCheck device in range; with logging enabled it also
// reports what it does through onLogMessageReceived.
using System.Collections.Generic;
using Java.Interop;

namespace JavaSdks.Devices
{
    [JavaClass("com/bellevia/breathcheck/operation/BreathCheckDevice")]
    public class BreathCheckDevice : SimulatedDevice
    {
        public BreathCheckDevice(string deviceId, string serialNumber) : base(deviceId, serialNumber) { }
    }

    [JavaClass("com/bellevia/breathcheck/model/BrACTestResult")]
    public class BreathCheckTestResult : TestResult
    {
        public BreathCheckTestResult(float brac, long calibrationDate) : base(brac, calibrationDate) { }
    }

    [JavaClass("com/bellevia/breathcheck/model/BrACError")]
    public class BrACError : DeviceError
    {
        public BrACError(int errorCode, string errorDescription, int errorType) : base(errorCode, errorDescription, errorType) { }
    }

    [JavaClass("com/bellevia/breathcheck/BreathCheckAPI")]
    public class BreathCheckApi : BreathDeviceApi
    {
        static BreathCheckApi instance;

        /// <summary>The BreathCheck devices the radio finds.</summary>
        public static readonly List<SimulatedDevice> Devices = new List<SimulatedDevice> { new BreathCheckDevice("D8:A9:8B:3C:45:67", "BC2000456") };

        public static object Context { get; private set; }

        BreathCheckApi() : base("com/bellevia/breathcheck/operation/BreathCheckDevice", "com/bellevia/breathcheck/model/BrACTestResult", "com/bellevia/breathcheck/model/BrACError") { }

        public static void init(object context) => Context = context;
        public static BreathCheckApi getInstance() => instance ??= new BreathCheckApi();

        protected override IList<SimulatedDevice> InRange => Devices;
        protected override TestResult NewResult(float brac, long calibrationDate) => new BreathCheckTestResult(brac, calibrationDate);
        protected override DeviceError NewError(int code, string description) => new BrACError(code, description, code);

        protected override void Log(string message)
        {
            if (logging)
                Report("onLogMessageReceived.(Ljava/lang/String;Lcom/bellevia/breathcheck/logging/LogLevel;)V", message,
                    JavaRuntime.StaticField("com/bellevia/breathcheck/logging/LogLevel", "INFO"));
        }
    }
}
