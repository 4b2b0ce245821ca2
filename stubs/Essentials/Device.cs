// Stand-in for Xamarin.Essentials: the phone's connectivity, device and app information,
// version tracking and the system settings screen, answered from this machine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;

namespace Xamarin.Essentials
{
    public enum NetworkAccess { Unknown = 0, None = 1, Local = 2, ConstrainedInternet = 3, Internet = 4 }

    public enum ConnectionProfile { Unknown = 0, Bluetooth = 1, Cellular = 2, Ethernet = 3, WiFi = 4 }

    public class ConnectivityChangedEventArgs : EventArgs
    {
        public ConnectivityChangedEventArgs(NetworkAccess access, IEnumerable<ConnectionProfile> connectionProfiles)
        {
            NetworkAccess = access;
            ConnectionProfiles = connectionProfiles;
        }

        public NetworkAccess NetworkAccess { get; }
        public IEnumerable<ConnectionProfile> ConnectionProfiles { get; }
    }

    public static class Connectivity
    {
        // The backend the app talks to runs on this machine, so any interface that is up
        // (loopback included) gives the app its network.
        static NetworkAccess? _networkAccess;

        public static NetworkAccess NetworkAccess =>
            _networkAccess ?? (NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up)
                ? NetworkAccess.Internet : NetworkAccess.None);

        public static IEnumerable<ConnectionProfile> ConnectionProfiles =>
            NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up)
                .Select(n => n.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 ? ConnectionProfile.WiFi
                    : n.NetworkInterfaceType == NetworkInterfaceType.Loopback ? ConnectionProfile.Unknown : ConnectionProfile.Ethernet)
                .Distinct().ToList();

        public static event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;

        /// <summary>Turns the simulated network off or on (null: follow this machine) and tells listeners.</summary>
        public static void SetNetworkAccess(NetworkAccess? access)
        {
            _networkAccess = access;
            ConnectivityChanged?.Invoke(null, new ConnectivityChangedEventArgs(NetworkAccess, ConnectionProfiles));
        }
    }

    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        readonly string _name;
        DevicePlatform(string name) => _name = name;

        public static DevicePlatform Android { get; } = new DevicePlatform("Android");
        public static DevicePlatform iOS { get; } = new DevicePlatform("iOS");

        public bool Equals(DevicePlatform other) => _name == other._name;
        public override bool Equals(object obj) => obj is DevicePlatform other && Equals(other);
        public override int GetHashCode() => _name?.GetHashCode() ?? 0;
        public override string ToString() => _name ?? string.Empty;
        public static bool operator ==(DevicePlatform left, DevicePlatform right) => left.Equals(right);
        public static bool operator !=(DevicePlatform left, DevicePlatform right) => !left.Equals(right);
    }

    public static class DeviceInfo
    {
        // The app is an Android app; the "device" is this machine.
        public static DevicePlatform Platform => DevicePlatform.Android;
        public static string Model => "Stand-in";
        public static string Manufacturer => "Stand-in";
        public static string Name => Environment.MachineName;
        public static string VersionString => Environment.OSVersion.Version.ToString();
    }

    public static class AppInfo
    {
        static Assembly App => Assembly.GetEntryAssembly() ?? typeof(AppInfo).Assembly;

        public static string VersionString => App.GetName().Version?.ToString(3) ?? "1.0.0";
        public static string BuildString => App.GetName().Version?.Revision.ToString() ?? "0";

        /// <summary>How many times the app opened the system settings screen.</summary>
        public static int SettingsUIShown { get; private set; }

        public static void ShowSettingsUI() => SettingsUIShown++;
    }

    public static class VersionTracking
    {
        const string VersionsKey = "VersionTracking.Versions";

        /// <summary>Adds the running version to the versions this install has seen.</summary>
        public static void Track()
        {
            var versions = (Preferences.Get(VersionsKey, null) ?? string.Empty)
                .Split('|', StringSplitOptions.RemoveEmptyEntries).ToList();
            if (!versions.Contains(AppInfo.VersionString))
            {
                versions.Add(AppInfo.VersionString);
                Preferences.Set(VersionsKey, string.Join("|", versions));
            }
        }
    }
}
