// Stand-in for Shiny 1.x: the startup base class, the phone's Bluetooth LE adapter (a
// simulated adapter that is on and usable unless the host turns it off) and GPS access (granted
// when asked).
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Shiny.BluetoothLE;
using Shiny.Locations;

namespace Shiny
{
    public enum AccessState { Unknown = 0, NotSupported = 1, NotSetup = 2, Disabled = 3, Restricted = 4, Denied = 5, Available = 6 }

    public abstract class ShinyStartup
    {
    }

    public static class ShinyBLE
    {
        public static ICentralManager Central { get; } = new CentralManager();
    }

    public static class ShinyGps
    {
        static AccessState _status = AccessState.Unknown;

        public static AccessState GetCurrentStatus(GpsRequest request) => _status;

        public static Task<AccessState> RequestAccess(GpsRequest request)
        {
            if (_status == AccessState.Unknown)
                _status = AccessState.Available;
            return Task.FromResult(_status);
        }
    }
}

namespace Shiny.BluetoothLE
{
    public interface ICentralManager
    {
        AccessState Status { get; }
        IObservable<AccessState> WhenStatusChanged();
        IObservable<AccessState> RequestAccess();
    }

    /// <summary>The simulated adapter: its status, and whether it is switched on.</summary>
    public class CentralManager : ICentralManager
    {
        readonly BehaviorSubject<AccessState> _status = new BehaviorSubject<AccessState>(AccessState.Available);

        public AccessState Status => _status.Value;

        /// <summary>Emits the current status, then every change.</summary>
        public IObservable<AccessState> WhenStatusChanged() => _status.AsObservable();

        public IObservable<AccessState> RequestAccess() => Observable.Return(Status);

        /// <summary>What the host does when the phone's Bluetooth is switched off or on.</summary>
        public void SetStatus(AccessState status) => _status.OnNext(status);
    }
}

namespace Shiny.BluetoothLE.Central
{
    public static class Feature_CentralManager
    {
        /// <summary>Switches the adapter on or off; false when the adapter cannot be controlled.</summary>
        public static bool TrySetAdapterState(this ICentralManager central, bool enable)
        {
            if (!(central is CentralManager manager) || manager.Status == AccessState.Unknown || manager.Status == AccessState.NotSupported)
                return false;
            manager.SetStatus(enable ? AccessState.Available : AccessState.Disabled);
            return true;
        }
    }
}

namespace Shiny.Locations
{
    public enum GpsPriority { Low = 0, Normal = 1, Highest = 2 }

    public class GpsRequest
    {
        public GpsPriority Priority { get; set; }
        public bool UseBackground { get; set; }
        public TimeSpan Interval { get; set; }
    }
}
