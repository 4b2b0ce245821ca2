/*
 * Collects a new customer's registration details and passes them to NewUserVM. SetupUI inflates
 * the layout, injects the views, attaches the two address lookup views to their sub-view-models,
 * and adds phone formatting. It also fills the gender spinner behind a placeholder entry, disables
 * Register and sets all label texts. The bindings push edit-text and checkbox values one way into
 * the view model. The handlers route spinner picks, the date dialog result and the terms checkbox
 * into the view model. Register calls ViewModel.Register only when IsValid passes; otherwise it
 * reveals the error labels of invalid fields and scrolls to the highest one.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Domain.Utils;
using Domain.ViewModels;
using Droid.App.Activities.Registration.Fragments;
using Droid.App.SharedViews;
using Droid.App.Utils;
using Droid.VelsaVio.Controls;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Mobile.Shared.Domain.Resources;
using AndroidX.AppCompat.App;
using Xamarin.Essentials;

namespace Droid.App.Activities.Registration
{
    public class RegisterNewCustomerFragment : BaseFragment
    {
        #region Properties
        
        /// <summary>
        /// This is the root view from inflation; SetupUI returns it after injection.
        /// </summary>
        ViewGroup _view;
        [InjectView(Resource.Id.scroll_view)] private ScrollView ScrollView { get; set; }

        // labels
        [InjectView(Resource.Id.title_text_view)] private TextView TitleTextView { get; set; }
        [InjectView(Resource.Id.subtitle_text_view)] private TextView SubtitleTextView { get; set; }
        [InjectView(Resource.Id.date_of_birth_text_view)] private TextView DateOfBirthTextView { get; set; }
        [InjectView(Resource.Id.first_name_desc_text_view)] private TextView FirstNameDescTextView { get; set; }
        [InjectView(Resource.Id.last_name_desc_text_view)] private TextView LastNameDescTextView { get; set; }
        [InjectView(Resource.Id.email_desc_text_view)] private TextView EmailDescTextView { get; set; }
        [InjectView(Resource.Id.verify_email_desc_text_view)] private TextView VerifyEmailDescTextView { get; set; }
        [InjectView(Resource.Id.password_desc_text_view)] private TextView PasswordDescTextView { get; set; }
        [InjectView(Resource.Id.verify_password_desc_text_view)] private TextView VerifyPasswordDescTextView { get; set; }
        [InjectView(Resource.Id.gender_desc_text_view)] private TextView GenderDescTextView { get; set; }
        [InjectView(Resource.Id.phone_desc_text_view)] private TextView PhoneDescTextView { get; set; }
        [InjectView(Resource.Id.alt_phone_desc_text_view)] private TextView AltPhoneDescTextView { get; set; }

        // errors
        [InjectView(Resource.Id.first_name_error_text_view)] private TextView FirstNameErrorTextView { get; set; }
        [InjectView(Resource.Id.last_name_error_text_view)] private TextView LastNameErrorTextView { get; set; }     
        [InjectView(Resource.Id.date_of_birth_error_text_view)] private TextView DateOfBirthErrorTextView { get; set; }            
        [InjectView(Resource.Id.email_error_text_view)] private TextView EmailErrorTextView { get; set; }  
        [InjectView(Resource.Id.verify_email_error_text_view)] private TextView VerifyEmailErrorTextView { get; set; }    
        [InjectView(Resource.Id.password_error_text_view)] private TextView PasswordErrorTextView { get; set; } 
        [InjectView(Resource.Id.verify_password_error_text_view)] private TextView VerifyPasswordErrorTextView { get; set; }
        [InjectView(Resource.Id.gender_error_text_view)] private TextView GenderErrorTextView { get; set; }
        [InjectView(Resource.Id.phone_number_error_text_view)] private TextView PhoneErrorTextView { get; set; }
        [InjectView(Resource.Id.alt_phone_error_tv)] private TextView AltPhoneErrorTextView { get; set; }

        // fields
        [InjectView(Resource.Id.first_name_edit_text)] private EditText FirstNameEditText { get; set; }
        [InjectView(Resource.Id.last_name_edit_text)] private EditText LastNameEditText { get; set; }
        [InjectView(Resource.Id.email_edit_text)] private EditText EmailEditText { get; set; }
        [InjectView(Resource.Id.verify_email_edit_text)] private EditText VerifyEmailEditText { get; set; }
        [InjectView(Resource.Id.password_edit_text)] private EditText PasswordEditText { get; set; }
        [InjectView(Resource.Id.verify_password_edit_text)] private EditText VerifyPasswordEditText { get; set; }
        [InjectView(Resource.Id.phone_et)] private EditText PhoneEditText { get; set; }
        [InjectView(Resource.Id.alt_phone_et)] private EditText AltPhoneEditText { get; set; }

        [InjectView(Resource.Id.select_date_of_birth_button)] private Button SelectDateOfBirthButton { get; set; }
        [InjectView(Resource.Id.register_button)] private Button RegisterButton { get; set; }
        [InjectView(Resource.Id.gender_spinner)] private Spinner GenderSpinner { get; set; }

        // address     
        [InjectView(Resource.Id.mailing_address_vw)] private AddressLookupView MailingAddressView { get; set; }
        [InjectView(Resource.Id.same_as_physical_address_cb)] private CheckBox SameAsPhysicalAddressCheckBox { get; set; }
        [InjectView(Resource.Id.physical_address_vw)] private AddressLookupView PhysicalAddressView { get; set; }

        // TERMS
        [InjectView(Resource.Id.accept_terms_conditions_checkbox)] protected CheckBox TermsAndConditionsCheckBox { get; set; }
        [InjectView(Resource.Id.terms_conditions_link_button)] protected Button ViewTermsAndConditionsButton { get; set; }
        #endregion

        #region ViewModel
        /// <summary>
        /// This hides the base property with a typed cast, so the base ViewModel must hold a
        /// NewUserVM or every access throws InvalidCastException.
        /// </summary>
        public new NewUserVM ViewModel
        {
            get => (NewUserVM)base.ViewModel;
            set => base.ViewModel = value;
        }
        #endregion


        #region Methods
        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_register_new_user, null);
            // Injection has to follow inflation and come before any use of the injected properties
            // below.
            Cheeseknife.Inject(this, _view);

            // Each address view gets its own sub-view-model, so the physical and mailing fields
            // stay separate.
            PhysicalAddressView.Initialize(ViewModel.PhysicalAddressVM);
            MailingAddressView.Initialize(ViewModel.MailingAddressVM);

            PhoneEditText.AddPhoneNumberFormattingWatcher();
            AltPhoneEditText.AddPhoneNumberFormattingWatcher();

            // The values are copied into a new list, so inserting the placeholder leaves the
            // Genders dictionary unchanged. Because of the placeholder, every spinner position is
            // one higher than the matching index in Genders; SpinnerItemSelected subtracts that
            // one again.
            var genders = ViewModel.Genders.Values.ToList();
            genders.Insert(0, Domain.Resource.SelectGender);
            var adapter = new ArrayAdapter<string>(Context, Resource.Layout.white_spinner_layout, genders);
            GenderSpinner.Adapter = adapter;

            // Register starts disabled and is only enabled by ticking the terms checkbox.
            EnableButton(RegisterButton, false);
            Localize();          
            StyleTermsAndConditions();

            return _view;
        }

        private void StyleTermsAndConditions()
        {
            var text = Domain.Resource.AcceptTermsConditions;
            var newText = new SpannableString(text);
            // The span covers the whole text, from 0 to its length, so the entire button label
            // takes the link colour.
            newText.SetSpan(new ForegroundColorSpan(Theme.DEFAULT_LINK_COLOR.ToDroidColor()), 0, text.Length, 0);
            ViewTermsAndConditionsButton.SetText(newText, TextView.BufferType.Spannable);
        }

        /// <summary>
        /// Required field labels get the MakeRequired suffix. Error label texts are fixed here,
        /// while HighlightInvalidFields only switches their visibility.
        /// </summary>
        void Localize()
        {
            TitleTextView.Text = Domain.Resource.Register;
            SubtitleTextView.Text = Domain.Resource.NewCustomer;
            FirstNameDescTextView.Text = Domain.Resource.FirstName.MakeRequired();
            LastNameDescTextView.Text = Domain.Resource.LastName.MakeRequired();
            EmailDescTextView.Text = Domain.Resource.Email.MakeRequired();
            VerifyEmailDescTextView.Text = Domain.Resource.VerifyEmail.MakeRequired();
            PasswordDescTextView.Text = Domain.Resource.Password.MakeRequired();
            VerifyPasswordDescTextView.Text = Domain.Resource.VerifyPassword.MakeRequired();
            GenderDescTextView.Text = Domain.Resource.Gender;
            PhoneDescTextView.Text = Domain.Resource.PhoneNumber.MakeRequired();
            AltPhoneDescTextView.Text = Domain.Resource.AlternatePhoneNumber;
            SelectDateOfBirthButton.Text = Domain.Resource.DateOfBirth.MakeRequired();
            EmailErrorTextView.Text = Domain.Resource.InvalidEmail;
            VerifyEmailErrorTextView.Text = Domain.Resource.EmailMatchError;
            PasswordErrorTextView.Text = Domain.Resource.PasswordRequirementError;
            VerifyPasswordErrorTextView.Text = Domain.Resource.PasswordMatchError;
            FirstNameErrorTextView.Text = Domain.Resource.FieldRequired;
            LastNameErrorTextView.Text = Domain.Resource.FieldRequired;
            DateOfBirthErrorTextView.Text = Domain.Resource.FieldRequired;
            GenderErrorTextView.Text = Domain.Resource.FieldRequired;
            PhoneErrorTextView.Text = Domain.Resource.InvalidPhoneNumber;
            AltPhoneErrorTextView.Text = Domain.Resource.InvalidPhoneNumber;
            SameAsPhysicalAddressCheckBox.Text = Domain.Resource.SameAsPhysicalAddress;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();
            // These bindings run from the view to the view model, so each edit copies the field
            // text into the matching Value, which IsValid later checks.
            SetOneWayBinding(() => FirstNameEditText.Text, () => ViewModel.FirstName.Value);
            SetOneWayBinding(() => LastNameEditText.Text, () => ViewModel.LastName.Value);
            SetOneWayBinding(() => PhoneEditText.Text, () => ViewModel.PhoneNumber.Value);
            SetOneWayBinding(() => AltPhoneEditText.Text, () => ViewModel.AltPhoneNumber.Value);
            SetOneWayBinding(() => EmailEditText.Text, () => ViewModel.Email.Value);
            SetOneWayBinding(() => VerifyEmailEditText.Text, () => ViewModel.VerifyEmail.Value);
            SetOneWayBinding(() => PasswordEditText.Text, () => ViewModel.Password.Value);
            SetOneWayBinding(() => VerifyPasswordEditText.Text, () => ViewModel.VerifyPassword.Value);
            // Only the checkbox state reaches the view model here; hiding the mailing address view
            // is done separately in CheckedChange.
            SetOneWayBinding(() => SameAsPhysicalAddressCheckBox.Checked, () => ViewModel.UsePhysicalAddress);
            // Re-enables the button once RegisterInProgress turns false, provided the terms
            // checkbox is still ticked.
            SetBinding(() => ViewModel.RegisterInProgress, () => EnableButton(RegisterButton, !ViewModel.RegisterInProgress && TermsAndConditionsCheckBox.Checked));
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
            // All three spinners share one handler, but only the gender spinner changes view model
            // state in it.
            GenderSpinner.OnItemSelected(this, SpinnerItemSelected);
            MailingAddressView.CountryFormField.FormField.OnItemSelected(this, SpinnerItemSelected);
            PhysicalAddressView.CountryFormField.FormField.OnItemSelected(this, SpinnerItemSelected);
            SameAsPhysicalAddressCheckBox.CheckedChange += CheckedChange;
            SelectDateOfBirthButton.OnClick(this, (sender, e) =>
            {
                // A new dialog is made on each click and subscribed to OnDialogClosed; the date
                // arrives only once the dialog is dismissed.
                var fragment = new DatePickerDialogFragment(DatePickerType.DateOfBirth);
                fragment.DialogClosed += OnDialogClosed;
                fragment.Show(Activity.FragmentManager, "DatePickerDialogFragment");
            });
            // Validation runs on every click, so the error labels are updated only when the user
            // tries to register.
            RegisterButton.OnClick(this, async (sender, e) =>
            {
                if (ViewModel.IsValid())
                {
                    await ViewModel.Register();
                }
                else
                {
                    HighlightInvalidFields();
                }
            });
            TermsAndConditionsCheckBox.OnClick(this, (sender, e) =>
            {
                // Ticking the box enables Register, and clearing it disables Register again.
                ViewModel.TermsAndConditionsAccepted.Value = TermsAndConditionsCheckBox.Checked;
                EnableButton(RegisterButton, TermsAndConditionsCheckBox.Checked);
            });
            ViewTermsAndConditionsButton.OnClick(this, (sender, e) =>
            {
                // The URL is handed to whatever app handles ACTION_VIEW for that URI.
                var uri = Android.Net.Uri.Parse(ViewModel.TermsAndConditionsURL);
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            });
        }

        /// <summary>
        /// Each error label is shown while its field is invalid and hidden again once it is valid.
        /// </summary>
        private void HighlightInvalidFields()
        {
            FirstNameErrorTextView.Visibility = ViewModel.FirstName.IsValid ? ViewStates.Gone : ViewStates.Visible;
            LastNameErrorTextView.Visibility = ViewModel.LastName.IsValid ? ViewStates.Gone : ViewStates.Visible;
            DateOfBirthErrorTextView.Visibility = ViewModel.DateOfBirth.IsValid ? ViewStates.Gone : ViewStates.Visible;
            PhoneErrorTextView.Visibility = ViewModel.PhoneNumber.IsValid ? ViewStates.Gone : ViewStates.Visible;
            AltPhoneErrorTextView.Visibility = ViewModel.AltPhoneNumber.IsValid ? ViewStates.Gone : ViewStates.Visible;
            EmailErrorTextView.Visibility = ViewModel.Email.IsValid ? ViewStates.Gone : ViewStates.Visible;
            VerifyEmailErrorTextView.Visibility = ViewModel.VerifyEmail.IsValid ? ViewStates.Gone : ViewStates.Visible;
            PasswordErrorTextView.Visibility = ViewModel.Password.IsValid ? ViewStates.Gone : ViewStates.Visible;
            VerifyPasswordErrorTextView.Visibility = ViewModel.VerifyPassword.IsValid ? ViewStates.Gone : ViewStates.Visible;
            // The scroll comes after the visibility changes, so it can find the highest label that
            // is now visible.
            FormHelper.ScrollToHighestErrorTextView(ScrollView, Activity);
        }

        void OnDialogClosed(object sender, DateDialogEventArgs e)
        {
            var selectedDate = e.SelectedDate;
            // The date is shown with an abbreviated month name, the day without a leading zero and
            // a four-digit year; the full DateTime goes to the view model.
            DateOfBirthTextView.Text = selectedDate.ToString("MMM d, yyyy");
            ViewModel.DateOfBirth.Value = selectedDate;
        }

        void CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            // When checked, the mailing address form is hidden, because the physical address is
            // used for both.
            MailingAddressView.Visibility = e.IsChecked == true ? ViewStates.Gone : ViewStates.Visible;
        }

        void SpinnerItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // This removes the one-position shift from the placeholder: position 2 becomes index
            // 1, the second key of Genders. Keys and Values of the same dictionary enumerate in
            // the same order, so the key matches the label the user saw.
            int selectedItemPosition = e.Position - 1;

            if (sender == GenderSpinner)
            {
                // Position 0 is the placeholder and gives an empty Gender.
                ViewModel.Gender = (e.Position != 0) ? ViewModel.Genders.Keys.ElementAt(selectedItemPosition) : string.Empty;
            }
        }

        /// <summary>
        /// Enabled state and background colour change together, so a disabled button also looks
        /// disabled. Calling it without the flag enables the button.
        /// </summary>
        private void EnableButton(Button button, bool enable = true)
        {
            button.Enabled = enable;
            button.SetBackgroundColor(enable ? Theme.ENABLED_BUTTON_COLOR.ToDroidColor() : Theme.DISABLED_BUTTON_COLOR.ToDroidColor());
        }
        #endregion
    }
}
