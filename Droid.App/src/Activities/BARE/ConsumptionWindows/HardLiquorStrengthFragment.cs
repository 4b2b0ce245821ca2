/*
 * Lets the user choose a single or double pour of hard liquor and forwards that DrinkStrength to
 * the shared view model. SetupUI inflates, injects and localizes the views. SetupEventHandlers
 * then wires each choice layout, which needs those injected fields.
 */
using System;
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
    public class HardLiquorStrengthFragment : BaseFragment
    {
        ViewGroup _view;

        [InjectView(Resource.Id.prompt_text_view)] TextView promptTextView;

        [InjectView(Resource.Id.singleLayout)] LinearLayout singleLayout;
        [InjectView(Resource.Id.singleTextView)] TextView singleTextView;

        [InjectView(Resource.Id.doubleLayout)] LinearLayout doubleLayout;
        [InjectView(Resource.Id.doubleTextView)] TextView doubleTextView;

        /// <summary>
        /// The as cast yields null if the base view model is some other type.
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
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_bare_hard_liquor_strength, null);
            // Injection comes before Localize because Localize writes to the injected fields.
            Cheeseknife.Inject(this, _view);

            Localize();

            return _view;
        }

        void Localize()
        {
            // Besides the layout, only the prompt differs from the cocktail screen; the Single and
            // Double labels and values are the same.
            promptTextView.Text = Domain.Resource.HardLiquorStrengthPrompt;

            singleTextView.Text = Domain.Resource.Single;
            doubleTextView.Text = Domain.Resource.Double;
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            // ViewModel is read at tap time, so the handler uses the view model that is current
            // then.
            singleLayout.OnClick(this, (sender, e) => ViewModel.SetDrinkStrength(DrinkStrength.Single));
            doubleLayout.OnClick(this, (sender, e) => ViewModel.SetDrinkStrength(DrinkStrength.Double));
        }
    }
}
