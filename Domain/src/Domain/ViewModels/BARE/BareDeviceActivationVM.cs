/*
 * Lets the customer pick a BARE device and tie it to the onboarding account. StartScan opens a
 * device list dialog, and its selection fills _serialNumber and refreshes CanContinue and Status.
 * Continue sends the serial number, the onboarding account id and the current time zone. The
 * request goes to SwapDevice when ViewAppearing received a SwapDeviceParameter, and to
 * AssociateDevice otherwise. Firmware update callbacks from the device update the progress
 * properties the view shows.
 */
using System;
using System.Threading.Tasks;
using Domain.Helpers;
using Domain.Models.BARE;
using Domain.Models.NavigationParameters;
using Infrastructure.Enums;
using Mobile.Shared.VelsaVio.Enums;
using VelsaVio.Interfaces;
using Xamarin.Essentials;

namespace Domain.ViewModels.BARE
{
    /// <summary>
    /// Onboarding step that ties a BARE device to the account: the customer scans, picks the
    /// device, and continuing associates it with the account.
    /// </summary>
    public class BareDeviceActivationVM : BareBaseVm
    {
        private readonly IFenverexDateTimeService _dateTimeService;
        private string _serialNumber;
        private SwapDeviceParameter _swap;

        public BareDeviceActivationVM(IFenverexDateTimeService dateTimeService)
        {
            _dateTimeService = dateTimeService;
        }

        public string Instructions => Resource.BareRegisterInstructions;

        public bool CanContinue => !string.IsNullOrEmpty(_serialNumber);

        /// <summary>
        /// Before a device is chosen this shows the Continue label. Afterwards it shows the
        /// DeviceSelected text with the serial number filled in.
        /// </summary>
        public string Status => CanContinue ? string.Format(Resource.DeviceSelected, _serialNumber) : Resource.Continue;

        public bool FirmwareUpdateRequired { get; private set; }

        public int firmwarePercent { get; private set; }

        /// <summary>
        /// Device management opens this screen with a SwapDeviceParameter: the chosen device then
        /// replaces the account's device instead of being associated anew, and the device list shows again.
        /// </summary>
        public override Task ViewAppearing(object navParam)
        {
            // A parameter of any other type, or none, leaves _swap null, so Continue associates
            // the device instead of swapping it.
            _swap = navParam as SwapDeviceParameter;
            return base.ViewAppearing(navParam);
        }

        /// <summary>
        /// Opens the device list; the chosen serial number is kept for Continue.
        /// </summary>
        public void StartScan()
        {
            var dialog = new BareDeviceAddressDialogVM();
            // The handler is attached before the dialog is queued to open on the main thread, so
            // it is in place before the dialog can raise it.
            dialog.OnSerialNumberSelected += () =>
            {
                _serialNumber = dialog.SerialNumber;
                // Both properties are derived from _serialNumber, so both are raised.
                RaisePropertyChangedOnMainThread(nameof(CanContinue), nameof(Status));
            };
            MainThread.BeginInvokeOnMainThread(() => _dialogService.OpenDialog(DialogType.BareDeviceAddressNumberDialog, dialog));
        }

        public async Task Continue()
        {
            _hudService.Show(Resource.Updating);
            var request = new AssociateDeviceRequest
            {
                accountId = AccountOnboardingNavigationHelper.VehicleProgramID,
                deviceSerialNumber = _serialNumber,
                timeZone = _dateTimeService.GetCurrentTimeZoneId()
            };
            // The same request is sent either way; only the service call differs.
            var response = _swap != null ? await _bareService.SwapDevice(request) : await _bareService.AssociateDevice(request);
            // The busy indicator is dismissed before any alert or navigation, whatever the
            // outcome.
            _hudService.Dismiss();

            if (!response.Successful)
            {
                // On failure the screen stays where it is, so the customer can try again.
                _hudService.ShowAlert(response.ApiResponseCode.ToErrorString(), Resource.Ok);
                return;
            }
            if (_swap != null)
            {
                // A swap returns to device management with the account summary this screen was
                // opened with.
                _navigationService.NavigateTo(ViewModelLocator.BareDeviceManagement, _swap.AccountSummary);
                return;
            }

            AccountOnboardingNavigationHelper.NavigateAccountOnboarding(DeviceType.BARE);
        }

        public override void OnFirmwareUpdateProgressChanged(int percent, float speed, float avgSpeed, int currentPart, int partsTotal)
        {
            // Any progress report marks an update as required, so the progress view appears on the
            // first report.
            FirmwareUpdateRequired = true;
            firmwarePercent = percent;
            RaisePropertyChangedOnMainThread(nameof(FirmwareUpdateRequired), nameof(firmwarePercent));
        }

        public override void OnFirmwareUpdateCompleted(bool success)
        {
            // The flag is cleared whether or not the update succeeded. firmwarePercent keeps its
            // last value.
            FirmwareUpdateRequired = false;
            RaisePropertyChangedOnMainThread(nameof(FirmwareUpdateRequired));
        }
    }
}
