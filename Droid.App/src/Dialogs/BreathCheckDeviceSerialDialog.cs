/*
 * Connects BreathCheckDeviceSerialDialogVM to DeviceListDialog. Its ScannedBreathCheckDevices fill
 * the list, a tapped name is stored as SerialNumber before the dialog closes, retry calls
 * BeginScanning and cancel goes to the view model.
 */
using System.Collections.Generic;
using Mobile.Shared.Domain.ViewModels;

namespace Droid.App.Dialogs
{
    /// <summary>
    /// Lets the user pick the breath-check device to test with from the devices a scan finds.
    /// </summary>
    public class BreathCheckDeviceSerialDialog : DeviceListDialog
    {
        BreathCheckDeviceSerialDialogVM DeviceViewModel => (BreathCheckDeviceSerialDialogVM)ViewModel;

        protected override List<string> ScannedDevices => DeviceViewModel.ScannedBreathCheckDevices;
        protected override bool IsScanning => DeviceViewModel.IsScanning;
        protected override void SelectSerialNumber(string serialNumber) => DeviceViewModel.SerialNumber = serialNumber;
        protected override void Retry() => DeviceViewModel.BeginScanning();
        protected override void Cancel() => DeviceViewModel.Cancel();

        protected override void SetupBindings()
        {
            base.SetupBindings();
            TitleTextView.Text = DeviceViewModel.Title;
            PromptTextView.Text = DeviceViewModel.ChooseBreathCheckDevicePrompt;
            RetryButton.Text = DeviceViewModel.Retry;
            // The scanned names are bound to ShowDevices, which rebuilds the list adapter.
            // IsScanning is bound to ShowScanning, which shows or hides the spinner.
            SetBinding(() => DeviceViewModel.ScannedBreathCheckDevices, ShowDevices);
            SetBinding(() => DeviceViewModel.IsScanning, ShowScanning);
        }
    }
}
