/*
 * Drives the existing-customer registration screen, where the user enters email, password, a
 * confirmation of each and a device serial number, then accepts the terms. SetupUI inflates the
 * layout, finds the views, fills in localized labels and error texts, and starts with the Register
 * button disabled. SetupBindings connects the fields to the view model, and SetupEventHandlers
 * wires the buttons and checkbox. A Register tap first hides every error, then either awaits the
 * view model's Register or shows errors for the failing fields and scrolls to the highest one. The
 * button is enabled only while the terms checkbox is ticked.
 */
using System;

using Android.App;
using Android.Content;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;

using Com.Lilarcor.Cheeseknife;

using Droid.VelsaVio.Fragments;

using Droid.VelsaVio.Helpers;

using Domain;
using Domain.Utils;
using Domain.ViewModels;

using Mobile.Shared.Domain.Resources;

namespace Droid.App.Activities.Registration
{
	/// <summary>
	/// An implementation of register with device. The unregistered existing customer must enter the serial number of a 
	/// previous purchased device in order to be validated for registration.
	/// </summary>
	public class RegisterCustomerWithDeviceFragment : BaseFragment
	{
		/// <summary>
		/// Root of the inflated layout; SetupUI fills it in, and every FindViewById lookup runs
		/// against it.
		/// </summary>
		private ViewGroup _view;

		#region UI Properties

		/// <summary>
		/// Filled in by Cheeseknife.Inject; HighlightInvalidFields scrolls it so the first visible
		/// error is in view.
		/// </summary>
		[InjectView(Resource.Id.scroll_view)]
		private ScrollView ScrollView { get; set; }

		/// <summary>
		/// These views have no inject attribute, so they stay null until SetupUI assigns them
		/// through FindViewById.
		/// </summary>
		TextView TitleTextView { get; set; }
		TextView SubtitleTextView { get; set; }
		TextView EmailDescTextView { get; set; }
		TextView VerifyEmailDescTextView { get; set; }
		TextView PasswordDescTextView { get; set; }
		TextView VerifyPasswordDescTextView { get; set; }
		TextView DeviceSerialNumberDescTextView { get; set; }

		TextView EmailErrorTextView { get; set; }
		TextView VerifyEmailErrorTextView { get; set; }
		TextView PasswordErrorTextView { get; set; }
		TextView VerifyPasswordErrorTextView { get; set; }
		TextView DeviceSerialNumberErrorTextView { get; set; }

		EditText EmailEditText { get; set; }
		EditText VerifyEmailEditText { get; set; }
		EditText PasswordEditText { get; set; }
		EditText VerifyPasswordEditText { get; set; }
		EditText DeviceSerialNumberEditText { get; set; }

		Button RegisterButton { get; set; }
		ImageButton DeviceSerialNumberInfoButton { get; set; }

		/// <summary>
		/// Ticking this box is what enables the Register button, both in its click handler and in
		/// the RegisterInProgress binding.
		/// </summary>
		[InjectView (Resource.Id.termsAndConditionsCheckBox)]
		protected CheckBox TermsAndConditionsCheckBox { get; set; }

		[InjectView(Resource.Id.terms_and_conditions_button)]
		protected Button ViewTermsAndConditionsButton { get; set; }

		#endregion

		/// <summary>
		/// Casts the base view model, so a view model of any other type set here throws
		/// InvalidCastException on the first read.
		/// </summary>
		public new ExistingCustomerWithDeviceVM ViewModel
		{
			get => (ExistingCustomerWithDeviceVM)base.ViewModel;
			set => base.ViewModel = value;
		}

