/*
 * Drives a registration form. SetupUI inflates the layout, finds each label, input and error view,
 * fills in their localized text and starts with Register disabled. SetupEventHandlers wires
 * Register so that it validates the shared view model and then either awaits its Register or shows
 * error views. It also wires the date button to a picker whose result goes to both the label and
 * ViewModel.DateOfBirth, and lets the terms checkbox gate Register. SetupBindings links each input
 * to its view-model field and ties Register to RegisterInProgress. Handlers and bindings use views
 * assigned in SetupUI, so that method must run first.
 */
using System;
using System.Globalization;
using Android.OS;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Domain.Utils;
using Domain.ViewModels;
using Droid.App.Activities.Registration.Fragments;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Mobile.Shared.Domain.Resources;
using ScrollView = Android.Widget.ScrollView;

namespace Droid.App.Activities.Registration
{
    public class RegisterCustomerWithoutDeviceFragment : BaseFragment
    {
        /// <summary>
        /// Root of the inflated layout, kept so that SetupUI can look up every child view from it.
        /// </summary>
        private ViewGroup _view;

        /// <summary>
        /// Only this member and the two terms-and-conditions members use attribute injection;
        /// Cheeseknife.Inject fills them, and the plain properties below are assigned by
        /// FindViewById in SetupUI.
        /// </summary>
        [InjectView(Resource.Id.registerNewCustomerScreen_root)]
        private ScrollView ScrollView { get; set; }
        private TextView TitleTextView { get; set; }
        private TextView SubtitleTextView { get; set; }
        private TextView DateOfBirthTextView { get; set; }

        private TextView FirstNameDescTextView { get; set; }
        private TextView LastNameDescTextView { get; set; }
        private TextView PostalCodeDescTextView { get; set; }
        private TextView EmailDescTextView { get; set; }
        private TextView VerifyEmailDescTextView { get; set; }
        private TextView PasswordDescTextView { get; set; }
        private TextView VerifyPasswordDescTextView { get; set; }
        private TextView FirstNameErrorTextView { get; set; }
        private TextView LastNameErrorTextView { get; set; }
        private TextView PostalCodeErrorTextView { get; set; }
        private TextView DateOfBirthErrorTextView { get; set; }
        private TextView EmailErrorTextView { get; set; }
        private TextView VerifyEmailErrorTextView { get; set; }
        private TextView PasswordErrorTextView { get; set; }
        private TextView VerifyPasswordErrorTextView { get; set; }

        private EditText FirstNameEditText { get; set; }
        private EditText LastNameEditText { get; set; }
        private EditText PostalCodeEditText { get; set; }
        private EditText EmailEditText { get; set; }
        private EditText VerifyEmailEditText { get; set; }
        private EditText PasswordEditText { get; set; }
        private EditText VerifyPasswordEditText { get; set; }

        private Button SelectDateOfBirthButton { get; set; }
        private Button RegisterButton { get; set; }

        [InjectView(Resource.Id.termsAndConditionsCheckBox)]
        protected CheckBox TermsAndConditionsCheckBox { get; set; }

        [InjectView(Resource.Id.view_terms_and_conditions_button)]
        protected Button ViewTermsAndConditionsButton { get; set; }

