/*
 * Shows a four-row contaminant picker. SetupUI inflates the layout, binds the row and label views
 * by resource id, and fills every label from Domain.Resource. SetupEventHandlers then ties each
 * row's tap to the view model with its own ContaminantType. The injected rows must exist before
 * SetupEventHandlers runs, or the click wiring reaches null views.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Domain.ViewModels.BARE;
using Infrastructure.Enums.BARE;

namespace Droid.App.Activities.BARE.ContaminationEvents
{
    /// <summary>
    /// Lets the user pick one of four contaminant types; a single tap both records the choice and
    /// moves on.
    /// </summary>
    public class AddContaminationEventFragment : BaseFragment
    {
        /// <summary>
        /// Root of the inflated layout, kept so SetupUI can return it after injection and
        /// localization.
        /// </summary>
        private ViewGroup _view;

        /// <summary>
        /// Each option is a pair: the LinearLayout is the tappable row and the TextView inside it
        /// is only its label.
        /// </summary>
        [InjectView(Resource.Id.addContaminationEventPromptTextView)]
        private TextView promptTextView { get; set; }
        [InjectView(Resource.Id.addContaminationEventHandSanitizerLayout)]
        private LinearLayout handSanitizerLayout { get; set; }
        [InjectView(Resource.Id.addContaminationEventHandSanitizerTextView)]
        private TextView handSanitizerTextView { get; set; }
        [InjectView(Resource.Id.addContaminationEventColognePerfumeLayout)]
        private LinearLayout cologneLayout { get; set; }
        [InjectView(Resource.Id.addContaminationEventColognePerfumeTextView)]
        private TextView cologneTextView { get; set; }
        [InjectView(Resource.Id.addContaminationEventGeneralCleanerLayout)]
        private LinearLayout generalCleanerLayout { get; set; }
        [InjectView(Resource.Id.addContaminationEventGeneralCleanerTextView)]
        private TextView generalCleanerTextView { get; set; }
        [InjectView(Resource.Id.addContaminationEventOtherLayout)]
        private LinearLayout otherLayout { get; set; }
        [InjectView(Resource.Id.addContaminationEventOtherTextView)]
        private TextView otherTextView { get; set; }

        /// <summary>
        /// Reads the base view model through an as cast, so a view model of any other type comes
        /// back null and the first tap would throw.
        /// </summary>
        public AddContaminationEventVM ViewModel { get => base.ViewModel as AddContaminationEventVM; set => base.ViewModel = value; }

        protected override View SetupUI(LayoutInflater inflater)
        {
            // Inflated without a parent, so the caller attaches the returned view.
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_bare_add_contaminant, null);
            // Injection must run before Localize, which writes to the injected views.
            Cheeseknife.Inject(this, _view);
            Localize();
            return _view;
        }

        private void Localize()
        {
            // Labels are set once from Domain.Resource when the UI is built; nothing here
            // refreshes them later.
            promptTextView.Text = Domain.Resource.ContaminantTypePrompt;
            handSanitizerTextView.Text = Domain.Resource.HandSanitizer;
            cologneTextView.Text = Domain.Resource.ColognePerfume;
            generalCleanerTextView.Text = Domain.Resource.GeneralCleaner;
            otherTextView.Text = Domain.Resource.Other;
        }

        /// <summary>
        /// Each row maps to a fixed ContaminantType. Adding a type means adding a layout, a text
        /// and a handler here.
        /// </summary>
        protected override void SetupEventHandlers()
        {
            // Base wiring runs first, so any handlers it sets up stay in place alongside the row
            // handlers.
            base.SetupEventHandlers();
            handSanitizerLayout.OnClick(this, new System.EventHandler((ender, e) =>
            {
                // The view model both stores the type and navigates, so no separate confirm step
                // exists.
                ViewModel.SetContaminantTypeAndContinue(ContaminantType.HandSanitizer);
            }));

            cologneLayout.OnClick(this, new System.EventHandler((ender, e) =>
            {
                ViewModel.SetContaminantTypeAndContinue(ContaminantType.ColognePerfume);
            }));

            generalCleanerLayout.OnClick(this, new System.EventHandler((ender, e) =>
            {
                ViewModel.SetContaminantTypeAndContinue(ContaminantType.GeneralCleaner);
            }));
            // Other passes only the enum value; no free-text detail is collected on this screen.
            otherLayout.OnClick(this, new System.EventHandler((ender, e) =>
            {
                ViewModel.SetContaminantTypeAndContinue(ContaminantType.Other);
            }));
        }
    }
}
