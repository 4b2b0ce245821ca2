/*
 * Runs one sync with a vehicle's Bluetooth module by awaiting a single completion source while the
 * SDK's callbacks drive progress. Run resolves the SDK, registers this object as its callbacks,
 * watches connectivity, starts the connection and then waits. While it waits, ConnectToGateway,
 * ReadGateway and SendRequest relay bytes between the module and a TCP gateway. Whichever callback
 * settles the completion source first fixes the outcome. After that, Run sets Status and Outcome
 * and tears everything down in its finally block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Domain.Exceptions;
using Domain.Interfaces;
using Domain.Enums;
using Mobile.Shared.VelsaVio.IoC;
using NLog;
using Unity;
using Xamarin.Essentials;

namespace Domain.BackgroundTasks
{
    /// <summary>
    /// One sync of a vehicle's Bluetooth module: the phone connects to the module with the given
    /// serial number and relays its requests to the gateway the module names, until the module
    /// closes the gateway (or disconnects). State, Status and finally Outcome report progress.
    /// </summary>
    public class BluetoothModuleSyncTask : INotifyPropertyChanged, IBluetoothModuleCallbacks
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private readonly string _serialNumber;
        /// <summary>
        /// Settles once: the first TrySetResult from CancelTask, OnDeviceNotFound,
        /// OnDeviceDisconnected, OnError, a failed gateway connect or DisconnectFromGateway decides
        /// the outcome. Later calls are ignored.
        /// </summary>
        private readonly TaskCompletionSource<BluetoothModuleSyncOutcome> _completion = new TaskCompletionSource<BluetoothModuleSyncOutcome>();
        private IBluetoothModuleSDK _sdk;
        /// <summary>
        /// The current gateway socket. ReadGateway compares its own socket against it to learn
        /// whether it has been replaced or closed.
        /// </summary>
        private TcpClient _gateway;
        /// <summary>
        /// Set by LogError and never cleared, so any error the SDK logs turns a later normal finish
        /// into Error.
        /// </summary>
        private bool _failed;

        public event PropertyChangedEventHandler PropertyChanged;

        public BluetoothModuleSyncTask(string serialNumber)
        {
            _serialNumber = serialNumber;
            // Run is only handed out here, not started. Calling StartTask again reconnects, then
            // ends at once with the outcome already settled.
            StartTask = Run;
        }

        public Func<Task> StartTask { get; }

        private BluetoothModuleSyncState _state = BluetoothModuleSyncState.Disconnected;
        public BluetoothModuleSyncState State
        {
            get => _state;
            private set => Set(ref _state, value);
        }

        private string _status = Resource.Disconnected;
        public string Status
        {
            get => _status;
            private set => Set(ref _status, value);
        }

        private BluetoothModuleSyncOutcome? _outcome;
        public BluetoothModuleSyncOutcome? Outcome
        {
            get => _outcome;
            private set => Set(ref _outcome, value);
        }

        /// <summary>
        /// Ends the wait in Run with Error, unless an outcome is already set; cleanup still runs in
        /// Run's finally block.
        /// </summary>
        public void CancelTask() => _completion.TrySetResult(BluetoothModuleSyncOutcome.Error);

        private async Task Run()
        {
            try
            {
                _sdk = IocContainer.GetContainer().Resolve<IBluetoothModuleSDK>();
                // Callbacks must be in place before ConnectToDevice so that the SDK's first events
                // reach this instance.
                _sdk.Callbacks = this;
                Connectivity.ConnectivityChanged += ConnectivityChanged;
                SetState(BluetoothModuleSyncState.Scanning, Resource.Scanning);
                _sdk.ConnectToDevice(_serialNumber);
                var outcome = await _completion.Task;
                // Success shows SyncComplete and Error shows SyncFailed; DeviceNotFound and
                // WrongDeviceFound both show the not-found text. Status is set before Outcome, so
                // a listener reacting to Outcome reads the final Status.
                Status = outcome == BluetoothModuleSyncOutcome.Success ? Resource.SyncComplete
                    : outcome == BluetoothModuleSyncOutcome.Error ? Resource.SyncFailed : Resource.DeviceNotFound;
                Outcome = outcome;
            }
            catch (Exception ex)
            {
                // Catches failures such as a failed resolve or a throw from ConnectToDevice,
                // reporting them as Error.
                logger.Error(ex, "Bluetooth module sync failed");
                Status = Resource.SyncFailed;
                Outcome = BluetoothModuleSyncOutcome.Error;
            }
            finally
            {
                // Teardown order: stop connectivity events, close the gateway, disconnect only if
                // the SDK says it is connected, detach callbacks, then set Disconnected. The null
                // check covers a resolve that failed.
                Connectivity.ConnectivityChanged -= ConnectivityChanged;
                CloseGateway();
                if (_sdk != null)
                {
                    if (_sdk.DeviceConnected)
                        _sdk.DisconnectFromDevice();
                    _sdk.Callbacks = null;
                }
                State = BluetoothModuleSyncState.Disconnected;
            }
        }

        private void SetState(BluetoothModuleSyncState state, string status)
        {
            State = state;
            Status = status;
        }

        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            // Unchanged values raise nothing. CallerMemberName names the property, so assigning a
            // new value to State raises "State".
            if (EqualityComparer<T>.Default.Equals(field, value))
                return;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>The module hears when the phone's network goes and comes back.</summary>
        private void ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            // Any access other than full Internet, for example Local or None, counts as the
            // network going down.
            if (e.NetworkAccess == NetworkAccess.Internet)
                _sdk.NetworkUp();
            else
                _sdk.NetworkDown();
        }

        private void CloseGateway()
        {
            // Disposing the socket makes a pending read in ReadGateway throw one of the exceptions
            // it swallows, which ends its loop.
            _gateway?.Dispose();
            _gateway = null;
        }

        #region IBluetoothModuleCallbacks

        public void OnStartedScan() => SetState(BluetoothModuleSyncState.Scanning, Resource.Scanning);

        public void OnStoppedScan()
        {
        }

        public void OnDeviceDiscovered(IBluetoothModuleDevice device)
        {
        }

        /// <summary>
        /// Other modules in range mean the customer is near the wrong vehicle.
        /// </summary>
        public void OnDeviceNotFound(List<IBluetoothModuleDevice> otherDevices)
        {
            // Any other module in range whose serial differs gives WrongDeviceFound. With target
            // "A" and others ["B"], that is WrongDeviceFound. A null list, an empty list, or only
            // "A" gives DeviceNotFound.
            _completion.TrySetResult(otherDevices?.Any(d => d.SerialNumber != _serialNumber) == true
                ? BluetoothModuleSyncOutcome.WrongDeviceFound
                : BluetoothModuleSyncOutcome.DeviceNotFound);
        }

        public void OnDeviceConnected(IBluetoothModuleDevice device) => SetState(BluetoothModuleSyncState.Connecting, Resource.Connected);

        /// <summary>
        /// A module disconnect ends the sync: Success unless LogError ran earlier.
        /// </summary>
        public void OnDeviceDisconnected(IBluetoothModuleDevice device) => _completion.TrySetResult(_failed ? BluetoothModuleSyncOutcome.Error : BluetoothModuleSyncOutcome.Success);

        public void OnStateChanged(BluetoothModuleTransmissionState state)
        {
        }

        public void OnError(BluetoothModuleError error)
        {
            logger.Error(error, $"Bluetooth module error {error.Type} {error.Code}");
            _completion.TrySetResult(BluetoothModuleSyncOutcome.Error);
        }

        /// <summary>
        /// Because this is async void, the SDK caller never sees exceptions, so every failure is
        /// handled here and reported as gateway down plus Error. Any previous socket is closed
        /// first, and the read loop starts without being awaited.
        /// </summary>
        public async void ConnectToGateway(string host, int port)
        {
            try
            {
                CloseGateway();
                _gateway = new TcpClient();
                await _gateway.ConnectAsync(host, port);
                _sdk.ConnectionToGatewayUp();
                ReadGateway(_gateway);
            }
            catch (Exception ex)
            {
                logger.Error(ex, $"Could not connect to gateway {host}:{port}");
                _sdk.ConnectionToGatewayDown();
                _completion.TrySetResult(BluetoothModuleSyncOutcome.Error);
            }
        }

        private async void ReadGateway(TcpClient gateway)
        {
            // One buffer is reused for every read; each chunk is copied to an array of exactly the
            // bytes read. A 100-byte read gives a 100-byte array, so the SDK never sees leftover
            // bytes.
            var buffer = new byte[4096];
            try
            {
                var stream = gateway.GetStream();
                int read;
                // A read of 0 means the gateway closed the stream. Only disposed, IO and socket
                // exceptions are swallowed; other types are not caught here.
                while ((read = await stream.ReadAsync(buffer, 0, buffer.Length)) > 0)
                {
                    _sdk.ResponseReceived(buffer.Take(read).ToArray());
                }
            }
            catch (Exception ex) when (ex is ObjectDisposedException || ex is System.IO.IOException || ex is SocketException)
            {
            }

            // Reports the loss only if this socket is still current. After DisconnectFromGateway
            // sets _gateway to null, or a new connect replaces it, nothing is reported twice.
            if (_gateway == gateway)
            {
                CloseGateway();
                _sdk.ConnectionToGatewayDown();
            }
        }

        /// <summary>
        /// The module closes the gateway once it has exchanged everything, or after a failure it
        /// has logged.
        /// </summary>
        public void DisconnectFromGateway()
        {
            // Clears _gateway before settling, so the ending read loop stays silent.
            CloseGateway();
            _sdk.ConnectionToGatewayDown();
            _completion.TrySetResult(_failed ? BluetoothModuleSyncOutcome.Error : BluetoothModuleSyncOutcome.Success);
        }

        /// <summary>
        /// The size is not used; the call only marks the sync as Downloading.
        /// </summary>
        public void OnTotalRequestSizeChanged(int sizeInBytes) => SetState(BluetoothModuleSyncState.Downloading, Resource.Downloading);

        public async void SendRequest(byte[] request)
        {
            // With no gateway open, GetStream throws on null; the catch turns that into
            // RequestFailed, like any write error.
            SetState(BluetoothModuleSyncState.Uploading, Resource.Uploading);
            try
            {
                await _gateway.GetStream().WriteAsync(request, 0, request.Length);
                _sdk.RequestSent();
            }
            catch (Exception ex)
            {
                logger.Error(ex, "Could not send to gateway");
                _sdk.RequestFailed();
            }
        }

        /// <summary>
        /// Uses the same full-Internet test as ConnectivityChanged.
        /// </summary>
        public bool IsNetworkUp() => Connectivity.NetworkAccess == NetworkAccess.Internet;

        public void LogError(string context, string message)
        {
            // Marks the sync as failed, so a later disconnect or gateway close reports Error.
            _failed = true;
            logger.Error($"{context}: {message}");
        }

        public void LogDebug(string context, string message) => logger.Debug($"{context}: {message}");

        public void LogInfo(string context, string message) => logger.Info($"{context}: {message}");

        #endregion
    }
}