        /// <summary>
        /// Hides the base property with a typed view of the same object; the getter casts, so it
        /// throws InvalidCastException if the base holds a view model of another type.
        /// </summary>
        public new ExistingCustomerWithoutDeviceVM ViewModel
        {
            get { return (ExistingCustomerWithoutDeviceVM)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            // Inflated with no parent, so the returned root is unattached and is handed back from
            // SetupUI as the fragment's view.
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_register_customer_without_device, null);
            Cheeseknife.Inject(this, _view);

            TitleTextView = _view.FindViewById<TextView>(Resource.Id.registerTextTextView);
            SubtitleTextView = _view.FindViewById<TextView>(Resource.Id.registerExistingCustomerTextView);

            FirstNameDescTextView = _view.FindViewById<TextView>(Resource.Id.newCustomerScreen_firstNameDescTextView);
            FirstNameEditText = _view.FindViewById<EditText>(Resource.Id.registerNewCustomerScreen_firstNameEditText);
            FirstNameErrorTextView = _view.FindViewById<TextView>(Resource.Id.newCustomerScreen_firstNameErrorTextView);

            LastNameDescTextView = _view.FindViewById<TextView>(Resource.Id.newCustomerScreen_lastNameDescTextView);
            LastNameEditText = _view.FindViewById<EditText>(Resource.Id.registerNewCustomerScreen_lastNameEditText);
            LastNameErrorTextView = _view.FindViewById<TextView>(Resource.Id.newCustomerScreen_lastNameErrorTextView);

            PostalCodeDescTextView = _view.FindViewById<TextView>(Resource.Id.newCustomerScreen_postalCodeDescTextView);
            PostalCodeEditText = _view.FindViewById<EditText>(Resource.Id.registerNewCustomerScreen_postalCodeEditText);
            // A culture name of exactly "en-US" gets a numeric keyboard for ZIP codes; every other
            // culture, such as "en-GB", gets text input because postal codes there may contain
            // letters.
            PostalCodeEditText.InputType = CultureInfo.CurrentCulture.Name == "en-US" ? Android.Text.InputTypes.ClassNumber : InputTypes.ClassText;
            PostalCodeErrorTextView = _view.FindViewById<TextView>(Resource.Id.newCustomerScreen_postalCodeErrorTextView);

            DateOfBirthTextView = _view.FindViewById<TextView>(Resource.Id.registerNewCustomerScreen_dateOfBirthTextView);
            DateOfBirthErrorTextView = _view.FindViewById<TextView>(Resource.Id.registerNewCustomerScreen_dateOfBirthErrorTextView);

            EmailDescTextView = _view.FindViewById<TextView>(Resource.Id.newCustomerScreen_emailDescTextView);
            EmailEditText = _view.FindViewById<EditText>(Resource.Id.registerNewCustomerScreen_emailEditText);
            EmailErrorTextView = _view.FindViewById<TextView>(Resource.Id.newCustomerScreen_emailErrorTextView);

            VerifyEmailDescTextView = _view.FindViewById<TextView>(Resource.Id.verify_email_desc_text_view);
            VerifyEmailEditText = _view.FindViewById<EditText>(Resource.Id.verify_email_edit_text);
            VerifyEmailErrorTextView = _view.FindViewById<TextView>(Resource.Id.verify_email_error_text_view);

            PasswordDescTextView = _view.FindViewById<TextView>(Resource.Id.newCustomerScreen_passwordDescTextView);
            PasswordEditText = _view.FindViewById<EditText>(Resource.Id.registerNewCustomerScreen_passwordEditText);
            PasswordErrorTextView = _view.FindViewById<TextView>(Resource.Id.newCustomerScreen_passwordErrorTextView);

            VerifyPasswordDescTextView = _view.FindViewById<TextView>(Resource.Id.verify_password_desc_text_view);
            VerifyPasswordEditText = _view.FindViewById<EditText>(Resource.Id.verify_password_edit_text);
            VerifyPasswordErrorTextView = _view.FindViewById<TextView>(Resource.Id.verify_password_error_text_view);

            SelectDateOfBirthButton = _view.FindViewById<Button>(Resource.Id.registerNewCustomerScreen_selectDateOfBirthButton);

            RegisterButton = _view.FindViewById<Button>(Resource.Id.registerCustomerScreen_registerButton);

            TitleTextView.Text = Domain.Resource.Register;
            SubtitleTextView.Text = Domain.Resource.ExistingCustomer;

            FirstNameDescTextView.Text = Domain.Resource.FirstName.MakeRequired();
            LastNameDescTextView.Text = Domain.Resource.LastName.MakeRequired();
            PostalCodeDescTextView.Text = Domain.Resource.ZipPostalCode.MakeRequired();
            EmailDescTextView.Text = Domain.Resource.Email.MakeRequired();
            VerifyEmailDescTextView.Text = Domain.Resource.VerifyEmail.MakeRequired();
            PasswordDescTextView.Text = Domain.Resource.Password.MakeRequired();
            VerifyPasswordDescTextView.Text = Domain.Resource.VerifyPassword.MakeRequired();
            SelectDateOfBirthButton.Text = Domain.Resource.DateOfBirth.MakeRequired();
            RegisterButton.Text = Domain.Resource.Register;

            // Error messages are written once here and never changed; validation later only
            // toggles their visibility.
            EmailErrorTextView.Text = Domain.Resource.InvalidEmail;
            VerifyEmailErrorTextView.Text = Domain.Resource.EmailMatchError;
            PasswordErrorTextView.Text = Domain.Resource.PasswordRequirementError;
            VerifyPasswordErrorTextView.Text = Domain.Resource.PasswordMatchError;
            FirstNameErrorTextView.Text = Domain.Resource.FieldRequired;
            LastNameErrorTextView.Text = Domain.Resource.FieldRequired;
            PostalCodeErrorTextView.Text = Domain.Resource.FieldRequired;
            DateOfBirthErrorTextView.Text = Domain.Resource.FieldRequired;

            // Register starts disabled and is first enabled by checking the terms box.
            EnableButton(RegisterButton, false);
            StyleTermsAndConditions();

            return _view;
        }

