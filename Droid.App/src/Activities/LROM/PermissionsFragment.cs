/*
 * Lists seven device permissions as cards, each with an image button and a message. Tapping either
 * part asks the view model to request that permission. SetupUI finds each card's button and text
 * inside the card. SetupBindings and SetupEventHandlers then use those views, so they depend on
 * SetupUI having run first. One binding on CanContinue refreshes every row and the continue button
 * together, and a second binding shows or hides the Bluetooth row.
 */
using System;
using System.Linq.Expressions;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Domain.ViewModels.LROM;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;

namespace Droid.App.Activities.LROM
{
	public class PermissionsFragment : TestWindowTimerBaseFragment<PermissionsVM>
	{
		protected override int LayoutId { get; } = Resource.Layout.fragment_permissions;

		/// <summary>
		/// Not injected: all cards share the same child ids, so these are looked up per card in
		/// SetupUI.
		/// </summary>
		private ImageButton BluetoothButton { get; set; }
		private TextView BluetoothTextView { get; set; }
		private ImageButton CameraButton { get; set; }
		private TextView CameraTextView { get; set; }
		private ImageButton LocationButton { get; set; }
		private TextView LocationTextView { get; set; }
		private ImageButton MicrophoneButton { get; set; }
		private TextView MicrophoneTextView { get; set; }
		private ImageButton NetworkButton { get; set; }
		private TextView NetworkTextView { get; set; }
		private ImageButton WriteButton { get; set; }
		private TextView WriteTextView { get; set; }
		private ImageButton SpeechRecognitionButton { get; set; }
		private TextView SpeechRecognitionTextView { get; set; }

		[InjectView(Resource.Id.instructions_text_view)]
		private TextView InstructionsTextView { get; set; }
		[InjectView(Resource.Id.bluetooth_card)]
		private View BluetoothCard { get; set; }
		[InjectView(Resource.Id.location_card)]
		private View LocationCard { get; set; }
		[InjectView(Resource.Id.microphone_card)]
		private View MicrophoneCard { get; set; }
		[InjectView(Resource.Id.speech_recognition_card)]
		private View SpeechRecognitionCard { get; set; }
		[InjectView(Resource.Id.camera_card)]
		private View CameraCard { get; set; }
		[InjectView(Resource.Id.network_card)]
		private View NetworkCard { get; set; }
		[InjectView(Resource.Id.write_card)]
		private View WriteCard { get; set; }

		protected override void SetupBindings()
		{
			base.SetupBindings();
			// Each refresh rewrites all rows from the view model's current flags and messages, not
			// just the one that changed.
			SetBinding(() => ViewModel.CanContinue, () =>
			{
				// A permission's button is enabled only while that permission is still missing;
				// for example, once IsCameraAllowed is true the camera button is disabled. The
				// network row follows IsNetworkTurnedOn instead of a permission.
				BluetoothButton.Enabled = !ViewModel.IsBluetoothAllowed;
				LocationButton.Enabled = !ViewModel.IsLocationAllowed;
				MicrophoneButton.Enabled = !ViewModel.IsMicrophoneAllowed;
				SpeechRecognitionButton.Enabled = !ViewModel.IsSpeechRecognitionAllowed;
				CameraButton.Enabled = !ViewModel.IsCameraAllowed;
				NetworkButton.Enabled = !ViewModel.IsNetworkTurnedOn;
				WriteButton.Enabled = !ViewModel.IsWriteAllowed;
				ContinueButton.Enabled = ViewModel.CanContinue;
				ContinueButton.SetBackgroundColor(ViewModel.ContinueButtonColor.ToDroidColor());
				BluetoothTextView.Text = ViewModel.BluetoothPermissionMessage;
				CameraTextView.Text = ViewModel.CameraPermissionMessage;
				LocationTextView.Text = ViewModel.LocationPermissionMessage;
				SpeechRecognitionTextView.Text = ViewModel.SpeechRecognitionPermissionMessage;
				MicrophoneTextView.Text = ViewModel.MicrophonePermissionMessage;
				NetworkTextView.Text = ViewModel.NetworkTurnedOnMessage;
				WriteTextView.Text = ViewModel.WritePermissionMessage;
			});
			// Only the Bluetooth button and message are toggled; the Bluetooth card view itself is
			// not changed.
			SetBinding(() => ViewModel.IsBluetoothNeeded, () =>
			{
				if (ViewModel.IsBluetoothNeeded)
				{
					BluetoothButton.Visibility = ViewStates.Visible;
					BluetoothTextView.Visibility = ViewStates.Visible;
				}
				else
				{
					// Gone rather than Invisible, so the hidden row takes no space.
					BluetoothButton.Visibility = ViewStates.Gone;
					BluetoothTextView.Visibility = ViewStates.Gone;
				}
			});
		}

