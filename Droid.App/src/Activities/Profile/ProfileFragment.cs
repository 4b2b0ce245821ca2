/*
 * Builds and drives a profile-editing screen. SetupUI inflates the layout, injects the attributed
 * views, adds phone formatting, passes each address view its view model, fills the language
 * spinner and gives the preferences list a layout manager, then sets the localized text.
 * SetupEventHandlers connects the buttons and the spinner to the ProfileVM. SetupBindings keeps
 * the edit fields in sync with the view model and reacts to its loaded, email, language and
 * picture values. Saving first calls IsValid, then either updates the profile or shows per-field
 * error labels, and spinner positions are offset by one from the language keys because position 0
 * holds a prompt.
 */
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Domain.StaticData;
using Domain.ViewModels;
using Droid.App.SharedViews;
using Droid.App.Utils;
using Droid.VelsaVio.BaseRecyclerView;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Mobile.Shared.Domain.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using static Android.Widget.AdapterView;
using static Android.Widget.TextView;

namespace Droid.App.Activities.Profile
{
    public class ProfileFragment : BaseFragment
    {
        /// <summary>
        /// Root of the inflated layout; SetupUI assigns it and returns it, and every injected view
        /// below is looked up inside it.
        /// </summary>
        public ViewGroup _view;

        /// <summary>
        /// Each InjectView property is filled by Cheeseknife.Inject in SetupUI from the matching
        /// layout id, so these views are null until SetupUI has run.
        /// </summary>
        [InjectView(Resource.Id.profile_activity_scroll_view)]
        ScrollView ScrollView { get; set; }

        [InjectView(Resource.Id.profile_fragment_title_text_view)]
        TextView TitleTextView { get; set; }

        [InjectView(Resource.Id.profile_fragment_subtitle_text_view)]
        TextView SubtitleTextView { get; set; }

        [InjectView(Resource.Id.profile_image_image_view)]
        ImageView ProfilePictureImageView { get; set; }

        [InjectView(Resource.Id.no_profile_image_image_view)]
        ImageView NoProfilePictureImageView { get; set; }

        [InjectView(Resource.Id.name_text_view)]
        TextView NameTextView { get; set; }

        [InjectView(Resource.Id.drivers_license_desc_text_view)]
        TextView DriversLicenseDescTextView { get; set; }

        [InjectView(Resource.Id.driversLicenseState_desc_text_view)]
        TextView DriversLicenseStateDescTextView { get; set; }

        [InjectView(Resource.Id.date_of_birth_desc_text_view)]
        TextView DateOfBirthDescTextView { get; set; }

        [InjectView(Resource.Id.email_desc_text_view)]
        TextView EmailDescTextView { get; set; }

        [InjectView(Resource.Id.verify_email_desc_text_view)]
        TextView VerifyEmailDescTextView { get; set; }

        [InjectView(Resource.Id.unverified_email_desc_text_view)]
        TextView UnverifiedEmailDescTextView { get; set; }

        [InjectView(Resource.Id.phone_desc_text_view)]
        TextView PhoneDescTextView { get; set; }

        [InjectView(Resource.Id.altPhone_desc_text_view)]
        TextView AltPhoneDescTextView { get; set; }

        [InjectView(Resource.Id.nearest_relative_name_desc_text_view)]
        TextView NearestRelativeNameDescTextView { get; set; }

        [InjectView(Resource.Id.nearestRelative_info_button)]
        ImageButton RelativeInfoButton { get; set; }

        [InjectView(Resource.Id.nearest_relative_phone_desc_text_view)]
        TextView NearestRelativePhoneDescTextView { get; set; }

        [InjectView(Resource.Id.email_error_text_view)]
        TextView EmailErrorTextView { get; set; }

        [InjectView(Resource.Id.verify_email_error_text_view)]
        TextView VerifyEmailErrorTextView { get; set; }

        [InjectView(Resource.Id.unverified_email_error_text_view)]
        TextView UnverifiedEmailErrorTextView { get; set; }

        [InjectView(Resource.Id.phone_error_text_view)]
        TextView PhoneErrorTextView { get; set; }

        [InjectView(Resource.Id.altPhone_error_text_view)]
        TextView AltPhoneErrorTextView { get; set; }

        [InjectView(Resource.Id.nearest_relative_name_error_text_view)]
        TextView NearestRelativeNameErrorTextView { get; set; }

        [InjectView(Resource.Id.nearest_relative_phone_error_text_view)]
        TextView NearestRelativePhoneErrorTextView { get; set; }