        void StyleTermsAndConditions()
        {
            var text = Domain.Resource.AcceptTermsConditions;
            var spannableString = new SpannableString(text);
            // Colors the whole string, from index 0 to text.Length, with the link color, with no
            // span flags.
            spannableString.SetSpan(new ForegroundColorSpan(Theme.DEFAULT_LINK_COLOR.ToDroidColor()), 0, text.Length, 0);
            ViewTermsAndConditionsButton.SetText(spannableString, TextView.BufferType.Spannable);
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            RegisterButton.OnClick(this, async (sender, e) =>
            {
                // Hides errors from the previous attempt before validating, so a field fixed since
                // then no longer shows its message.
                ClearFieldHighlights();

                if (ViewModel.IsValid())
                {
                    // Registration is only attempted when the whole view model validates; this
                    // handler does not inspect the outcome.
                    await ViewModel.Register();
                }
                else
                {
                    HighlightInvalidFields();
                }
            });

            SelectDateOfBirthButton.OnClick(this, (sender, e) =>
            {
                // A new dialog is built on each click and this fragment subscribes to it, so the
                // picked date comes back through OnDialogClosed.
                var datePickerDialogFragment = new DatePickerDialogFragment(Fragments.DatePickerType.DateOfBirth);
                datePickerDialogFragment.DialogClosed += OnDialogClosed;
                // The cast throws InvalidCastException if the host activity is not an
                // AppCompatActivity.
                datePickerDialogFragment.Show(((AppCompatActivity)Activity).FragmentManager, "DatePickerDialogFragment");
            });

            TermsAndConditionsCheckBox.OnClick(this, (sender, e) =>
            {
                // Copies the checkbox state into the view model so that validation can see it, and
                // enables Register only while the box is checked.
                ViewModel.TermsAndConditionsAccepted.Value = TermsAndConditionsCheckBox.Checked;
                EnableButton(RegisterButton, TermsAndConditionsCheckBox.Checked);
            });

            ViewTermsAndConditionsButton.OnClick(this, (sender, e) =>
            {
                // Opens the terms URL with the generic view action, so whichever app handles that
                // URI, typically a browser, displays it.
                var uri = global::Android.Net.Uri.Parse(ViewModel.TermsAndConditionsURL);
                var intent = new global::Android.Content.Intent(global::Android.Content.Intent.ActionView, uri);
                StartActivity(intent);
            });
        }

