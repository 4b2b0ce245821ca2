/*
 * Shows the device-connection step: it fills the title, instructions and images once, then keeps
 * the continue button, spinner, battery header and firmware-update progress in step with the view
 * model through bindings. The continue button is written from three places: the Ready binding, the
 * firmware-percent binding and HandleFirmwareUpdateRequired. Whichever runs last decides its text,
 * colour and enabled state. The battery header starts hidden in SetupUI and only appears once a
 * BatteryLevel binding update runs.
 */
using System;
using System.Linq.Expressions;
using Android.Content;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Domain.Enums;
using Domain.ViewModels.LROM;
using Droid.App.Helpers;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Domain.ViewModels;
using Mobile.Shared.Domain.ViewModels;
using Xamarin.Essentials;

namespace Droid.App.Activities.LROM
{
	public class BluetoothConnectFragment : TestWindowTimerBaseFragment<BluetoothConnectVM>
	{
		protected override int LayoutId { get; } = Resource.Layout.fragment_bluetooth_connect;

		[InjectView(2131362592)]
		private ImageView DeviceImageView { get; set; }
		[InjectView(2131362787)]
		private ImageView LogoImageView { get; set; }
		[InjectView(Resource.Id.title_text_view)]
		private TextView TitleTextView { get; set; }
		[InjectView(2131362371)]
		private TextView InstructionsTextView { get; set; }
		[InjectView(Resource.Id.loadingProgressBar)]
		private ProgressBar ConnectionProgressBar { get; set; }
		[InjectView(Resource.Id.device_battery_header)]
		private RelativeLayout deviceBatteryHeader { get; set; }
		[InjectView(Resource.Id.batteryImageView)]
		private ImageView batteryImageView { get; set; }

		protected override void SetupBindings()
		{
			base.SetupBindings();
			// Until Ready is true the button is disabled and the spinner shows; once ready the
			// spinner is removed (Gone) and the button takes the view model's title and colour.
			SetBinding(() => ViewModel.Ready, () =>
			{
				ContinueButton.Text = ViewModel.ButtonTitle;
				ContinueButton.SetBackgroundColor(ViewModel.ButtonColor.ToDroidColor());
				ContinueButton.Enabled = ViewModel.Ready;
				ConnectionProgressBar.Visibility = ViewModel.Ready ? ViewStates.Gone : ViewStates.Visible;
			});
			// Any reported battery level makes the header visible, and the picker maps the level
			// to a drawable; nothing here hides it again.
			SetBinding(() => ViewModel.BatteryLevel, () => {
				deviceBatteryHeader.Visibility = ViewStates.Visible;
                batteryImageView.SetImageResource(BatteryLevelImagePicker.GetBatteryImageResource(ViewModel.BatteryLevel));
            });
			SetBinding(() => ViewModel.FirmwareUpdateRequired, () => { HandleFirmwareUpdateRequired(); });
			// The percentage only replaces the button text while an update is required, giving
			// text such as the Updating string followed by " 42/100 %" when firmwarePercent is 42.
			SetBinding(() => ViewModel.firmwarePercent, () => {
				if (ViewModel.FirmwareUpdateRequired) {
					ContinueButton.Text = Domain.Resource.Updating + " " + ViewModel.firmwarePercent + "/100 %";
				}
			});
		}
		/// <summary>
		/// Starts a firmware update only when one is flagged and Upgrades holds at least one entry;
		/// a null or empty list falls through to restoring the normal button. While
		/// StartFirmwareUpdate is awaited, the button stays disabled and shows the Updating text,
		/// and percentage updates overwrite that text.
		/// </summary>
		private async void HandleFirmwareUpdateRequired() {
		    if (ViewModel.Upgrades != null && ViewModel.FirmwareUpdateRequired && (ViewModel.Upgrades?.Count > 0))
		    {
		      ContinueButton.Enabled = false;
		      ContinueButton.SetBackgroundColor(ViewModel.ButtonColor.ToDroidColor());
		      ContinueButton.Text = Domain.Resource.Updating;
		      await ViewModel.StartFirmwareUpdate();
            }
		    else
		    {
		      ContinueButton.SetBackgroundColor(ViewModel.ButtonColor.ToDroidColor());
		      ContinueButton.Text = ViewModel.ButtonTitle;
		      ContinueButton.Enabled = ViewModel.Ready;
		    }
		}

    protected override View SetupUI(LayoutInflater inflater)
		{
			View fragment_view = base.SetupUI(inflater);
			LogoImageView.SetImageResource(Resource.Drawable.shsrewards_logo);
			DeviceImageView.SetImageResource(Resource.Drawable.ic_device_type_desktop_black_24dp);
			TitleTextView.Text = ViewModel.Title;
			InstructionsTextView.Text = ViewModel.Instructions;		
			// Hidden here so the header stays out of the layout until the BatteryLevel binding
			// first shows it.
			deviceBatteryHeader.Visibility = ViewStates.Gone;	
			return fragment_view;
		}
	}
}
