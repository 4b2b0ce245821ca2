/*
 * Runs the login screen: it inflates the layout, injects its views, sets localized labels and
 * links buttons and fields to LoginVM. Button clicks and the keyboard Done or Enter action call
 * view model methods, and most of these only navigate. Bindings push view model state back into
 * the UI. Email and password validity turn the login button on or off, the current message picks
 * the colour of the info banner, and a registration flag switches between the main layout and a
 * registration-success panel. SetupUI must run before the handler and binding setup, because the
 * view properties are null until Cheeseknife.Inject fills them.
 */
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain.ViewModels;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Google.Android.Material.TextField;

namespace Droid.App.Activities
{
    /// <summary>
    /// Implements the editor action listener so the keyboard's submit action can start a login, the
    /// same as the login button.
    /// </summary>
    public class LoginFragment : BaseFragment, TextView.IOnEditorActionListener
    {
        Android.Views.ViewGroup _view;

        [InjectView(Resource.Id.login_button)]
        Button LoginButton { get; set; }

        [InjectView(Resource.Id.forgot_password_button)]
        Button ForgotPasswordButton { get; set; }

        [InjectView(Resource.Id.register_button)]
        Button RegisterButton { get; set; }

        [InjectView(Resource.Id.store_locator_button)]
        Button StoreLocatorButton { get; set; }

        [InjectView(Resource.Id.faqs_btn)]
        Button FaqButton { get; set; }

        [InjectView(Resource.Id.language_button)]
        Button LanguageButton { get; set; }

        [InjectView(Resource.Id.training_videos_button)]
        Button TrainingVideosButton { get; set; }

        [InjectView(Resource.Id.email_edit_text)]
        TextInputEditText EmailEditText { get; set; }

        [InjectView(Resource.Id.password_edit_text)]
        TextInputEditText PasswordEditText { get; set; }

        [InjectView(Resource.Id.important_info_text_view)]
        TextView ImportantInfoTextView { get; set; }

        [InjectView(Resource.Id.important_info_layout)]
        LinearLayout ImportantInfoLayout { get; set; }

        [InjectView(Resource.Id.continue_button)]
        Button ContinueButton { get; set; }

        [InjectView(Resource.Id.main_layout)]
        LinearLayout MainLayout { get; set; }

        [InjectView(Resource.Id.registration_info_layout)]
        LinearLayout RegistrationInfoLayout { get; set; }

        [InjectView(Resource.Id.registration_info_text_view)]
        TextView RegistrationInfoTextView { get; set; }

        [InjectView(Resource.Id.resend_email_button)]
        Button ResendEmailButton { get; set; }

        public new LoginVM ViewModel
        {
            get => (LoginVM)base.ViewModel;
            set => base.ViewModel = value;
        }

        protected override Android.Views.View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_login, null);
            // Fills every InjectView property from the inflated view; Localize below uses them, so
            // it has to come after this call.
            Cheeseknife.Inject(this, _view);

            Localize();

