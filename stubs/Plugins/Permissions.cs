// Stand-in for Plugin.Permissions: each permission starts Unknown and the simulated user grants
// it when the app asks.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions.Abstractions
{
    public enum Permission { Unknown, Calendar, Camera, Contacts, Location, Microphone, Phone, Photos, Reminders, Sensors, Sms, Storage, Speech }

    public enum PermissionStatus { Denied, Disabled, Granted, Restricted, Unknown }

    public interface IPermissions
    {
        Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission);
        Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions);
    }
}

namespace Plugin.Permissions
{
    public class PermissionsImplementation : IPermissions
    {
        readonly ConcurrentDictionary<Permission, PermissionStatus> _status = new ConcurrentDictionary<Permission, PermissionStatus>();

        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission) =>
            Task.FromResult(_status.TryGetValue(permission, out var status) ? status : PermissionStatus.Unknown);

        /// <summary>
        /// No dialog is shown. The plugin asks the user through the system, but here any permission
        /// still Unknown is granted at once and any status already set is returned as it stands.
        /// </summary>
        public Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions)
        {
            var results = new Dictionary<Permission, PermissionStatus>();
            foreach (var permission in permissions)
                results[permission] = _status.AddOrUpdate(permission, PermissionStatus.Granted,
                    (p, old) => old == PermissionStatus.Unknown ? PermissionStatus.Granted : old);
            return Task.FromResult(results);
        }

        /// <summary>Sets what the simulated user has answered for a permission.</summary>
        public void SetStatus(Permission permission, PermissionStatus status) => _status[permission] = status;
    }

    public static class CrossPermissions
    {
        public static IPermissions Current { get; set; } = new PermissionsImplementation();
    }
}