        [InjectView(Resource.Id.drivers_license_edit_text)]
        EditText DriversLicenseEditText { get; set; }

        [InjectView(Resource.Id.driversLicenseState_edit_text)]
        EditText DriversLicenseStateEditText { get; set; }

        [InjectView(Resource.Id.date_of_birth_edit_text)]
        EditText DateOfBirthEditText { get; set; }

        [InjectView(Resource.Id.email_edit_text)]
        EditText EmailEditText { get; set; }

        [InjectView(Resource.Id.verify_email_edit_text)]
        EditText VerifyEmailEditText { get; set; }

        [InjectView(Resource.Id.unverified_email_edit_text)]
        EditText UnverifiedEmailEditText { get; set; }

        [InjectView(Resource.Id.phone_edit_text)]
        EditText PhoneEditText { get; set; }

        [InjectView(Resource.Id.altPhone_edit_text)]
        EditText AltPhoneEditText { get; set; }

        [InjectView(Resource.Id.nearest_relative_name_edit_text)]
        EditText NearestRelativeNameEditText { get; set; }

        [InjectView(Resource.Id.nearest_relative_phone_edit_text)]
        EditText NearestRelativePhoneEditText { get; set; }

        [InjectView(Resource.Id.mailing_address_view)]
        AddressLookupView MailingAddressView { get; set; }

        [InjectView(Resource.Id.physical_address_view)]
        AddressLookupView PhysicalAddressView { get; set; }

        [InjectView(Resource.Id.resend_email_confirmation_button)]
        Button ResendEmailConfirmationButton { get; set; }

        [InjectView(Resource.Id.edit_email_button)]
        Button EditEmailButton { get; set; }

        [InjectView(Resource.Id.cancel_edit_email_button)]
        Button CancelEditEmailButton { get; set; }

        [InjectView(Resource.Id.save_changes_button)]
        Button SaveChangesButton { get; set; }

        [InjectView(Resource.Id.select_photo_button)]
        Button SelectPhotoButton { get; set; }

        [InjectView(Resource.Id.take_photo_button)]
        Button TakePhotoButton { get; set; }

        [InjectView(Resource.Id.communication_preferences_header_text_view)]
        TextView CommunicationPreferencesHeaderTextView { get; set; }

        [InjectView(Resource.Id.communicationPreferences_recycler_view)]
        RecyclerView CommunicationPreferencesRecyclerView { get; set; }

        [InjectView(Resource.Id.languageSettings_text_view)]
        TextView LanguageSettingsHeaderTextView { get; set; }

        [InjectView(Resource.Id.spoken_language_spinner)]
        Spinner LanguageSpinner { get; set; }

        /// <summary>
        /// Hides the base ViewModel with a typed view; the setter stores into the base property,
        /// and the getter throws InvalidCastException if the base holds any other view model type.
        /// </summary>
        public new ProfileVM ViewModel
        {
            get { return (ProfileVM)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            // Inflating with a null root means no parent is attached here, so the layout root's
            // own layout_ attributes are not applied at this point.
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_profile, null);
            // Must come before every view access below, since the injected properties are null
            // until this call.
            Cheeseknife.Inject(this, _view);

            // Only the main and alternate phone fields get formatting watchers; the nearest
            // relative phone field has none.
            PhoneEditText.AddPhoneNumberFormattingWatcher();
            AltPhoneEditText.AddPhoneNumberFormattingWatcher();

            // Reads the address view models from ViewModel, so the view model must already be
            // assigned before SetupUI runs.
            MailingAddressView.Initialize(ViewModel.MailingAddressVM);
            PhysicalAddressView.Initialize(ViewModel.PhysicalAddressVM);

            // Labels come from the dictionary's Values, and the prompt is inserted at index 0, so
            // spinner position p shows label p-1; with three languages the spinner has four rows
            // and position 2 is the second language.
            List<string> languageOptions = LanguageOptionsData.LanguageLabels.Values.ToList();
            languageOptions.Insert(0, Domain.Resource.PreferredLanguage);

            ArrayAdapter<string> spokenLanguageAdapter = new ArrayAdapter<string>(Context, Resource.Layout.spinner_list_item, languageOptions);
            LanguageSpinner.Adapter = spokenLanguageAdapter;

            // Only the layout manager is set here; the adapter is attached later by the Loaded
            // binding once subscriptions exist.
            LinearLayoutManager registrationLayoutManager = new LinearLayoutManager(Activity);
            CommunicationPreferencesRecyclerView.SetLayoutManager(registrationLayoutManager);

            Localize();

            return _view;
        }

