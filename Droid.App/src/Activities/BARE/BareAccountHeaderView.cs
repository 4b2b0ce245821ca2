/*
 * Shows the account header card: the title, the account status, the last connection date and,
 * inside a consumption window, the elapsed window time over a red background. The constructor
 * inflates the card layout into this view, fills the injected fields and sets the fixed localized
 * labels. Initialize takes the header view model, and SetupBindings ties each view-model value to
 * the views. The sync binding also keeps the current activity's screen on for as long as a sync
 * runs.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Droid.VelsaVio.Activities;
using Droid.VelsaVio.Helpers;
using Droid.VelsaVio.Layouts;
using Domain.ViewModels.BARE;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.Domain.ViewModels;
using Resource = Domain.Resource;

namespace Droid.App.Activities.BARE
{

    public class BareAccountHeaderView : BaseLinearLayout
    {
        /// <summary>
        /// Inflating with this view as root attaches the card layout directly to the header.
        /// Injection must come before SetupUI, because Localize writes to the injected text views,
        /// which are unset until Cheeseknife.Inject fills them.
        /// </summary>
        public BareAccountHeaderView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var view = LayoutInflater.From(Context).Inflate(Resource.Layout.card_bare_account_summary, this);
            Cheeseknife.Inject(this, view);
            SetupUI();
        }

        [InjectView(Resource.Id.root_layout)]
        LinearLayout _rootLayout { get; set; }

        [InjectView(Resource.Id.account_name_text_view)]
        TextView _accountNameTextView { get; set; }

        [InjectView(Resource.Id.account_status_text_view)]
        TextView _accountStatusTextView { get; set; }

        [InjectView(Resource.Id.last_connection_date_text_view)]
        TextView _lastConnectionDateTextView { get; set; }

        [InjectView(Resource.Id.consumption_window_layout)]
        LinearLayout _consumptionWindowLayout { get; set; }

        [InjectView(Resource.Id.last_connection_date_desc_text_view)]
        TextView _lastConnectionDateDescTextView { get; set; }

        [InjectView(Resource.Id.consumption_window_label_text_view)]
        TextView _consumptionWindowLabelTextView { get; set; }

        [InjectView(Resource.Id.consumptionWindowEllapsedTime)]
        TextView _consumptionWindowEllapsedTime { get; set; }

        [InjectView(Resource.Id.syncLayout)]
        LinearLayout _syncLayout { get; set; }

        [InjectView(Resource.Id.syncProgressBar)]
        ProgressBar _syncProgressBar { get; set; }

        [InjectView(Resource.Id.syncTextView)]
        TextView _syncTextView { get; set; }

        public BareAccountHeaderVM ViewModel { get; set; }

        /// <summary>
        /// A view model of another type is still passed to the base, but ViewModel keeps its
        /// previous value, which is null on a fresh view. The bindings below then read from that
        /// null reference.
        /// </summary>
        public override void Initialize(ScreenViewModelBase viewModel)
        {
            base.Initialize(viewModel);
            if (viewModel is BareAccountHeaderVM)
            {
                ViewModel = (BareAccountHeaderVM)viewModel;
            }
        }

        void SetupUI()
        {
            Localize();
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            // Inside a consumption window the window layout is shown and the card turns
            // orangey-red. Otherwise the layout is set to Gone, so it takes no space, and the card
            // goes back to light gray.
            SetBinding(() => ViewModel.IsInConsumptionWindow, () =>
            {
                if (ViewModel.IsInConsumptionWindow)
                {
                    _consumptionWindowLayout.Visibility = ViewStates.Visible;
                    _rootLayout.SetBackgroundColor(SharedColors.OrangeyRed.ToDroidColor());
                }
                else {
                    _consumptionWindowLayout.Visibility = ViewStates.Gone;
                    _rootLayout.SetBackgroundColor(SharedColors.LightGray.ToDroidColor());
                }
            });

            // The status text is copied as given, with no formatting.
            SetBinding(() => ViewModel.AccountStatus, () => _accountStatusTextView.Text = ViewModel.AccountStatus);

            // Sync state changes the screen's wake flag as well as the views, so it has its own
            // handler rather than an inline lambda.
            SetBinding(() => ViewModel.IsSynchronizing, OnIsSynchronizingUpdated);

            // These one-way bindings copy the view model's preformatted strings straight into the
            // text views, so all formatting stays in the view model.
            SetOneWayBinding(() => ViewModel.ConsumptionWindowEllapsedTime, () => _consumptionWindowEllapsedTime.Text);
            SetOneWayBinding(() => ViewModel.LastConnectionDateString, () => _lastConnectionDateTextView.Text);
        }

        /// <summary>
        /// Reads the window from BaseActivity.CurrentActivity, not from this view's own context, so
        /// the flag lands on whichever activity is current at that moment.
        /// </summary>
        private void OnIsSynchronizingUpdated()
        {
            var window = BaseActivity.CurrentActivity.Window;
            if (ViewModel.IsSynchronizing)
            {
                // KeepScreenOn stops the display from sleeping during a sync. The sync indicator
                // then takes the place of the last connection date value, while its description
                // label stays visible.
                window.AddFlags(WindowManagerFlags.KeepScreenOn);
                _syncLayout.Visibility = ViewStates.Visible;
                _lastConnectionDateTextView.Visibility = ViewStates.Gone;
            }
            else
            {
                // The flag is cleared when the sync ends. Without this, the screen would stay
                // awake for the rest of that activity's life.
                window.ClearFlags(WindowManagerFlags.KeepScreenOn);
                _syncLayout.Visibility = ViewStates.Gone;
                _lastConnectionDateTextView.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// These labels come from fixed resources and do not depend on the view model, so they are
        /// set once at construction instead of through bindings.
        /// </summary>
        void Localize()
        {
            _consumptionWindowLabelTextView.Text = Domain.Resource.ConsumptionWindowTime;
            _lastConnectionDateDescTextView.Text = Domain.Resource.LastConnectionDate;
            _accountNameTextView.Text = Domain.Resource.BareMonitoring;
            _syncTextView.Text = Domain.Resource.SyncInProgress;
        }
    }
}
