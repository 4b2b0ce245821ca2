// Stand-in for Xamarin.Essentials Permissions, Geolocation and FeatureNotEnabledException:
// permissions start Unknown and the simulated user grants each one when the app asks; the
// simulated GPS reports a fixed position.
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum PermissionStatus { Unknown = 0, Denied = 1, Disabled = 2, Granted = 3, Restricted = 4 }

    public static partial class Permissions
    {
        static readonly ConcurrentDictionary<Type, PermissionStatus> _status = new ConcurrentDictionary<Type, PermissionStatus>();

        public abstract class BasePermission
        {
            public virtual Task<PermissionStatus> CheckStatusAsync() =>
                Task.FromResult(_status.TryGetValue(GetType(), out var status) ? status : PermissionStatus.Unknown);

            public virtual Task<PermissionStatus> RequestAsync() =>
                Task.FromResult(_status.AddOrUpdate(GetType(), PermissionStatus.Granted,
                    (t, old) => old == PermissionStatus.Unknown ? PermissionStatus.Granted : old));
        }

        public class Camera : BasePermission { }
        public class LocationWhenInUse : BasePermission { }
        public class Microphone : BasePermission { }
        public class Photos : BasePermission { }
        public class Speech : BasePermission { }
        public class StorageRead : BasePermission { }
        public class StorageWrite : BasePermission { }

        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new() =>
            new TPermission().CheckStatusAsync();

        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new() =>
            new TPermission().RequestAsync();

        /// <summary>Sets what the simulated user has answered for a permission.</summary>
        public static void SetStatus<TPermission>(PermissionStatus status) where TPermission : BasePermission =>
            _status[typeof(TPermission)] = status;
    }

    public class FeatureNotEnabledException : InvalidOperationException
    {
        public FeatureNotEnabledException() { }
        public FeatureNotEnabledException(string message) : base(message) { }
    }

    public enum GeolocationAccuracy { Default = 0, Lowest = 1, Low = 2, Medium = 3, High = 4, Best = 5 }

    public class GeolocationRequest
    {
        public GeolocationRequest(GeolocationAccuracy accuracy, TimeSpan timeout)
        {
            DesiredAccuracy = accuracy;
            Timeout = timeout;
        }

        public GeolocationAccuracy DesiredAccuracy { get; set; }
        public TimeSpan Timeout { get; set; }
    }

    public class Location
    {
        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
            Timestamp = DateTimeOffset.UtcNow;
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double? Accuracy { get; set; }
        public DateTimeOffset Timestamp { get; set; }
    }

    public static class Geolocation
    {
        /// <summary>Where the simulated phone is; null means no fix can be had.</summary>
        public static Location Position { get; set; } = new Location(39.7392, -104.9903) { Accuracy = 10 };

        /// <summary>
        /// The request's accuracy and timeout, the token and the LocationWhenInUse status are all
        /// ignored, so a fix comes back even when that permission is denied; Xamarin.Essentials
        /// checks the permission and throws PermissionException when it is not granted.
        /// </summary>
        public static Task<Location> GetLocationAsync(GeolocationRequest request, CancellationToken cancelToken = default)
        {
            if (Position == null)
                return Task.FromResult<Location>(null);
            return Task.FromResult(new Location(Position.Latitude, Position.Longitude) { Accuracy = Position.Accuracy });
        }
    }
}