        /// <summary>
        /// Sets every static label and button caption from Domain.Resource. Error labels get their
        /// message here, but their visibility is decided elsewhere; both phone errors share
        /// InvalidPhoneNumber and both nearest relative errors share FieldRequired.
        /// </summary>
        private void Localize()
        {
            DateOfBirthDescTextView.Text = Domain.Resource.DateOfBirth;
            DriversLicenseDescTextView.Text = Domain.Resource.DriversLicenseNumber;
            DriversLicenseStateDescTextView.Text = Domain.Resource.DriversLicenseState;
            EmailDescTextView.Text = Domain.Resource.Email;
            VerifyEmailDescTextView.Text = Domain.Resource.VerifyEmail;
            UnverifiedEmailDescTextView.Text = Domain.Resource.UnverifiedEmail;
            PhoneDescTextView.Text = Domain.Resource.PhoneNumber;
            AltPhoneDescTextView.Text = Domain.Resource.AlternatePhoneNumber;
            NearestRelativeNameDescTextView.Text = Domain.Resource.NearestRelativeName;
            NearestRelativePhoneDescTextView.Text = Domain.Resource.NearestRelativePhone;
            EmailErrorTextView.Text = Domain.Resource.InvalidEmail;
            VerifyEmailErrorTextView.Text = Domain.Resource.EmailMatchError;
            PhoneErrorTextView.Text = Domain.Resource.InvalidPhoneNumber;
            AltPhoneErrorTextView.Text = Domain.Resource.InvalidPhoneNumber;
            NearestRelativeNameErrorTextView.Text = Domain.Resource.FieldRequired;
            NearestRelativePhoneErrorTextView.Text = Domain.Resource.FieldRequired;
            EditEmailButton.Text = Domain.Resource.EditEmail;
            CancelEditEmailButton.Text = Domain.Resource.CancelEdit;
            TakePhotoButton.Text = Domain.Resource.TakePhoto;
            SelectPhotoButton.Text = Domain.Resource.SelectPhoto;
            ResendEmailConfirmationButton.Text = Domain.Resource.ResendVerificationEmail;
            SaveChangesButton.Text = Domain.Resource.SaveChanges;
            CommunicationPreferencesHeaderTextView.Text = Domain.Resource.CommunicationPreferences;
            LanguageSettingsHeaderTextView.Text = Domain.Resource.LanguageSettings;
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
            // Each handler is attached through OnClick or OnItemSelected with this fragment passed
            // in alongside the handler.
            RelativeInfoButton.OnClick(this, (sender, e) => ViewModel.ShowRelativeInfo());
            LanguageSpinner.OnItemSelected(this, SpinnerItemSelected);
            // Validation runs before any update: when IsValid is true the update is awaited;
            // otherwise nothing is sent and the failing fields' error labels are shown instead.
            SaveChangesButton.OnClick(this, async (sender, e) =>
            {
                if (ViewModel.IsValid())
                {
                    await ViewModel.UpdateProfile();
                }
                else
                {
                    HighlightInvalidFields();
                }
            });

            TakePhotoButton.OnClick(this, async (sender, e) => await ViewModel.TakePhoto());
            SelectPhotoButton.OnClick(this, async (sender, e) => await ViewModel.SelectPhoto());

            // Edit and Cancel share one handler, because ToggleEditEmail decides what to do from
            // EditingEmail rather than from which button was tapped.
            EditEmailButton.OnClick(this, (sender, e) => ToggleEditEmail());
            CancelEditEmailButton.OnClick(this, (sender, e) => ToggleEditEmail());
            ResendEmailConfirmationButton.OnClick(this, (sender, e) => ViewModel.ResendVerificationEmail());
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            // Two-way bindings target the Value of each field wrapper; HighlightInvalidFields
            // later reads those wrappers' IsValid, while UnverifiedEmail is bound as a plain
            // string.
            SetTwoWayBinding(() => PhoneEditText.Text, () => ViewModel.PhoneNumber.Value);
            SetTwoWayBinding(() => AltPhoneEditText.Text, () => ViewModel.AltPhoneNumber.Value);
            SetTwoWayBinding(() => NearestRelativeNameEditText.Text, () => ViewModel.NearestRelative.Value);
            SetTwoWayBinding(() => NearestRelativePhoneEditText.Text, () => ViewModel.NearestRelativePhone.Value);
            SetTwoWayBinding(() => EmailEditText.Text, () => ViewModel.Email.Value);
            SetTwoWayBinding(() => VerifyEmailEditText.Text, () => ViewModel.VerifyEmail.Value);
            SetTwoWayBinding(() => UnverifiedEmailEditText.Text, () => ViewModel.UnverifiedEmail);

            // One-way from view model to view: name, birth date, license number and state are
            // displayed only, and edits in those fields are not written back.
            SetOneWayBinding(() => ViewModel.Name, () => NameTextView.Text);
            SetOneWayBinding(() => ViewModel.DateOfBirth, () => DateOfBirthEditText.Text);
            SetOneWayBinding(() => ViewModel.DriversLicenseNumber, () => DriversLicenseEditText.Text);
            SetOneWayBinding(() => ViewModel.StateOfIssue, () => DriversLicenseStateEditText.Text);

            #region Bindings

            // The button's enabled state and its theme colour are driven by the same SubmitEnabled
            // value, so they always agree.
            SetBinding(() => ViewModel.SubmitEnabled, () =>
            {
                SaveChangesButton.Enabled = ViewModel.SubmitEnabled;
                SaveChangesButton.SetBackgroundColor(ViewModel.SubmitEnabled ? Theme.ENABLED_BUTTON_COLOR.ToDroidColor() : Theme.DISABLED_BUTTON_COLOR.ToDroidColor());
            });

            // A fresh adapter is built from CommunicationSubscriptions whenever Loaded changes; if
            // the list is null the recycler is left as it was.
            SetBinding(() => ViewModel.Loaded, () =>
            {
                if (ViewModel.CommunicationSubscriptions != null)
                {
                    CommunicationPreferenceAdapter communicationPreferencesAdapter = new CommunicationPreferenceAdapter(ViewModel.CommunicationSubscriptions);
                    CommunicationPreferencesRecyclerView.SetAdapter(communicationPreferencesAdapter);
                    CommunicationPreferencesRecyclerView.Invalidate();
                }
            });

            // All three unverified-email views share one condition: shown only when
            // UnverifiedEmail is non-empty, and hidden for both null and empty strings.
            SetBinding(() => ViewModel.UnverifiedEmail, () =>
            {
                UnverifiedEmailDescTextView.Visibility = !string.IsNullOrEmpty(ViewModel.UnverifiedEmail) ? ViewStates.Visible : ViewStates.Gone;
                UnverifiedEmailEditText.Visibility = !string.IsNullOrEmpty(ViewModel.UnverifiedEmail) ? ViewStates.Visible : ViewStates.Gone;
                ResendEmailConfirmationButton.Visibility = !string.IsNullOrEmpty(ViewModel.UnverifiedEmail) ? ViewStates.Visible : ViewStates.Gone;
            });

            SetBinding(() => ViewModel.SpokenLanguageKey.Value, () =>
            {
                if (!string.IsNullOrEmpty(ViewModel.SpokenLanguageKey.Value))
                {
                    // Adds one for the prompt row: a key at index 2 of Keys selects position 3. An
                    // unknown key gives IndexOf -1, so position 0, the prompt, is selected; an
                    // empty key leaves the selection alone.
                    LanguageSpinner.SetSelection(LanguageOptionsData.LanguageLabels.Keys.ToList().IndexOf(ViewModel.SpokenLanguageKey.Value) + 1);
                }
            });

            // A non-empty picture string is decoded into the image view and the placeholder and
            // both capture buttons are hidden; an empty or null string shows the placeholder and
            // both capture buttons.
            SetBinding(() => ViewModel.ProfilePicture, () =>
            {
                if (!string.IsNullOrEmpty(ViewModel.ProfilePicture))
                {
                    ProfilePictureImageView.Visibility = ViewStates.Visible;
                    NoProfilePictureImageView.Visibility = ViewStates.Gone;
                    TakePhotoButton.Visibility = ViewStates.Gone;
                    SelectPhotoButton.Visibility = ViewStates.Gone;

                    ProfilePictureImageView.SetImageBitmap(ViewModel.ProfilePicture.DecodeStringImage());
                }
                else
                {
                    ProfilePictureImageView.Visibility = ViewStates.Gone;
                    NoProfilePictureImageView.Visibility = ViewStates.Visible;
                    TakePhotoButton.Visibility = ViewStates.Visible;
                    SelectPhotoButton.Visibility = ViewStates.Visible;
                }
            });

            #endregion
        }

