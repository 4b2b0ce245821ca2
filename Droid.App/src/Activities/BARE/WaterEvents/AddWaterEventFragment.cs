/*
 * Lets the user choose a water event type from three tappable rows, and each tap passes the
 * matching WaterEventType to the view model. SetupUI inflates the layout, injects the rows and
 * labels, and localizes them. The injected rows must exist before SetupEventHandlers can attach
 * clicks to them.
 */
using Com.Lilarcor.Cheeseknife;
using Domain;
using Domain.ViewModels.BARE;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Infrastructure.Enums.BARE;
using Android.Views;
using Android.Widget;

namespace Droid.App.Activities.BARE.WaterEvents
{
    public class AddWaterEventFragment : BaseFragment
    {
        ViewGroup _view;

        /// <summary>
        /// Filled by Cheeseknife.Inject in SetupUI. The row layouts take the clicks, while the text
        /// views only carry labels.
        /// </summary>
        [InjectView(Resource.Id.prompt_text_view)]
        readonly TextView promptTextView;

        [InjectView(Resource.Id.dishes_layout)]
        readonly LinearLayout dishesLayout;

        [InjectView(Resource.Id.dishes_textview)]
        readonly TextView dishesTextView;

        [InjectView(Resource.Id.shower_layout)]
        readonly LinearLayout showerLayout;

        [InjectView(Resource.Id.shower_textview)]
        readonly TextView showerTextView;

        [InjectView(Resource.Id.other_layout)]
        readonly LinearLayout otherLayout;

        [InjectView(Resource.Id.other_textview)]
        readonly TextView otherTextView;

        public new AddWaterEventVM ViewModel
        {
            get { return base.ViewModel as AddWaterEventVM; }
            set { base.ViewModel = value; }
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_bare_add_water_event, null);
            Cheeseknife.Inject(this, _view);

            Localize();

            return _view;
        }

        /// <summary>
        /// All visible text comes from the Domain resources rather than the layout file, so the
        /// labels follow the app's language.
        /// </summary>
        void Localize()
        {
            promptTextView.Text = Domain.Resource.WaterEventPrompt;
            dishesTextView.Text = Domain.Resource.Dishes;
            showerTextView.Text = Domain.Resource.Shower;
            otherTextView.Text = Domain.Resource.Other;
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            // The shower row maps to WaterEventType.Showering, so the row name and the enum name
            // differ.
            dishesLayout.OnClick(this, (s, e) => { ViewModel.SetWaterEventTypeAndContinue(WaterEventType.Dishes); });
            showerLayout.OnClick(this, (s, e) => { ViewModel.SetWaterEventTypeAndContinue(WaterEventType.Showering); });
            otherLayout.OnClick(this, (s, e) => { ViewModel.SetWaterEventTypeAndContinue(WaterEventType.Other); });
        }
    }
}
