/*
 * Shows the onboarding screen where the user answers yes or no to contact by email and by text
 * message. SetupUI inflates the layout, injects the marked views and gives them localized text.
 * SetupBindings links each Yes radio button to the matching view model flag and keeps Continue
 * disabled while the view model is submitting. Pressing Continue goes straight to the view model.
 */
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Domain;
using Domain.ViewModels;

namespace Droid.App.Activities.UserOnboarding
{
    public class CommunicationPreferencesFragment : BaseFragment
    {
        private ViewGroup _view = null;

        [InjectView(Resource.Id.title_text_view)] private TextView TitleTextView { get; set; }
        [InjectView(Resource.Id.communicationDescriptionTextView)] private TextView CommunicationDescriptionTextView { get; set; }
        [InjectView(Resource.Id.emailDescriptionTextView)] private TextView EmailDescriptionTextView { get; set; }
        [InjectView(Resource.Id.email_radio_group)] private RadioGroup EmailRadioGroup { get; set; }
        [InjectView(Resource.Id.emailYesRadioButton)] private RadioButton EmailYesRadioButton { get; set; }
        [InjectView(Resource.Id.emailNoRadioButton)] private RadioButton EmailNoRadioButton { get; set; }
        [InjectView(Resource.Id.textDescriptionTextView)] private TextView TextDescriptionTextView { get; set; }
        [InjectView(Resource.Id.text_radio_group)] private RadioGroup TextRadioGroup { get; set; }
        [InjectView(Resource.Id.textYesRadioButton)] private RadioButton TextYesRadioButton { get; set; }
        [InjectView(Resource.Id.textNoRadioButton)] private RadioButton TextNoRadioButton { get; set; }
        [InjectView(Resource.Id.text_disclaimer_text_view)] private TextView TextDisclaimerTextView { get; set; }
        [InjectView(Resource.Id.continue_button)] private Button ContinueButton { get; set; }

        /// <summary>
        /// Typed view of the base ViewModel. The getter casts, so it throws InvalidCastException if
        /// the base holds any other view model type.
        /// </summary>
        public new CommunicationPreferencesVM ViewModel { get => (CommunicationPreferencesVM)base.ViewModel; set => base.ViewModel = value; }

        protected override View SetupUI(LayoutInflater inflater)
        {
            // Inflated with no parent. The cast requires the layout's root element to be a
            // ViewGroup.
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_communication_preferences, null);
            // Must run before Localize, which dereferences the injected views.
            Cheeseknife.Inject(this, _view);
            Localize();
            return _view;
        }

        private void Localize()
        {
            TitleTextView.Text = Domain.Resource.CommunicationPreferences;
            CommunicationDescriptionTextView.Text = Domain.Resource.SelectCommunicationPreference;
            // Only the email label gets a trailing colon. The text label below is set without one.
            EmailDescriptionTextView.Text = $"{Domain.Resource.Email}:";
            EmailYesRadioButton.Text = Domain.Resource.Yes;
            EmailNoRadioButton.Text = Domain.Resource.No;
            TextDescriptionTextView.Text = Domain.Resource.Text;
            TextYesRadioButton.Text = Domain.Resource.Yes;
            TextNoRadioButton.Text = Domain.Resource.No;
            TextDisclaimerTextView.Text = Domain.Resource.TextDisclaimer;
            ContinueButton.Text = Domain.Resource.Continue.ToUpper();
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();
            // Only the Yes buttons are linked to the flags. Each No button is just the other
            // choice in its RadioGroup, and picking it unchecks Yes.
            SetOneWayBinding(() => EmailYesRadioButton.Checked, () => ViewModel.CanEmail);
            SetOneWayBinding(() => TextYesRadioButton.Checked, () => ViewModel.CanText);
            // Re-evaluated whenever IsSubmitting changes, so Continue stays disabled while
            // IsSubmitting is true and repeated taps are ignored.
            SetBinding(() => ViewModel.IsSubmitting, () => ContinueButton.Enabled = !ViewModel.IsSubmitting);
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
            // There is no local validation here; the view model handles the choices from this
            // point.
            ContinueButton.OnClick(this, (sender, e) => ViewModel.Continue());
        }        
    }
}
