using Domain.Interfaces;
using Domain.Models.NavigationParameters;
using Mobile.Shared.VelsaVio.Enums;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using Unity;
using Mobile.Shared.Domain.ViewModels;
using Shiny.BluetoothLE;
using Mobile.Shared.VelsaVio.IoC;

namespace Domain.ViewModels.BARE
{
    /// <summary>
    /// ViewModel for BareDeviceAddressDialogBase
    /// </summary>
    public class BareDeviceAddressDialogVM : DialogViewModelBase, IBareDeviceCallbacks
    {
        /// <summary>
        /// shared bare device service across pages
        /// </summary>
        protected IBareDeviceService _bareDeviceService;

        /// <summary>
        /// string for breathcheck device
        /// </summary>
        public string ChooseBreathCheckDevicePrompt => Resource.ChooseBareDevicePrompt;

        /// <summary>
        /// Retry
        /// </summary>
        public string Retry => Resource.Retry;

        /// <summary>
        /// string for title of the dialog
        /// </summary>
        public string Title => Resource.SelectBreathCheckDevice;

        /// <summary>
        /// bare device serial number
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// on serial number set
        /// </summary>
        public Action OnSerialNumberSelected { get; set; }

        /// <summary>
        /// list of scanned bare devices
        /// </summary>
        public List<string> ScannedBareDevices { get; set; }

        /// <summary>
        /// whether or not bluetooth scanning is active
        /// </summary>
        public bool IsScanning { get; set; }

        /// <summary>
        /// whether or not the hud is currently displaying an action sheet
        /// </summary>
        public bool IsAlerting { get; set; }

        /// <summary>
        /// Opens as a one-button dialog. The scanned list is created here so bindings and
        /// OnDiscovered never see null.
        /// </summary>
        public BareDeviceAddressDialogVM() : base(DialogType.BareDeviceAddressNumberDialog)
        {
            ScannedBareDevices = new List<string>();
        }

        /// <summary>
        /// Called when the user navigates to the associated view
        /// </summary>
        /// <param name="navParam">data from VM prior to the navigation navigate to</param>
        /// <returns>a Task</returns>
        public async override Task ViewAppearing(object navParam)
        {
            // Order matters: BeginScanning uses _bareDeviceService, so the service must be
            // resolved and given its callbacks before scanning starts.
            await base.ViewAppearing(navParam);
            InitializeBareService();
            BeginScanning();
        }

        /// <summary>
        /// Called when the user leaves the associated view
        /// </summary>
        /// <returns>a Task</returns>
        public async override Task ViewDisappearing()
        {
            await base.ViewDisappearing();
            // The scan is stopped whenever the dialog leaves. _bareDeviceService is only assigned
            // in ViewAppearing, so this relies on the view having appeared first.
            _bareDeviceService.StopScan();
            // The selection callback fires only when a serial number was chosen. A null or empty
            // SerialNumber reports nothing.
            if (!string.IsNullOrEmpty(SerialNumber))
            {
                OnSerialNumberSelected?.Invoke();
            }
        }

        /// <summary>
        /// Start scanning for bare devices over Bluetooth using the shared bluetooth service
        /// </summary>
        public void BeginScanning()
        {
            // The list is cleared and announced before the scan so the view drops devices from an
            // earlier scan. The list is changed in place, so the change must be raised by hand.
            ScannedBareDevices.Clear();
            RaisePropertyChanged(nameof(ScannedBareDevices));
            _bareDeviceService.StartScan();
        }

        /// <summary>
        /// Initialize the local bluetooth service, resolving the correct reference from the container
        /// </summary>
        private void InitializeBareService()
        {
            // Resolved again on each appearance. Registering this VM as the callbacks target
            // routes discovery and scan-state events to this dialog.
            _bareDeviceService = IocContainer.GetContainer().Resolve<IBareDeviceService>();
            _bareDeviceService.SetCallbacks(this);
        }