            return _view;
        }

        private void Localize()
        {
            // Each space in the label becomes a line break, so every word sits on its own line; a
            // label "A B" shows as "A" over "B".
            StoreLocatorButton.Text = string.Join('\n', Domain.Resource.StoreLocator.Split(' '));
            FaqButton.Text = Domain.Resource.FAQ;
            TrainingVideosButton.Text = string.Join('\n', Domain.Resource.TrainingVideos.Split(' '));
            LoginButton.Text = Domain.Resource.Login;
            ForgotPasswordButton.Text = Domain.Resource.ForgotPassword;
            RegisterButton.Text = Domain.Resource.Register;
            ResendEmailButton.Text = Domain.Resource.ResendNow;
            ContinueButton.Text = Domain.Resource.Continue;
            RegistrationInfoTextView.Text = Domain.Resource.RegistrationSuccess;
            LanguageButton.Text = Domain.Resource.Language;
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            // Login is started and not awaited; the result comes back to the screen through the
            // Message and validity bindings, not through this handler.
            LoginButton.OnClick(this, (s, e) =>
            {
                ViewModel.Login(EmailEditText.Text, PasswordEditText.Text)
                    .ConfigureAwait(false);
            });

            RegisterButton.OnClick(this, (s, e) =>
            {
                ViewModel.GoToCheckExistingAccount();
            });

            ForgotPasswordButton.OnClick(this, (s, e) =>
            {
                ViewModel.GoToForgotPassword();
            });

            ResendEmailButton.OnClick(this, (s, e) =>
            {
                ViewModel.ResendVerificationEmail();
            });

            StoreLocatorButton.OnClick(this, (s, e) =>
            {
                ViewModel.OpenStoreLocator();
            });

            FaqButton.OnClick(this, (s, e) =>
            {
                ViewModel.OpenFAQ();
            });

            TrainingVideosButton.OnClick(this, (s, e) =>
            {
                ViewModel.OpenTrainingVideos();
            });

            // Only clears the flag; the ShowRegistrationMessage binding below then hides the
            // success panel and shows the main layout again.
            ContinueButton.OnClick(this, (s, e) =>
            {
                ViewModel.ShowRegistrationMessage = false;
            });

            LanguageButton.OnClick(this, (sender, args) => { ViewModel.NavigateToLanguageSettings(); });
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            SetOneWayBinding(() => EmailEditText.Text, () => ViewModel.Email.Value);
            SetOneWayBinding(() => PasswordEditText.Text, () => ViewModel.Password.Value);

            // Both validity flags share one handler, so a change to either one checks both again
            // and sets the login button state.
            SetBinding(() => ViewModel.Password.IsValid, HandleInvalidDetails);
            SetBinding(() => ViewModel.Email.IsValid, HandleInvalidDetails);

            // The resend button is removed from the layout (Gone) instead of hidden, so it takes
            // no space when not offered.
            SetBinding(() => ViewModel.ShowResendButton, () => ResendEmailButton.Visibility = ViewModel.ShowResendButton ? ViewStates.Visible : ViewStates.Gone);
            SetBinding(() => ViewModel.Message, HandleLoginMessage);
            // The two layouts are always set to opposite states, so exactly one of the main form
            // and the registration panel shows.
            SetBinding(() => ViewModel.ShowRegistrationMessage, () =>
            {
                MainLayout.Visibility = ViewModel.ShowRegistrationMessage ? ViewStates.Gone : ViewStates.Visible;
                RegistrationInfoLayout.Visibility = ViewModel.ShowRegistrationMessage ? ViewStates.Visible : ViewStates.Gone;
            });
        }

        private void HandleLoginMessage()
        {
            // A null message or blank text hides the banner; the colour and background below
            // change only when there is text to show.
            if (!string.IsNullOrWhiteSpace(ViewModel.Message?.MessageText))
            {
                ImportantInfoLayout.Visibility = ViewStates.Visible;
                ImportantInfoTextView.Text = ViewModel.Message.MessageText;

                // Fallback for a severity outside the three cases: transparent text on
                // mandatory_bg.
                Android.Graphics.Color textColor = Android.Graphics.Color.Transparent;
                int backgroundResource = Resource.Drawable.mandatory_bg;
                switch (ViewModel.Message.MessageSeverity)
                {
                    case Domain.Models.ImportantMessageSeverity.Error:
                        textColor = Mobile.Shared.Domain.Resources.SharedColors.DarkRedColor.ToDroidColor();
                        backgroundResource = Resource.Drawable.error_bg;
                        break;
                    case Domain.Models.ImportantMessageSeverity.Info:
                        textColor = Mobile.Shared.Domain.Resources.SharedColors.DarkGreenColor.ToDroidColor();
                        backgroundResource = Resource.Drawable.mandatory_bg;
                        break;
                    case Domain.Models.ImportantMessageSeverity.Warning:
                        textColor = Mobile.Shared.Domain.Resources.SharedColors.DarkYellowColor.ToDroidColor();
                        backgroundResource = Resource.Drawable.warning_bg;
                        break;
                    default:
                        break;
                }
                ImportantInfoTextView.SetTextColor(textColor);
                ImportantInfoLayout.Background = Activity.GetDrawable(backgroundResource);
            }
            else
            {
                ImportantInfoLayout.Visibility = ViewStates.Gone;
            }
        }

        private void HandleInvalidDetails()
        {
            // Enabled only when both fields are valid; a disabled button is drawn at half opacity
            // as a visual cue.
            LoginButton.Enabled = (ViewModel.Password.IsValid && ViewModel.Email.IsValid);
            LoginButton.Alpha = (LoginButton.Enabled == true ? 1 : .5f);
        }

        public bool OnEditorAction(TextView v, [GeneratedEnum] ImeAction actionId, KeyEvent e)
        {
            // Done comes from the keyboard's action key, and ImeNull is the action id a hardware
            // Enter key gives; both start a login with the current field text.
            if (actionId == ImeAction.Done || actionId == ImeAction.ImeNull)
            {
                ViewModel.Login(EmailEditText.Text, PasswordEditText.Text)
                    .ConfigureAwait(false);
                // Returning true marks the action as handled, so the default editor behaviour does
                // not also run.
                return true;
            }

            // Any other action id is left to the default handling, for example moving focus to the
            // next field.
            return false;
        }
    }
}
