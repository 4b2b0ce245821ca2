// Stand-in for the Java side of the Bluetooth module SDK (com.bellevia.bluetoothmodule.sdk): one
// simulated module in range that, once connected, hands its stored data to the server through
// the app: it asks the app to open the gateway (connectToGateway), then sends its requests one
// at a time (sendRequest) and takes each response (responseReceived) until it has nothing left;
// an "ERROR" response ends the transfer as failed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Java.Interop;

namespace JavaSdks.Devices
{
    [JavaClass("com/bellevia/bluetoothmodule/sdk/operation/Device")]
    public class ModuleDevice : SimulatedDevice
    {
        public ModuleDevice(string deviceId, string serialNumber) : base(deviceId, serialNumber) { }

        /// <summary>The data bundles the module holds for the server.</summary>
        public readonly List<string> Bundles = new List<string> { "bundle 1", "bundle 2" };

        /// <summary>The lockout date the server last gave the module (its answer to LOCKOUT).</summary>
        public string LockoutDate;
    }

    [JavaClass("com/bellevia/bluetoothmodule/sdk/model/Error")]
    public class ModuleError : JavaBean
    {
        public ModuleError(string errorType, int errorCode, string errorDescription)
        {
            ErrorType = errorType;
            ErrorCode = errorCode;
            ErrorDescription = errorDescription;
        }

        public string ErrorType { get; }
        public int ErrorCode { get; }
        public string ErrorDescription { get; }
        public object getErrorType() => JavaRuntime.StaticField("com/bellevia/bluetoothmodule/sdk/model/ErrorType", ErrorType);
        public int getErrorCode() => ErrorCode;
        public string getErrorDescription() => ErrorDescription;
    }

    [JavaClass("com/bellevia/bluetoothmodule/sdk/BluetoothModuleAPI")]
    public class BluetoothModuleApi : JavaBean
    {
        const string Pkg = "com/bellevia/bluetoothmodule/sdk/";
        const string DeviceSig = "(L" + Pkg + "operation/Device;)V";
        static BluetoothModuleApi instance;

        /// <summary>The modules the radio finds.</summary>
        public static readonly List<SimulatedDevice> Devices = new List<SimulatedDevice> { new ModuleDevice("E2:11:6C:9D:78:90", "BM3000789") };

        /// <summary>The gateway the module asks the app to connect to (this machine; the stand-in
        /// server's Gateway:Port setting, a test sets the port its server's gateway took).</summary>
        public static string GatewayHost = "127.0.0.1";
        public static int GatewayPort = 5700;

        public static object Context { get; private set; }

        object callbacks;
        ModuleDevice current;
        bool networkAvailable = true, gatewayUp;
        readonly Queue<byte[]> requests = new Queue<byte[]>();
        byte[] pending;

        public static void init(object context) => Context = context;
        public static BluetoothModuleApi getInstance() => instance ??= new BluetoothModuleApi();

        void Report(string member, params object[] args)
        {
            var cb = callbacks;
            if (cb != null)
                JavaRuntime.Post(() => JavaRuntime.Call(cb, member, args), BreathDeviceApi.StepMs);
        }

        void State(string state) => Report("onStateChanged.(L" + Pkg + "model/TransmissionState;)V", JavaRuntime.StaticField(Pkg + "model/TransmissionState", state));
        void Error(string type, int code, string description) => Report("onError.(L" + Pkg + "model/Error;)V", new ModuleError(type, code, description));

        public void setCallbacks(object callbacks) => this.callbacks = callbacks;
        public object getCurrentDevice() => current;

        public void startScan()
        {
            Report("onStartedScan.()V");
            foreach (var d in Devices.ToList())
                Report("onDeviceDiscovered." + DeviceSig, d);
        }

        public void stopScan() => Report("onStoppedScan.()V");

        /// <summary>Connects the module with that serial number and starts its transfer; an
        /// unknown serial number reports the modules that were found instead.</summary>
        public void connectToDevice(string serialNumber)
        {
            var d = Devices.OfType<ModuleDevice>().FirstOrDefault(x => x.SerialNumber == serialNumber);
            if (d == null) {
                Report("onDeviceNotFound.(Ljava/util/List;)V", Devices.Cast<object>().ToList());
                return;
            }
            current = d;
            d.Connected = true;
            Report("onDeviceConnected." + DeviceSig, d);
            State("Connecting");
            lock (requests) {
                requests.Clear();
                requests.Enqueue(Encoding.UTF8.GetBytes("CONFIG " + d.SerialNumber));
                foreach (var b in d.Bundles)
                    requests.Enqueue(Encoding.UTF8.GetBytes("BUNDLE " + b));
                requests.Enqueue(Encoding.UTF8.GetBytes("LOCKOUT " + d.SerialNumber));
            }
            if (networkAvailable)
                Report("connectToGateway.(Ljava/lang/String;I)V", GatewayHost, GatewayPort);
        }

        public void disconnectFromDevice()
        {
            var d = current;
            if (d == null || !d.Connected)
                return;
            d.Connected = false;
            if (gatewayUp)
                Report("disconnectFromGateway.()V");
            Report("onDeviceDisconnected." + DeviceSig, d);
        }

        public void networkUp()
        {
            networkAvailable = true;
            if (current != null && current.Connected && !gatewayUp && requests.Count > 0)
                Report("connectToGateway.(Ljava/lang/String;I)V", GatewayHost, GatewayPort);
        }

        public void networkDown()
        {
            networkAvailable = false;
            if (gatewayUp)
                Fail("Network went down");
        }

        public void connectionToGatewayUp()
        {
            gatewayUp = true;
            lock (requests)
                Report("onTotalRequestSizeChanged.(I)V", requests.Sum(r => r.Length));
            SendNext();
        }

        public void connectionToGatewayDown()
        {
            if (gatewayUp && pending != null)
                Fail("Gateway connection closed");
            gatewayUp = false;
        }

        public void requestSent() { }

        public void requestFailed() => Fail("Request failed");

        /// <summary>The server answered the pending request: the module moves on to the next.</summary>
        public void responseReceived(byte[] response)
        {
            if (pending == null) {
                Error("Device", 1, "Response without a request");
                return;
            }
            var text = Encoding.UTF8.GetString(pending);
            var answer = Encoding.UTF8.GetString(response);
            if (answer.StartsWith("ERROR")) {
                Fail(answer);
                return;
            }
            if (text.StartsWith("BUNDLE "))
                current?.Bundles.Remove(text.Substring(7));
            if (text.StartsWith("LOCKOUT ") && current != null)
                current.LockoutDate = answer.Substring(answer.IndexOf(' ') + 1);
            pending = null;
            SendNext();
        }

        void SendNext()
        {
            lock (requests) {
                if (requests.Count == 0) {
                    State("Finished");
                    gatewayUp = false;
                    Report("disconnectFromGateway.()V");
                    return;
                }
                pending = requests.Dequeue();
                var text = Encoding.UTF8.GetString(pending);
                State(text.StartsWith("CONFIG") ? "ReceivingConfiguration" : text.StartsWith("BUNDLE") ? "TransmittingBundles" : "AdvancingLockout");
                Report("sendRequest.([B)V", pending);
            }
        }

        void Fail(string description)
        {
            pending = null;
            gatewayUp = false;
            State("Failed");
            Report("logError.(Ljava/lang/String;Ljava/lang/String;)V", "BluetoothModuleAPI", description);
            Report("disconnectFromGateway.()V");
        }
    }
}