        /// <summary>
        /// Cancel -> Ask the user to select a device or exit to the Select account page
        /// </summary>
        public void Cancel()
        {
            // IsAlerting is raised before the alert shows, so the view can react while the action
            // sheet is up.
            IsAlerting = true;
            RaisePropertyChanged(nameof(IsAlerting));
            // The scan is stopped only if the service reported it running, so that no stop request
            // goes out for a scan that isn't active.
            if (IsScanning)
            {
                _bareDeviceService.StopScan();
            }

            // The first action leaves registration by closing the dialog, then going to account
            // selection. The second clears IsAlerting and restarts the scan so the user can pick a
            // device.
            _hudService.ShowAlert(Resource.MustSelectBareDeviceToContinue, Resource.ExitRegistration, Resource.SelectDevice,
                () =>
                {
                    CloseDialog();
                    _navigationService.NavigateTo(ViewModelLocator.Dashboard);
                },
                () =>
                {
                    IsAlerting = false;
                    RaisePropertyChanged(nameof(IsAlerting));
                    _bareDeviceService.StartScan();
                });
        }

        /// <summary>
        /// On discovered bare device, add its serial number to the scanned list if it is not already there
        /// </summary>
        /// <param name="device">the discovered bare device</param>
        public virtual void OnDiscovered(IBareDevice device)
        {
            // Deduplicates by serial number, so a device reported many times during one scan is
            // listed once. The change is raised only when an entry is added.
            if (!ScannedBareDevices.Contains(device.SerialNumber))
            {
                ScannedBareDevices.Add(device.SerialNumber);
                RaisePropertyChanged(nameof(ScannedBareDevices));
            }
        }

        /// <summary>
        /// The rest of IBareDeviceCallbacks does nothing here. The members are virtual so derived
        /// dialogs can react to them.
        /// </summary>
        public virtual void OnConnected(IBareDevice device)
        {

        }

        public virtual void OnBatteryLevelUpdated(int level)
        {

        }

        public virtual void OnActivated(List<BareDeviceConfigurationParameter> parameters)
        {
            
        }

        public virtual void OnDeactivated()
        {

        }
        public virtual void OnLogReceived(IBareDeviceLog log)
        {

        }

        public virtual void OnTransmitted()
        {

        }

        public virtual void OnConfigured(List<BareDeviceConfigurationParameter> parameters)
        {

        }

        public virtual void OnRebooted()
        {
            
        }
        public virtual void OnReset()
        {

        }

        public virtual void OnUpdateProgressChanged(int percent, int currentPart, int partsTotal)
        {
        }

        public virtual void OnUpdateStatusChanged(Domain.Enums.DeviceFirmwareUpdateStatus status)
        {
        }

        public virtual void OnUpdated()
        {
        }

        public virtual void OnDisconnected()
        {
            
        }

        public virtual void OnError(Exceptions.BareError error)
        {

        }
        /// <summary>
        /// Called when bluetooth service has begun scanning
        /// </summary>
        public virtual void OnStartedScan()
        {
            // IsScanning follows what the service reports, not the StartScan call, so the spinner
            // matches the real scan state.
            SetScanning(true);
        }

        /// <summary>
        /// Called when bluetooth service has stopped scanning
        /// </summary>
        public virtual void OnStoppedScan()
        {
            SetScanning(false);
        }

        public virtual void OnFirmwareUpdateProgressChanged(int percent, float speed, float avgSpeed, int currentPart, int totalParts)
        {
        }

        public virtual void OnFirmwareUpdateCompleted(bool success)
        {
        }

        public virtual void OnFirmwareUpdateStatusChanged(Domain.Enums.DeviceFirmwareUpdateStatus status)
        {
        }

        /// <summary>
        /// Set a boolean whether or not scanning is running, display a spinner through a raise property changed
        /// </summary>
        /// <param name="scanning">If scanning is running</param>
        public void SetScanning(bool scanning)
        {
            // The value is written before it is raised, so bindings read the new state.
            IsScanning = scanning;
            RaisePropertyChanged(nameof(IsScanning));
        }
    }
}
