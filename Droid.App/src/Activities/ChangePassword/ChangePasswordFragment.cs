/*
 * Shows a password change form, fills its labels with localized text, and connects it to a
 * ChangePasswordVM held by the base fragment. SetupUI inflates the layout, injects the views and
 * localizes them. SetupEventHandlers sends the button click to the view model. SetupBindings
 * mirrors the view model's three messages and three password fields into the views. The view model
 * owns the values, validity and messages, and the fragment only turns them into text, colours and
 * visibility.
 */
using System.Linq.Expressions;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Domain.Properties;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Mobile.Shared.Domain.Resources;

namespace Droid.App.Activities.ChangePassword
{
    /// <summary>
    /// Password change screen with three fields, each with its own error label, and one shared
    /// banner for error, success or info messages.
    /// </summary>
    public class ChangePasswordFragment : BaseFragment
    {
        /// <summary>
        /// Root of the inflated layout, kept so SetupUI can return it after the views inside it are
        /// injected.
        /// </summary>
        ViewGroup _view;
        /// <summary>
        /// Cheeseknife.Inject fills these properties from the ids in their attributes, so they stay
        /// null until SetupUI has run Inject.
        /// </summary>
        [InjectView(Resource.Id.title_text_view)]
        TextView TitleTextView { get; set; }
        [InjectView(Resource.Id.important_info_layout)]
        LinearLayout ImportantInfoLayout { get; set; }
        [InjectView(Resource.Id.important_info_text_view)]
        TextView ImportantInfoTextView { get; set; }
        [InjectView(Resource.Id.instructions_text_view)]
        TextView InstructionsTextView { get; set; }
        [InjectView(Resource.Id.current_password_desc_text_view)]
        TextView CurrentPasswordDescTextView { get; set; }
        [InjectView(Resource.Id.new_password_desc_text_view)]
        TextView NewPasswordDescTextView { get; set; }
        [InjectView(Resource.Id.verify_password_desc_text_view)]
        TextView VerifyPasswordDescTextView { get; set; }
        [InjectView(Resource.Id.current_password_edit_text)]
        EditText CurrentPasswordEditText { get; set; }
        [InjectView(Resource.Id.new_password_edit_text)]
        EditText NewPasswordEditText { get; set; }
        [InjectView(Resource.Id.verify_password_edit_text)]
        EditText VerifyPasswordEditText { get; set; }
        [InjectView(Resource.Id.current_password_error_text_view)]
        TextView CurrentPasswordErrorTextView { get; set; }
        [InjectView(Resource.Id.new_password_error_text_view)]
        TextView NewPasswordErrorTextView { get; set; }
        [InjectView(Resource.Id.verify_password_error_text_view)]
        TextView VerifyPasswordErrorTextView { get; set; }
        [InjectView(Resource.Id.change_password_button)]
        Button ChangePasswordButton { get; set; }

        /// <summary>
        /// The typed property hides the base one and casts on each get, so a view model of another
        /// type stored in base.ViewModel throws InvalidCastException on first use here.
        /// </summary>
        public new Domain.ViewModels.ChangePasswordVM ViewModel
        {
            get { return (Domain.ViewModels.ChangePasswordVM)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            // The layout is inflated with a null parent, so it is not attached to any container
            // here; the returned view is handed back to the caller.
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_change_password, null);
            // Inject must come before Localize, which writes to the injected views and would
            // otherwise hit null properties.
            Cheeseknife.Inject(this, _view);

            Localize();

            return _view;
        }

        void Localize()
        {
            TitleTextView.Text                  = Domain.Resource.ChangePassword;
 
            CurrentPasswordDescTextView.Text    = Domain.Resource.CurrentPassword;
            NewPasswordDescTextView.Text        = Domain.Resource.NewPassword;
            VerifyPasswordDescTextView.Text     = Domain.Resource.VerifyPassword;

            // Each error label gets its text once here, and the IsValid bindings only switch its
            // visibility, so the text never changes while the screen is shown.
            NewPasswordErrorTextView.Text       = Domain.Resource.PasswordRequirementError;
            VerifyPasswordErrorTextView.Text    = Domain.Resource.PasswordMatchError;
            CurrentPasswordErrorTextView.Text   = Domain.Resource.CurrentPasswordRequired;
            InstructionsTextView.Text           = Domain.Resource.ResetPasswordInstructions;
        }

