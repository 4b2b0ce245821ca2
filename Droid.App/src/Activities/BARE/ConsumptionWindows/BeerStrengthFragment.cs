/*
 * Offers three tappable beer strength choices, low, medium and high ABV, each with a title and a
 * description, and hands the picked DrinkStrength to the shared view model. SetupUI inflates the
 * layout, injects the view fields and fills them with localized strings. SetupEventHandlers then
 * attaches a click to each choice's layout, relying on those fields having been injected.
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
    public class BeerStrengthFragment : BaseFragment
    {
        ViewGroup _view;

        [InjectView(Resource.Id.prompt_text_view)] TextView promptTextView;

        [InjectView(Resource.Id.lowABVLayout)] LinearLayout lowABVLayout;
        [InjectView(Resource.Id.lowABVTextView)] TextView lowABVTextView;
        [InjectView(Resource.Id.lowABVDescriptionTextView)] TextView lowABVDescriptionTextView;

        [InjectView(Resource.Id.mediumABVLayout)] LinearLayout mediumABVLayout;
        [InjectView(Resource.Id.mediumABVTextView)] TextView mediumABVTextView;
        [InjectView(Resource.Id.mediumABVDescriptionTextView)] TextView mediumABVDescriptionTextView;

        [InjectView(Resource.Id.highABVLayout)] LinearLayout highABVLayout;
        [InjectView(Resource.Id.highABVTextView)] TextView highABVTextView;
        [InjectView(Resource.Id.highABVDescriptionTextView)] TextView highABVDescriptionTextView;



        /// <summary>
        /// Returns null through the as cast if the base holds another view model type.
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
            // No parent is passed, so the view is not attached here; SetupUI returns it instead.
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_bare_beer_strength, null);
            // Must run before Localize, which writes to the injected TextViews and would meet null
            // fields otherwise.
            Cheeseknife.Inject(this, _view);

            Localize();

            return _view;
        }

        /// <summary>
        /// All texts come from Domain.Resource, so they follow that resource set's culture rather
        /// than Android string resources.
        /// </summary>
        void Localize()
        {
            promptTextView.Text = Domain.Resource.BeerStrengthPrompt;

            lowABVTextView.Text = Domain.Resource.LowABV;
            lowABVDescriptionTextView.Text = Domain.Resource.LowABVDescription;

            mediumABVTextView.Text = Domain.Resource.MediumABV;
            mediumABVDescriptionTextView.Text = Domain.Resource.MediumABVDescription;

            highABVTextView.Text = Domain.Resource.HighABV;
            highABVDescriptionTextView.Text = Domain.Resource.HighABVDescription;
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            // Each tap calls SetDrinkStrength with the matching level, and the ViewModel property
            // is read at the moment of the tap.
            lowABVLayout.OnClick(this, (sender, e) => ViewModel.SetDrinkStrength(DrinkStrength.LowABV));
            mediumABVLayout.OnClick(this, (sender, e) => ViewModel.SetDrinkStrength(DrinkStrength.MediumABV));
            highABVLayout.OnClick(this, (sender, e) => ViewModel.SetDrinkStrength(DrinkStrength.HighABV));
        }
    }
}