		public override void OnCreate(global::Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		public override global::Android.Views.View OnCreateView(global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup container, global::Android.OS.Bundle savedInstanceState)
		{
			return base.OnCreateView(inflater, container, savedInstanceState);
		}

		protected override View SetupUI(LayoutInflater inflater)
		{
			_view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_register_customer_with_device, null);

			// Must run before StyleTermsAndConditions, which reads ViewTermsAndConditionsButton, a
			// property filled only by this injection.
			Cheeseknife.Inject(this, _view);

			TitleTextView = _view.FindViewById<TextView>(Resource.Id.tvTitleRegister);
			SubtitleTextView = _view.FindViewById<TextView>(Resource.Id.tvRegSubtitle);

			EmailDescTextView = _view.FindViewById<TextView>(Resource.Id.email_desc_text_view);
			EmailEditText = _view.FindViewById<EditText>(Resource.Id.email_edit_text);
			EmailErrorTextView = _view.FindViewById<TextView>(Resource.Id.email_error_text_view);

			VerifyEmailDescTextView = _view.FindViewById<TextView>(Resource.Id.verify_email_desc_text_view);
			VerifyEmailEditText = _view.FindViewById<EditText>(Resource.Id.verify_email_edit_text);
			VerifyEmailErrorTextView = _view.FindViewById<TextView>(Resource.Id.verify_email_error_text_view);

			PasswordDescTextView = _view.FindViewById<TextView>(Resource.Id.password_desc_text_view);
			PasswordEditText = _view.FindViewById<EditText>(Resource.Id.password_edit_text);
			PasswordErrorTextView = _view.FindViewById<TextView>(Resource.Id.password_error_text_view);

			VerifyPasswordDescTextView = _view.FindViewById<TextView>(Resource.Id.verify_password_desc_text_view);
			VerifyPasswordEditText = _view.FindViewById<EditText>(Resource.Id.verify_password_edit_text);
			VerifyPasswordErrorTextView = _view.FindViewById<TextView>(Resource.Id.verify_password_error_text_view);

			DeviceSerialNumberDescTextView = _view.FindViewById<TextView>(Resource.Id.device_serial_number_desc_text_view);
			DeviceSerialNumberEditText = _view.FindViewById<EditText>(Resource.Id.device_serial_number_edit_text);
			DeviceSerialNumberErrorTextView = _view.FindViewById<TextView>(Resource.Id.device_serial_number_error_text_view);

			RegisterButton = _view.FindViewById<Button>(Resource.Id.register_button);
			DeviceSerialNumberInfoButton = _view.FindViewById<ImageButton>(Resource.Id.device_serial_number_info_button);

			TitleTextView.Text = Domain.Resource.Register;
			SubtitleTextView.Text = Domain.Resource.ExistingCustomer;

			// The labels get their required-field marking through MakeRequired.
			EmailDescTextView.Text = Domain.Resource.Email.MakeRequired();
			VerifyEmailDescTextView.Text = Domain.Resource.VerifyEmail.MakeRequired();
			PasswordDescTextView.Text = Domain.Resource.Password.MakeRequired();
			VerifyPasswordDescTextView.Text = Domain.Resource.VerifyPassword.MakeRequired();
			DeviceSerialNumberDescTextView.Text = Domain.Resource.DeviceSerialNumber.MakeRequired();
			RegisterButton.Text = Domain.Resource.Register;

			// Each error text is set once here; later code only switches its visibility between
			// Visible and Gone.
			EmailErrorTextView.Text = Domain.Resource.InvalidEmail;
			VerifyEmailErrorTextView.Text = Domain.Resource.EmailMatchError;
			PasswordErrorTextView.Text = Domain.Resource.PasswordRequirementError;
			VerifyPasswordErrorTextView.Text = Domain.Resource.PasswordMatchError;
			DeviceSerialNumberErrorTextView.Text = Domain.Resource.FieldRequired;
			// The button starts disabled because the terms checkbox has not been ticked yet.
			EnableButton(RegisterButton, false);

			StyleTermsAndConditions();

			return _view;
		}

		private void StyleTermsAndConditions()
		{
			var text = Domain.Resource.AcceptTermsConditions;
			var content = new SpannableString(text);

			// The span runs from index 0 to text.Length, so the whole label takes the link colour.
			content.SetSpan(new ForegroundColorSpan(Theme.DEFAULT_LINK_COLOR.ToDroidColor()),
							0, text.Length, 0);
			ViewTermsAndConditionsButton.SetText(content, Android.Widget.TextView.BufferType.Spannable);
		}

