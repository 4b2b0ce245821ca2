/*
 * Shows a prompt and two tappable choices for how much beer was drunk, and passes the chosen
 * DrinkVolume to the shared view model. SetupUI inflates the layout, fills the injected fields and
 * writes localized text into them. SetupEventHandlers then wires each choice's layout to
 * SetDrinkVolume, and it needs those fields injected first.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Domain.ViewModels.BARE.ConsumptionWindows;
using Infrastructure.Enums.BARE;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Mobile.Shared.Domain.ViewModels;

namespace Droid.App.Activities.BARE.ConsumptionWindows
{
    public class BeerAmountFragment : BaseFragment
    {
        ViewGroup _view;

        [InjectView(Resource.Id.prompt_text_view)] TextView promptTextView;

        [InjectView(Resource.Id.lessThanLayout)] LinearLayout lessThanLayout;
        [InjectView(Resource.Id.lessThanTextView)] TextView lessThanTextView;
        [InjectView(Resource.Id.lessThanDescriptionTextView)] TextView lessThanDescriptionTextView;

        [InjectView(Resource.Id.moreThanLayout)] LinearLayout moreThanLayout;
        [InjectView(Resource.Id.moreThanTextView)] TextView moreThanTextView;
        [InjectView(Resource.Id.moreThanDescriptionTextView)] TextView moreThanDescriptionTextView;

        /// <summary>
        /// The as cast returns null when the base holds a view model of another type, and a tap
        /// would then hit a null reference.
        /// </summary>
        public ConsumptionEventBaseVM ViewModel
        {
            get { return base.ViewModel as ConsumptionEventBaseVM; }
            set { base.ViewModel = value; }
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_bare_beer_amount, null);
            // Fills every [InjectView] field from the inflated tree. Localize and the click wiring
            // dereference those fields, so this must come first.
            Cheeseknife.Inject(this, _view);

            Localize();

            return _view;
        }

        void Localize() {
            promptTextView.Text = Domain.Resource.BeerAmountPrompt;
            lessThanTextView.Text = Domain.Resource.TwelveozOrLess;
            lessThanDescriptionTextView.Text = Domain.Resource.TwelveozOrLessDescription;

            moreThanTextView.Text = Domain.Resource.MoreThanTwelveoz;
            moreThanDescriptionTextView.Text = Domain.Resource.MoreThanTwelveozDescription;
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            // The lambda reads ViewModel at tap time, so it uses whatever view model is set then,
            // not the one present at wiring.
            lessThanLayout.OnClick(this, (sender, e) => ViewModel.SetDrinkVolume(DrinkVolume.TWELVE_OUNCES_OR_LESS));
            moreThanLayout.OnClick(this, (sender, e) => ViewModel.SetDrinkVolume(DrinkVolume.GREATER_THAN_TWELVE_OUNCES));
        }
    }
}
