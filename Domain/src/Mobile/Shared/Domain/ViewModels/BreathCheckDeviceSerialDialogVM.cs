/*
 * Dialog view model that lets the user pick a breath-check device from the ones a Bluetooth scan
 * finds. On appearing, it resolves the device integration and registers itself as its callback
 * target. It then subscribes to Bluetooth status: while Bluetooth is available and no scan is
 * running, it starts a scan; otherwise it stops scanning and shows an alert. Discovered device
 * names are collected without repeats. On disappearing, it stops the scan, unregisters, fires
 * OnSerialNumberSelected if SerialNumber was set, and drops the status subscription.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Domain;
using Domain.Enums;
using Domain.Exceptions;
using Domain.Interfaces;
using Domain.Models.LROM;
using Domain.Services.Interfaces;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using Shiny;
using Unity;

namespace Mobile.Shared.Domain.ViewModels
{
    public class BreathCheckDeviceSerialDialogVM : DialogViewModelBase, IBreathCheckCallbacks
    {
        /// <summary>
        /// Null until ViewAppearing runs InitializeBrACService. ViewDisappearing, Cancel and the
        /// Bluetooth handler all dereference it, so they need ViewAppearing to have run first.
        /// </summary>
        protected IBreathCheckDeviceIntegration _breathCheckDevice;
        private TestWindow _testWindow;

        public string ChooseBreathCheckDevicePrompt => Resource.ChooseBreathCheckDevicePrompt;
        public string Retry => Resource.Retry;
        public string Title => Resource.SelectBreathCheckDevice;

        /// <summary>
        /// Plain auto-property with no change notification. A non-empty value at the time the view
        /// disappears is what triggers OnSerialNumberSelected.
        /// </summary>
        public string SerialNumber { get; set; }

        public Action OnSerialNumberSelected { get; set; }

        /// <summary>
        /// Mutated in place, so the bound view learns of changes only through the explicit
        /// RaisePropertyChanged calls.
        /// </summary>
        public List<string> ScannedBreathCheckDevices { get; set; } = new List<string>();

        public bool IsScanning { get; set; } = false;
        public bool IsAlerting { get; set; } = false;

        public BreathCheckDeviceSerialDialogVM(TestWindow testWindow) : base(DialogType.BreathCheckDeviceSerialNumberDialog)
        {
            _testWindow = testWindow;
        }

        public override async Task ViewAppearing(object navParam)
        {
            await base.ViewAppearing(navParam);
            // Must run before EnsureBluetooth, because the status handler calls methods on
            // _breathCheckDevice.
            InitializeBrACService();
            EnsureBluetooth();
        }

        public override async Task ViewDisappearing()
        {
            await base.ViewDisappearing();
            _breathCheckDevice.StopScan();
            _breathCheckDevice.RemoveCallbacks();
            if (!(String.IsNullOrEmpty(SerialNumber)))
            {
                OnSerialNumberSelected?.Invoke();
            }
            bluetoothSubscriber?.Dispose();
        }

        IDisposable bluetoothSubscriber;
        public void EnsureBluetooth()
        {
            // Any status other than Available stops the scan and shows the enable-in-settings
            // alert. Available starts a fresh scan only when IsScanning, which OnScanning keeps
            // updated, is false; this avoids restarting a running scan.
            bluetoothSubscriber = Shiny.ShinyBLE.Central.WhenStatusChanged().Subscribe(accessState =>
            {
                if (accessState != AccessState.Available)
                {
                    _breathCheckDevice.StopScan();
                    _hudService.ShowAlert(Resource.BluetoothEnableInSettings, Resource.Ok);
                }
                else
                {
                    if (!IsScanning)
                    {
                        BeginScanning();
                    }
                }
            });
        }

        public void BeginScanning()
        {
            // Clears old names and notifies the view before starting, so devices from an earlier
            // scan do not linger in the list.
            ScannedBreathCheckDevices.Clear();
            RaisePropertyChanged(nameof(ScannedBreathCheckDevices));
            _breathCheckDevice.StartScan();
        }

        void InitializeBrACService()
        {
            _breathCheckDevice = IocContainer.GetContainer().Resolve<IBreathCheckDeviceIntegration>();
            _breathCheckDevice.SetCallbacks(this);
        }

        /// <summary>
        /// Marks the dialog as alerting and pauses any scan. Exit closes the dialog and navigates
        /// to Profile. Select Device clears the alert flag and calls StartScan directly rather than
        /// BeginScanning, so names found before the pause stay listed.
        /// </summary>
        public void Cancel()
        {
            IsAlerting = true;
            RaisePropertyChanged(nameof(IsAlerting));

            if (IsScanning)
            {
                _breathCheckDevice.StopScan();
            }

            _hudService.ShowAlert(Resource.MustSelectDeviceToContinue,
                Resource.ExitTest,
                Resource.SelectDevice,
                () =>
                {
                    CloseDialog();
                    _navigationService.NavigateTo(ViewModelLocator.Profile);
                },
                () =>
                {
                    IsAlerting = false;
                    RaisePropertyChanged(nameof(IsAlerting));

                    _breathCheckDevice.StartScan();
                });
        }

                #region IBreathCheckCallback

        public virtual void OnScanning(bool scanning)
        {
            IsScanning = scanning;
            RaisePropertyChanged(nameof(IsScanning));
        }

        public virtual void OnDiscoveredDevice(IBreathCheckDevice device)
        {
            // Deduplicates by DeviceName only, so two devices reporting the same name show up as
            // one entry.
            if (!ScannedBreathCheckDevices.Contains(device.DeviceName))
            {
                ScannedBreathCheckDevices.Add(device.DeviceName);
                RaisePropertyChanged(nameof(ScannedBreathCheckDevices));
            }
        }


        public virtual void OnDeviceConnected(IBreathCheckDevice device)
        {
        }

        public virtual void OnDeviceDisconnected(IBreathCheckDevice device)
        {
        }

        /// <summary>
        /// Shows the error's customer message. On OK, it navigates to the LROM splash screen with
        /// the stored test window and then closes this dialog.
        /// </summary>
        public virtual void OnDeviceError(BreathCheckError error)
        {
            _hudService.ShowAlert(
                error.CustomerMessage(),
                Resource.Ok,
                () =>
                {
                    _navigationService.NavigateTo(ViewModelLocator.LROMSplashScreen, _testWindow);
                    CloseDialog();
                });
        }

        /// <summary>
        /// The remaining callbacks are empty virtual methods that subclasses may override; this
        /// dialog only reacts to scanning, discovery and errors.
        /// </summary>
        public virtual void OnDeviceBatteryLevelUpdated(int level) { }

        public virtual void OnBrACTestCompletionPercentageChanged(int percentage) { }

        public virtual void OnTestReady() { }

        public virtual void OnTestSampleDetected() { }

        public virtual void OnTestSampleCollected() {}

        public virtual void OnTestSampleResultReady(float result) { }

        public virtual void OnTestCanceled() { }

        public virtual void OnTestPreparing() { }

        public virtual void OnTestCompleted() { }

        public virtual void OnFirmwareUpdateCompleted(bool result) { }

        public virtual void OnFirmwareUpdateError(int p0, int p1, string p2) { }

        public virtual void OnFirmwareUpdateProgressChanged(int p1, float p2, float p3, int p4, int p5) { }

        public virtual void OnFirmwareUpdateStatusChanged(DeviceFirmwareUpdateStatus p0) { }
        #endregion
    }
}
