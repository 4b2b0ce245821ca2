/*
 * Base for the device-picking dialogs. It builds the shared layout and wires the list and the
 * buttons, while a subclass supplies the scanned names, the scanning flag and what select, retry
 * and cancel do. Subclasses call ShowDevices and ShowScanning to redraw. A row tap passes the name
 * at that position to SelectSerialNumber and then closes the dialog. Only the cancel button gets
 * its text here; subclasses set the title, prompt and retry texts.
 */
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;

namespace Droid.App.Dialogs
{
    /// <summary>
    /// A dialog listing the devices a scan finds: tapping one picks its serial number and closes
    /// the dialog, retry scans again and cancel asks the view model what to do.
    /// </summary>
    public abstract class DeviceListDialog : DialogFragmentBase
    {
        protected TextView TitleTextView { get; set; }
        protected TextView PromptTextView { get; set; }
        protected ListView DeviceListView { get; set; }
        protected ProgressBar ScanProgressBar { get; set; }
        protected Button RetryButton { get; set; }
        protected Button CancelButton { get; set; }

        /// <summary>
        /// Read both when the list is drawn and when a row is tapped; the tapped position indexes
        /// this list as it stands at tap time.
        /// </summary>
        protected abstract List<string> ScannedDevices { get; }
        protected abstract bool IsScanning { get; }
        protected abstract void SelectSerialNumber(string serialNumber);
        protected abstract void Retry();
        protected abstract void Cancel();

        protected override View SetupUI(LayoutInflater inflater)
        {
            var view = inflater.Inflate(Resource.Layout.dialog_breathcheck_device_serial_number, null);
            TitleTextView = view.FindViewById<TextView>(Resource.Id.title_text_view);
            PromptTextView = view.FindViewById<TextView>(Resource.Id.prompt_text_view);
            DeviceListView = view.FindViewById<ListView>(Resource.Id.device_list);
            ScanProgressBar = view.FindViewById<ProgressBar>(Resource.Id.progress_circular);
            RetryButton = view.FindViewById<Button>(Resource.Id.retry_button);
            CancelButton = view.FindViewById<Button>(Resource.Id.cancel_button);
            CancelButton.Text = Domain.Resource.Cancel;
            return view;
        }

        protected void ShowDevices()
        {
            // The adapter gets a copy of the names, so the visible rows change only when
            // ShowDevices runs again.
            DeviceListView.Adapter = new ArrayAdapter<string>(Context, Resource.Layout.config_cell, new List<string>(ScannedDevices));
        }

        protected void ShowScanning()
        {
            // Gone rather than Invisible, so the spinner takes no space while no scan runs.
            ScanProgressBar.Visibility = IsScanning ? ViewStates.Visible : ViewStates.Gone;
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
            DeviceListView.OnItemClick(this, OnDeviceClicked);
            RetryButton.OnClick(this, (sender, e) => Retry());
            CancelButton.OnClick(this, (sender, e) => Cancel());
        }

        void OnDeviceClicked(object sender, AdapterView.ItemClickEventArgs e)
        {
            // A tap on the first row selects ScannedDevices[0]; the serial number is passed on
            // before the dialog closes.
            SelectSerialNumber(ScannedDevices[e.Position]);
            CloseDialog();
        }
    }
}
