/*
 * Connects BareDeviceAddressDialogVM to DeviceListDialog. The list shows its ScannedBareDevices, a
 * tap stores the chosen entry as SerialNumber, retry calls BeginScanning and cancel goes to the
 * view model. SetupBindings sets the fixed texts once and binds the device list and the scanning
 * flag to ShowDevices and ShowScanning.
 */
using System.Collections.Generic;
using Domain.ViewModels.BARE;

namespace Droid.App.Dialogs
{
    /// <summary>
    /// Lets the user pick the BARE device to register from the devices a scan finds.
    /// </summary>
    public class BareDeviceAddressDialog : DeviceListDialog
    {
        BareDeviceAddressDialogVM DeviceViewModel => (BareDeviceAddressDialogVM)ViewModel;

        protected override List<string> ScannedDevices => DeviceViewModel.ScannedBareDevices;
        protected override bool IsScanning => DeviceViewModel.IsScanning;
        protected override void SelectSerialNumber(string serialNumber) => DeviceViewModel.SerialNumber = serialNumber;
        protected override void Retry() => DeviceViewModel.BeginScanning();
        protected override void Cancel() => DeviceViewModel.Cancel();

        protected override void SetupBindings()
        {
            // The base bindings are set up before the texts and the two bindings are added.
            base.SetupBindings();
            TitleTextView.Text = DeviceViewModel.Title;
            PromptTextView.Text = DeviceViewModel.ChooseBreathCheckDevicePrompt;
            RetryButton.Text = DeviceViewModel.Retry;
            SetBinding(() => DeviceViewModel.ScannedBareDevices, ShowDevices);
            SetBinding(() => DeviceViewModel.IsScanning, ShowScanning);
        }
    }
}
