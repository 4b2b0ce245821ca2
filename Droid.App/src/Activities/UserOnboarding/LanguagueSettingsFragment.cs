/*
 * Shows the onboarding language picker. SetupUI inflates the layout, fills the spinner with the
 * view model's language names and localizes the title, description and button. Choosing an entry
 * records its spinner position in the view model, and Continue hands control to the view model.
 */
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Domain;
using Domain.ViewModels;
using Mobile.Shared.Domain.ViewModels;
using System.Linq;

namespace Droid.App.Activities.UserOnboarding
{
    public class LanguagueSettingsFragment : BaseFragment
    {
        private ViewGroup _view = null;

        [InjectView(Resource.Id.title_text_view)] private TextView TitleTextView { get; set; }
        [InjectView(Resource.Id.communicationDescriptionTextView)] private TextView CommunicationDescriptionTextView { get; set; }
        [InjectView(Resource.Id.language_spinner)] private Spinner LanguageSpinner { get; set; }
        [InjectView(Resource.Id.continue_button)] private Button ContinueButton { get; set; }
        public new LanguageSettingsVM ViewModel { get => (LanguageSettingsVM)base.ViewModel; set => base.ViewModel = value; }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_language_settings, null);
            Cheeseknife.Inject(this, _view);
            // Unlike the other onboarding spinners, this list has no hint row, so spinner position
            // and index into Languages are the same. For example, position 0 is the first
            // language.
            LanguageSpinner.Adapter = new ArrayAdapter(Context, Resource.Layout.hint_spinner_item, ViewModel.Languages.Values.ToList());
            Localize();
            return _view;
        }

        private void Localize()
        {
            TitleTextView.Text = Domain.Resource.LanguageSettings;
            CommunicationDescriptionTextView.Text = Domain.Resource.SelectLanguageSettings;
            ContinueButton.Text = Domain.Resource.Continue.ToUpper();
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
            // The raw position is stored with no offset, and no key lookup happens here. The view
            // model is left to map the index to a language.
            LanguageSpinner.OnItemSelected(this, (sender, e) => ViewModel.SelectedLanguageIndex = e.Position);
            ContinueButton.OnClick(this, (sender, e) => ViewModel.Continue());
        }
    }
}