        protected override void SetupEventHandlers()
        {
            // The base handlers are set up first, and the button handler is added after them.
            base.SetupEventHandlers();

            // Invalid input only updates the field error labels through the bindings below; no
            // request is sent.
            ChangePasswordButton.OnClick(this, (sender, e) =>
            {
                if (ViewModel.IsValid())
                {
                    ViewModel.ChangePassword();
                }
            });
        }

        protected override void SetupBindings()
        {
            // The base bindings are set up before this screen's own bindings.
            base.SetupBindings();

            // The three message bindings share one banner, so the message set last decides the
            // text and colours, and clearing any of them hides the banner even if another message
            // is still set.
            SetBinding(() => ViewModel.ErrorMessage, () =>
            {
                // IsNullOrWhiteSpace treats null, "" and "   " alike, so an ErrorMessage of "   "
                // hides the banner instead of showing an empty red box.
                if (!string.IsNullOrWhiteSpace(ViewModel.ErrorMessage))
                {
                    ImportantInfoLayout.Visibility = ViewStates.Visible;
                    ImportantInfoTextView.Text = ViewModel.ErrorMessage;
                    // The text colour is set on each show, because the same TextView also shows
                    // the green success and yellow info text.
                    ImportantInfoTextView.SetTextColor(SharedColors.DarkRedColor.ToDroidColor());
                    // The background is reset on each show because the banner's colour depends on
                    // which message is displayed.
                    ImportantInfoLayout.Background = Activity.GetDrawable(Resource.Drawable.bg_round_solid_light_red_rect);
                }
                else
                {
                    // Gone also frees the banner's space, so the content below it moves up.
                    ImportantInfoLayout.Visibility = ViewStates.Gone;
                }
            });

            SetBinding(() => ViewModel.SuccessMessage, () =>
            {
                // The same whitespace rule holds here: a success message of only spaces hides the
                // banner.
                if (!string.IsNullOrWhiteSpace(ViewModel.SuccessMessage))
                {
                    ImportantInfoLayout.Visibility = ViewStates.Visible;
                    ImportantInfoTextView.Text = ViewModel.SuccessMessage;
                    ImportantInfoTextView.SetTextColor(SharedColors.DarkGreenColor.ToDroidColor());
                    ImportantInfoLayout.Background = Activity.GetDrawable(Resource.Drawable.bg_round_solid_light_green_rect);
                }
                else
                {
                    ImportantInfoLayout.Visibility = ViewStates.Gone;
                }
            });

            SetBinding(() => ViewModel.InfoMessage, () =>
            {
                if (!string.IsNullOrWhiteSpace(ViewModel.InfoMessage))
                {
                    ImportantInfoLayout.Visibility = ViewStates.Visible;
                    ImportantInfoTextView.Text = ViewModel.InfoMessage;
                    // Yellow marks an info message, next to red for errors and green for success.
                    ImportantInfoTextView.SetTextColor(SharedColors.DarkYellowColor.ToDroidColor());
                    ImportantInfoLayout.Background = Activity.GetDrawable(Resource.Drawable.bg_round_solid_light_yellow_rect);
                }
                else
                {
                    ImportantInfoLayout.Visibility = ViewStates.Gone;
                }
            });
            // Each field is two-way bound so typing updates the view model's value, and its
            // IsValid binding shows the error label only while that field is invalid.
            SetTwoWayBinding(() => ViewModel.NewPassword.Value, () => NewPasswordEditText.Text);
            // The ternary maps validity straight to the label: IsValid false gives Visible and
            // true gives Gone, so a field that turns valid again hides its error at once.
            SetBinding(() => ViewModel.NewPassword.IsValid, () => NewPasswordErrorTextView.Visibility = ViewModel.NewPassword.IsValid ? ViewStates.Gone : ViewStates.Visible);

            SetTwoWayBinding(() => ViewModel.VerifyPassword.Value, () => VerifyPasswordEditText.Text);
            // The verify label follows VerifyPassword.IsValid only, and whether that value
            // compares the field against the new password is decided inside the view model.
            SetBinding(() => ViewModel.VerifyPassword.IsValid, () => VerifyPasswordErrorTextView.Visibility = ViewModel.VerifyPassword.IsValid ? ViewStates.Gone : ViewStates.Visible);

            SetTwoWayBinding(() => ViewModel.CurrentPassword.Value, () => CurrentPasswordEditText.Text);
            // The current password field uses the same rule as the other two: its error label
            // shows only while CurrentPassword.IsValid is false.
            SetBinding(() => ViewModel.CurrentPassword.IsValid, () => CurrentPasswordErrorTextView.Visibility = ViewModel.CurrentPassword.IsValid ? ViewStates.Gone : ViewStates.Visible);
        }
    }
}