		protected override void SetupBindings()
		{
			base.SetupBindings();

			// Each entry field is bound one-way with the Value of its matching view-model
			// property.
			SetOneWayBinding(() => EmailEditText.Text, () => ViewModel.Email.Value);
			SetOneWayBinding(() => VerifyEmailEditText.Text, () => ViewModel.VerifyEmail.Value);
			SetOneWayBinding(() => PasswordEditText.Text, () => ViewModel.Password.Value);
			SetOneWayBinding(() => VerifyPasswordEditText.Text, () => ViewModel.VerifyPassword.Value);
			SetOneWayBinding(() => DeviceSerialNumberEditText.Text, () => ViewModel.DeviceSerialNum.Value);

			// This binding turns the button back on whenever RegisterInProgress becomes false,
			// provided the terms checkbox is still ticked.
			SetBinding(() => ViewModel.RegisterInProgress, () => EnableButton(RegisterButton, !ViewModel.RegisterInProgress && TermsAndConditionsCheckBox.Checked));
		}

		protected override void SetupEventHandlers()
		{
			base.SetupEventHandlers();

			DeviceSerialNumberInfoButton.OnClick(this, (sender, e) => ViewModel.ShowDeviceSerialNumberInfo());

			// ClearFieldHighlights runs first so errors from an earlier attempt never stay on
			// screen after the fields are corrected.
			RegisterButton.OnClick(this, async (sender, e) =>
			{
				ClearFieldHighlights();
				if (ViewModel.IsValid())
					await ViewModel.Register();
				else
					HighlightInvalidFields();
			});

            // Keeps the view model's acceptance flag and the button state in step with the
            // checkbox on every tap.
            TermsAndConditionsCheckBox.OnClick(this, (sender, e) =>
			{
				ViewModel.TermsAndConditionsAccepted.Value = TermsAndConditionsCheckBox.Checked;
				EnableButton(RegisterButton, TermsAndConditionsCheckBox.Checked);
            });

            ViewTermsAndConditionsButton.OnClick(this, (sender, e) =>
			{
				// Opens the terms URL through a generic view intent, so the system picks which app
				// shows it.
				Intent browserIntent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(ViewModel.TermsAndConditionsURL));
				StartActivity(browserIntent);
			});
		}

		#region Helpers

		/// <summary>
		/// For each pair, the confirmation error shows only when the main field is valid. For
		/// example, a valid email with a confirmation that differs shows only
		/// VerifyEmailErrorTextView, while an invalid email shows only EmailErrorTextView, even if
		/// the two values also differ.
		/// </summary>
		private void HighlightInvalidFields()
		{
			//Highlight invalid or mismatch fields
			if (!ViewModel.Email.IsValid)
				EmailErrorTextView.Visibility = ViewStates.Visible;
			else if (!ViewModel.VerifyEmail.IsValid || ViewModel.Email.Value != ViewModel.VerifyEmail.Value)
				VerifyEmailErrorTextView.Visibility = ViewStates.Visible;

			if (!ViewModel.Password.IsValid)
				PasswordErrorTextView.Visibility = ViewStates.Visible;
			else if (!ViewModel.VerifyPassword.IsValid || ViewModel.Password.Value != ViewModel.VerifyPassword.Value)
				VerifyPasswordErrorTextView.Visibility = ViewStates.Visible;

			if (!ViewModel.DeviceSerialNum.IsValid)
				DeviceSerialNumberErrorTextView.Visibility = ViewStates.Visible;

			// Runs after all errors are made visible, so the scroll target is the highest error
			// now shown.
			FormHelper.ScrollToHighestErrorTextView(ScrollView, Activity);
		}

		/// <summary>
		/// Hides all field error messages.
		/// </summary>
		private void ClearFieldHighlights()
		{
			EmailErrorTextView.Visibility = ViewStates.Gone;
			VerifyEmailErrorTextView.Visibility = ViewStates.Gone;
			PasswordErrorTextView.Visibility = ViewStates.Gone;
			VerifyPasswordErrorTextView.Visibility = ViewStates.Gone;
			DeviceSerialNumberErrorTextView.Visibility = ViewStates.Gone;
		}

		/// <summary>
		/// Sets both the enabled flag and the background colour, so a disabled button also looks
		/// disabled.
		/// </summary>
		private void EnableButton(Button button, bool enable = true)
		{
			button.Enabled = enable;
			button.SetBackgroundColor(enable ? Theme.ENABLED_BUTTON_COLOR.ToDroidColor() : Theme.DISABLED_BUTTON_COLOR.ToDroidColor());
		}

		#endregion
	}
}
