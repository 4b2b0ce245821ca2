// Stand-in for the Java side of the Bare device SDK (com.bellevia.bare.sdk): BareAPI over one
// simulated Bare devices in range, with their device mode (configure/activate/deactive), the event
// log each keeps (one event per breath test, a worn one's readings from the start) and transmits as
// SmrLog records until acked.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Java.Interop;

namespace JavaSdks.Devices
{
    [JavaClass("com/bellevia/bare/sdk/operation/Device")]
    public class BareDevice : SimulatedDevice
    {
        public BareDevice(string deviceId, string serialNumber) : base(deviceId, serialNumber) { }

        public string Mode = "OFF";
        public readonly List<(long Id, long Time, string Data)> Events = new List<(long, long, string)>();
        public long NextEventId = 1;

        /// <summary>A device being worn: it holds a reading an hour for the last <paramref name="hours"/> hours.</summary>
        public static BareDevice Worn(string deviceId, string serialNumber, int hours)
        {
            var d = new BareDevice(deviceId, serialNumber) { Mode = "USER" };
            var now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            for (var h = hours; h > 0; h--)
                d.Events.Add((d.NextEventId++, now - h * 3600000L, "BrAC 0.000"));
            return d;
        }
    }

    [JavaClass("com/bellevia/bare/sdk/model/BrACTestResult")]
    public class BareTestResult : TestResult
    {
        public BareTestResult(float brac, long calibrationDate) : base(brac, calibrationDate) { }
    }

    [JavaClass("com/bellevia/bare/sdk/model/BareError")]
    public class BareError : DeviceError
    {
        public const int CustomError = 3;

        public BareError(int errorCode, string errorDescription, int errorType) : base(errorCode, errorDescription, errorType) { }

        public static BareError scanError(int errorCode, string message) => new BareError(errorCode, message, CustomError);
        public static BareError disconnectedError() => new BareError(ConnectionError, "Device disconnected", CustomError);
    }

    [JavaClass("com/bellevia/bare/sdk/model/ConfigurationParameter")]
    public class BareConfigurationParameter : JavaBean
    {
        public BareConfigurationParameter(object type, byte[] data)
        {
            Type = type;
            Data = data;
        }

        public object Type { get; }
        public byte[] Data { get; }
        public object getType() => Type;
        public byte[] getData() => Data;
    }

    /// <summary>One transmitted stretch of the device's event log.</summary>
    [JavaClass("com/bellevia/bare/sdk/model/SmrLog")]
    public class SmrLog : JavaBean
    {
        public SmrLog(long firstId, long lastId, string eventData)
        {
            FirstId = firstId;
            LastId = lastId;
            EventData = eventData;
        }

        public long FirstId { get; }
        public long LastId { get; }
        public string EventData { get; }
        public long getFirstID() => FirstId;
        public long getLastID() => LastId;
        public string eventDataAsString() => EventData;
        public bool isValid() => FirstId <= LastId;
    }

    [JavaClass("com/bellevia/bare/sdk/BareAPI")]
    public class BareApi : BreathDeviceApi
    {
        const string ParameterIds = "com/bellevia/bare/sdk/model/ConfigurationParameterID";
        static BareApi instance;

        /// <summary>The Bare devices the radio finds: a new one, and the one the seed's alcohol monitoring
        /// account wears (BARE00042), with the readings it took before the app connects.</summary>
        public static readonly List<SimulatedDevice> Devices = new List<SimulatedDevice> { new BareDevice("C4:7F:51:0A:12:34", "BR1000234"), BareDevice.Worn("C4:7F:51:0A:00:42", "BARE00042", 3) };

        public static object Context { get; private set; }
        public bool IsPrintDebug;

        BareApi() : base("com/bellevia/bare/sdk/operation/Device", "com/bellevia/bare/sdk/model/BrACTestResult", "com/bellevia/bare/sdk/model/BareError") { }

        public static void init(object context) => Context = context;
        public static BareApi getInstance() => instance ??= new BareApi();

        protected override IList<SimulatedDevice> InRange => Devices;
        protected override TestResult NewResult(float brac, long calibrationDate) => new BareTestResult(brac, calibrationDate);
        protected override DeviceError NewError(int code, string description) => BareError.scanError(code, description);

        protected override void OnTestResult(SimulatedDevice device, TestResult result)
        {
            var d = (BareDevice)device;
            lock (d.Events)
                d.Events.Add((d.NextEventId++, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), "BrAC " + result.Brac.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture)));
        }

        BareDevice Device(string action)
        {
            var d = (BareDevice)Connected();
            if (d == null)
                Error(DeviceError.ConnectionError, "No device connected to " + action);
            return d;
        }

        List<object> Configuration(BareDevice d) => new List<object> {
            new BareConfigurationParameter(JavaRuntime.StaticField(ParameterIds, "ConfigurationParameterIDBAREDeviceMode"), Encoding.ASCII.GetBytes(d.Mode)),
            new BareConfigurationParameter(JavaRuntime.StaticField(ParameterIds, "ConfigurationParameterIDBARESerialNumber"), Encoding.ASCII.GetBytes(d.SerialNumber)),
        };

        // onConfigured/onActivated carry the device's configuration and the parameters it
        // refused (none: the simulated device takes every configuration).
        public void configure(object bareConfiguration)
        {
            var d = Device("configure");
            if (d != null)
                Report("onConfigured.(Ljava/util/List;Ljava/util/List;)V", Configuration(d), new List<object>());
        }

        public void activate(object bareConfiguration)
        {
            var d = Device("activate");
            if (d == null)
                return;
            d.Mode = "USER";
            Report("onActivated.(Ljava/util/List;Ljava/util/List;)V", Configuration(d), new List<object>());
        }

        public void deactive()
        {
            var d = Device("deactivate");
            if (d == null)
                return;
            d.Mode = "OFF";
            Report("onDeactivated.()V");
        }

        /// <summary>Sends the events not yet acknowledged as one SmrLog, then onTransmitted.</summary>
        public void transmit(bool all)
        {
            var d = Device("transmit");
            if (d == null)
                return;
            lock (d.Events) {
                if (d.Events.Count > 0)
                    Report("onLogReceived.(Lcom/bellevia/bare/sdk/model/SmrLog;)V",
                        new SmrLog(d.Events.First().Id, d.Events.Last().Id, string.Join("\n", d.Events.Select(e => $"{e.Id};{e.Time};{e.Data}"))));
            }
            Report("onTransmitted.()V");
        }

        /// <summary>The app stored the events firstId..lastId: the device drops them.</summary>
        public void ackLog(object firstEventId, object lastEventId)
        {
            var d = Device("ack the log");
            if (d == null)
                return;
            long first = Convert.ToInt64(firstEventId), last = Convert.ToInt64(lastEventId);
            lock (d.Events)
                d.Events.RemoveAll(e => e.Id >= first && e.Id <= last);
        }

        /// <summary>The app could not store them: they stay on the device for the next transmit.</summary>
        public void nackLog(object firstEventId, object lastEventId) => Device("nack the log");
    }
}
