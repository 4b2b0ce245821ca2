/*
 * Presents four tappable drink types, beer, wine, cocktail and hard liquor, each with a title and
 * a description, and reports the picked DrinkTypes value to the shared view model through
 * SetDrinkType. SetupUI inflates the layout, injects the view fields and localizes them.
 * SetupEventHandlers then binds a click on each type's layout, so it depends on SetupUI having
 * run. What happens after a pick is decided by the view model.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Domain.Models.BARE.ConsumptionWindows;
using Domain.ViewModels.BARE.ConsumptionWindows;
using Infrastructure.Enums.BARE;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Mobile.Shared.Domain.ViewModels;

namespace Droid.App.Activities.BARE.ConsumptionWindows
{
    public class DrinkTypeFragment : BaseFragment
    {
        ViewGroup _view;

        [InjectView(Resource.Id.prompt_text_view)] TextView promptTextView;

        [InjectView(Resource.Id.beer_layout)] LinearLayout beerLayout;
        [InjectView(Resource.Id.beer_text_view)] TextView beerTextView;
        [InjectView(Resource.Id.beer_description_text_view)] TextView beerDescriptionTextView;

        [InjectView(Resource.Id.wine_layout)] LinearLayout wineLayout;
        [InjectView(Resource.Id.wine_text_view)] TextView wineTextView;
        [InjectView(Resource.Id.wine_description_text_view)] TextView wineDescriptionTextView;

        [InjectView(Resource.Id.cocktail_layout)] LinearLayout cocktailLayout;
        [InjectView(Resource.Id.cocktail_text_view)] TextView cocktailTextView;
        [InjectView(Resource.Id.cocktail_description_text_view)] TextView cocktailDescriptionTextView;

        [InjectView(Resource.Id.hard_liquor_layout)] LinearLayout hardLiquorLayout;
        [InjectView(Resource.Id.hard_liquor_text_view)] TextView hardLiquorTextView;
        [InjectView(Resource.Id.hard_liquor_description_text_view)] TextView hardLiquorDescriptionTextView;

        /// <summary>
        /// The as cast gives null when the base holds a different view model type, and a tap would
        /// then dereference null.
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
            // Inflated without a parent; the view is returned from SetupUI rather than attached
            // here.
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_bare_drink_type, null);
            // Fills the thirteen [InjectView] fields from the inflated tree. Localize sets text on
            // nine of them, so it must run afterwards.
            Cheeseknife.Inject(this, _view);

            Localize();

            return _view;
        }

        void Localize()
        {
            // Every label comes from Domain.Resource, so the text follows that resource set's
            // culture.
            promptTextView.Text = Domain.Resource.DrinkTypePrompt;

            beerTextView.Text = Domain.Resource.Beer;
            beerDescriptionTextView.Text = Domain.Resource.BeerDescription;

            wineTextView.Text = Domain.Resource.Wine;
            wineDescriptionTextView.Text = Domain.Resource.WineDescription;

            cocktailTextView.Text = Domain.Resource.Cocktail;
            cocktailDescriptionTextView.Text = Domain.Resource.CocktailDescription;

            hardLiquorTextView.Text = Domain.Resource.HardLiquor;
            hardLiquorDescriptionTextView.Text = Domain.Resource.HardLiquorDescription;
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            // The click is attached to the LinearLayout rather than to its TextViews, and
            // ViewModel is looked up when the tap happens.
            beerLayout.OnClick(this, (sender, e) => ViewModel.SetDrinkType(DrinkTypes.Beer));
            wineLayout.OnClick(this, (sender, e) => ViewModel.SetDrinkType(DrinkTypes.Wine));
            cocktailLayout.OnClick(this, (sender, e) => ViewModel.SetDrinkType(DrinkTypes.Cocktail));
            hardLiquorLayout.OnClick(this, (sender, e) => ViewModel.SetDrinkType(DrinkTypes.HardLiquor));
        }
    }
}