        /// <summary>
        /// When already editing, the UI is toggled while EditingEmail is still true, which gives
        /// the non-editing layout; then EditEmailTapped(null) is called, the original email is
        /// restored and its error hidden. Otherwise the UI change and clearing of the email happen
        /// only inside the callback, so they depend on EditEmailTapped invoking it.
        /// </summary>
        private void ToggleEditEmail()
        {
            if (ViewModel.EditingEmail)
            {
                ToggleEditEmailUI();
                ViewModel.EditEmailTapped(null);

                EmailEditText.Text = ViewModel.OriginalEmail;
                EmailErrorTextView.Visibility = ViewStates.Gone;
            }
            else
            {
                ViewModel.EditEmailTapped(() =>
                {
                    ToggleEditEmailUI();
                    EmailEditText.Text = string.Empty;
                });
            }
        }

        /// <summary>
        /// Layout follows the inverse of EditingEmail: when false, the verify field and label and
        /// the cancel button show, the email field is enabled and the edit button hides; when true,
        /// the reverse. The verify error is hidden either way.
        /// </summary>
        private void ToggleEditEmailUI()
        {
            VerifyEmailEditText.Visibility = !ViewModel.EditingEmail ? ViewStates.Visible : ViewStates.Gone;
            VerifyEmailDescTextView.Visibility = !ViewModel.EditingEmail ? ViewStates.Visible : ViewStates.Gone;
            VerifyEmailErrorTextView.Visibility = ViewStates.Gone;
            EmailEditText.Enabled = !ViewModel.EditingEmail;
            CancelEditEmailButton.Visibility = !ViewModel.EditingEmail ? ViewStates.Visible : ViewStates.Gone;
            EditEmailButton.Visibility = ViewModel.EditingEmail ? ViewStates.Visible : ViewStates.Gone;
        }