		protected override void SetupEventHandlers()
		{
			base.SetupEventHandlers();
			// Button taps request the matching permission; every request passes true.
			BluetoothButton.OnClick(this, (s, e) => { ViewModel.RequestBluetooth(true); });
			LocationButton.OnClick(this, (s, e) => { ViewModel.RequestLocation(true); });
			MicrophoneButton.OnClick(this, (s, e) => { ViewModel.RequestMicrophone(true); });
			SpeechRecognitionButton.OnClick(this, (s, e) => { ViewModel.RequestSpeech(true); });
			CameraButton.OnClick(this, (s, e) => { ViewModel.RequestCamera(true); });
			NetworkButton.OnClick(this, (s, e) => { ViewModel.RequestNetwork(true); });
			WriteButton.OnClick(this, (s, e) => { ViewModel.RequestStorageWrite(true); });
			// The message texts repeat the button handlers, so tapping the label has the same
			// effect as tapping the icon.
			BluetoothTextView.OnClick(this, (s, e) => { ViewModel.RequestBluetooth(true); });
			LocationTextView.OnClick(this, (s, e) => { ViewModel.RequestLocation(true); });
			MicrophoneTextView.OnClick(this, (s, e) => { ViewModel.RequestMicrophone(true); });
			SpeechRecognitionTextView.OnClick(this, (s, e) => { ViewModel.RequestSpeech(true); });
			CameraTextView.OnClick(this, (s, e) => { ViewModel.RequestCamera(true); });
			NetworkTextView.OnClick(this, (s, e) => { ViewModel.RequestNetwork(true); });
			WriteTextView.OnClick(this, (s, e) => { ViewModel.RequestStorageWrite(true); });
		}

		protected override View SetupUI(Android.Views.LayoutInflater inflater)
		{
			View fragment_view = base.SetupUI(inflater);
			InstructionsTextView.Text = ViewModel.PermissionsInstructions;
			// Set once here; the CanContinue binding changes only the button's enabled state and
			// colour, not its text.
			ContinueButton.Text = Domain.Resource.Continue.ToUpper();
			// The same two child ids are resolved inside each of the seven cards, giving each row
			// its own button and label.
			BluetoothButton = BluetoothCard.FindViewById<ImageButton>(2131362596);
			BluetoothTextView = BluetoothCard.FindViewById<TextView>(2131362597);
			LocationButton = LocationCard.FindViewById<ImageButton>(2131362596);
			LocationTextView = LocationCard.FindViewById<TextView>(2131362597);
			MicrophoneButton = MicrophoneCard.FindViewById<ImageButton>(2131362596);
			MicrophoneTextView = MicrophoneCard.FindViewById<TextView>(2131362597);
			SpeechRecognitionButton = SpeechRecognitionCard.FindViewById<ImageButton>(2131362596);
			SpeechRecognitionTextView = SpeechRecognitionCard.FindViewById<TextView>(2131362597);
			CameraButton = CameraCard.FindViewById<ImageButton>(2131362596);
			CameraTextView = CameraCard.FindViewById<TextView>(2131362597);
			NetworkButton = NetworkCard.FindViewById<ImageButton>(2131362596);
			NetworkTextView = NetworkCard.FindViewById<TextView>(2131362597);
			WriteButton = WriteCard.FindViewById<ImageButton>(2131362596);
			WriteTextView = WriteCard.FindViewById<TextView>(2131362597);

			return fragment_view;
		}
	}
}