        void OnDialogClosed(object sender, DateDialogEventArgs e)
        {
            var timePickerDate = e.SelectedDate;
            // The picked date is shown with the current culture's short month name; for example, 5
            // March 1990 gives "Mar 5, 1990" in English.
            DateOfBirthTextView.Text = timePickerDate.ToString("MMM d, yyyy");
            // The view model gets the DateTime itself, not the formatted label text.
            ViewModel.DateOfBirth.Value = timePickerDate;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            // Links each input to the Value of its view-model field; validation and Register read
            // these fields, not the EditTexts.
            SetOneWayBinding(() => FirstNameEditText.Text, () => ViewModel.FirstName.Value);
            SetOneWayBinding(() => LastNameEditText.Text, () => ViewModel.LastName.Value);
            SetOneWayBinding(() => PostalCodeEditText.Text, () => ViewModel.Zip.Value);
            SetOneWayBinding(() => EmailEditText.Text, () => ViewModel.Email.Value);
            SetOneWayBinding(() => VerifyEmailEditText.Text, () => ViewModel.VerifyEmail.Value);
            SetOneWayBinding(() => PasswordEditText.Text, () => ViewModel.Password.Value);
            SetOneWayBinding(() => VerifyPasswordEditText.Text, () => ViewModel.VerifyPassword.Value);

            // Disables Register while a registration runs and re-enables it when
            // RegisterInProgress turns false.
            SetBinding(() => ViewModel.RegisterInProgress, () =>
            {
                EnableButton(RegisterButton, !ViewModel.RegisterInProgress);
            });
        }

        /// <summary>
        /// Shows the error view of each failing field. Email and password checks are chained with
        /// else-if, so a verify error appears only when the primary field is valid.
        /// </summary>
        void HighlightInvalidFields()
        {
            if (!ViewModel.FirstName.IsValid)
            {
                FirstNameErrorTextView.Visibility = ViewStates.Visible;
            }
            if (!ViewModel.LastName.IsValid)
            {
                LastNameErrorTextView.Visibility = ViewStates.Visible;
            }
            if (!ViewModel.DateOfBirth.IsValid)
            {
                DateOfBirthErrorTextView.Visibility = ViewStates.Visible;
            }
            if (!ViewModel.Zip.IsValid)
            {
                PostalCodeErrorTextView.Visibility = ViewStates.Visible;
            }
            if (!ViewModel.Email.IsValid)
            {
                EmailErrorTextView.Visibility = ViewStates.Visible;
            }
            else if (!ViewModel.VerifyEmail.IsValid || ViewModel.Email.Value != ViewModel.VerifyEmail.Value)
            {
                VerifyEmailErrorTextView.Visibility = ViewStates.Visible;
            }
            if (!ViewModel.Password.IsValid)
            {
                PasswordErrorTextView.Visibility = ViewStates.Visible;
            }
            else if (!ViewModel.VerifyPassword.IsValid || ViewModel.Password.Value != ViewModel.VerifyPassword.Value)
            {
                VerifyPasswordErrorTextView.Visibility = ViewStates.Visible;
            }

            // Runs after every visibility change above, so the helper sees the final set of shown
            // error views.
            FormHelper.ScrollToHighestErrorTextView(ScrollView, Activity);
        }

        /// <summary>
        /// Gone rather than Invisible, so hidden error views take up no layout space.
        /// </summary>
        void ClearFieldHighlights()
        {
            FirstNameErrorTextView.Visibility = ViewStates.Gone;
            LastNameErrorTextView.Visibility = ViewStates.Gone;
            PostalCodeErrorTextView.Visibility = ViewStates.Gone;
            DateOfBirthErrorTextView.Visibility = ViewStates.Gone;
            EmailErrorTextView.Visibility = ViewStates.Gone;
            VerifyEmailErrorTextView.Visibility = ViewStates.Gone;
            PasswordErrorTextView.Visibility = ViewStates.Gone;
            VerifyPasswordErrorTextView.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Enabled state and background color are always set together so that the button looks the
        /// way it behaves; when enable is omitted the button is enabled.
        /// </summary>
        private void EnableButton(Button button, bool enable = true)
        {
            button.Enabled = enable;
            button.SetBackgroundColor(enable ? Theme.ENABLED_BUTTON_COLOR.ToDroidColor() : Theme.DISABLED_BUTTON_COLOR.ToDroidColor());
        }
    }
}