        /// <summary>
        /// Each error label is visible exactly when its field's IsValid is false, so a second
        /// failed save also hides labels for fields that have since become valid. The unverified
        /// email error label is not touched here.
        /// </summary>
        private void HighlightInvalidFields()
        {
            PhoneErrorTextView.Visibility = ViewModel.PhoneNumber.IsValid ? ViewStates.Gone : ViewStates.Visible;
            AltPhoneErrorTextView.Visibility = ViewModel.AltPhoneNumber.IsValid ? ViewStates.Gone : ViewStates.Visible;
            NearestRelativeNameErrorTextView.Visibility = ViewModel.NearestRelative.IsValid ? ViewStates.Gone : ViewStates.Visible;
            NearestRelativePhoneErrorTextView.Visibility = ViewModel.NearestRelativePhone.IsValid ? ViewStates.Gone : ViewStates.Visible;
            EmailErrorTextView.Visibility = ViewModel.Email.IsValid ? ViewStates.Gone : ViewStates.Visible;
            VerifyEmailErrorTextView.Visibility = ViewModel.VerifyEmail.IsValid ? ViewStates.Gone : ViewStates.Visible;
        }

        /// <summary>
        /// Position 0 is the prompt and clears the key to an empty string; any other position p
        /// takes the key at p-1, so position 1 gives the first key. ElementAt is only reached when
        /// the position is above 0, so the -1 index is never used.
        /// </summary>
        private void SpinnerItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var index = e.Position - 1;
            if (sender == LanguageSpinner)
            {
                ViewModel.SpokenLanguageKey.Value = e.Position == 0 ? string.Empty : LanguageOptionsData.LanguageLabels.Keys.ElementAt(index);
            }
        }
    }

    /// <summary>
    /// Binds one communication subscription row; the item view must be a
    /// CommunicationPreferenceView, or the constructor's cast throws InvalidCastException.
    /// </summary>
    public class CommunicationPreferenceViewHolder : BaseViewHolder
    {
        CommunicationPreferenceView View { get; set; }

        public CommunicationSubscriptionVM ViewModel { get; set; }

        public CommunicationPreferenceViewHolder(View itemView) : base(itemView)
        {
            View = (CommunicationPreferenceView)itemView;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            // The description text follows Type, the email checkbox is enabled only when the
            // communication type allows email opt-out, and the Email and Sms flags stay in step
            // with their checkboxes' checked state.
            SetTwoWayBinding(() => ViewModel.Type, () => View.CommunicationPreferenceDescriptionTextView.Text);
            SetTwoWayBinding(() => ViewModel.CommunicationType.CanOptOutEmail, () => View.EmailCheckBox.Enabled);
            SetTwoWayBinding(() => ViewModel.Email, () => View.EmailCheckBox.Checked);
            SetTwoWayBinding(() => ViewModel.Sms, () => View.TextCheckBox.Checked);
        }
    }
}
