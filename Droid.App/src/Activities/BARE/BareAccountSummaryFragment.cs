/*
 * Builds the account summary screen: a header card plus a grid of buttons, each with its own
 * label. SetupUI inflates the layout, injects the views and passes the summary view model's
 * AccountHeaderVM to the embedded header view. The bindings switch the consumption button's label
 * and the wear button's icon and label according to view-model state. Each click handler hands its
 * action to a method on the view model, which does all navigation and data work.
 */
using System.Linq.Expressions;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Domain.ViewModels.BARE;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.Domain.ViewModels;
using Resource = Domain.Resource;
using Android.Content;
namespace Droid.App.Activities.BARE
{
    public class BareAccountSummaryFragment : BaseFragment
    {
        /// <summary>
        /// Holds the inflated root, which is also what SetupUI returns as the fragment's view.
        /// </summary>
        private ViewGroup _view;
        /// <summary>
        /// The header is a custom view declared in the fragment layout. Cheeseknife finds it by id
        /// like any other view, but it still needs its own Initialize call.
        /// </summary>
        [InjectView(Resource.Id.headerView)] private BareAccountHeaderView _headerView { get; set; }

        [InjectView(Resource.Id.toggleConsumptionButton)] private ImageButton _toggleConsumption { get; set; }

        [InjectView(Resource.Id.toggleConsumptionButtonTextView)]
        private TextView _toggleConsumptionTextView { get; set; }

        [InjectView(Resource.Id.syncDataButton)] private ImageButton _syncData { get; set; }

        [InjectView(Resource.Id.syncDataButtonTextView)] private TextView _sycnDataTextView { get; set; }

        [InjectView(Resource.Id.sessionHistoryButton)]
        private ImageButton _sessionHistory { get; set; }

        [InjectView(Resource.Id.sessionHistoryButtonTextView)]
        private TextView _sessionHistoryTextView { get; set; }

        [InjectView(Resource.Id.helpButton)] private ImageButton _help { get; set; }

        [InjectView(Resource.Id.helpButtonTextView)] private TextView _helpTextView { get; set; }

        [InjectView(Resource.Id.documentsButton)] private ImageButton _documents { get; set; }

        [InjectView(Resource.Id.documentsButtonTextView)]
        private TextView _documentsTextView { get; set; }

        [InjectView(Resource.Id.devicemanagementButton)]
        private ImageButton _deviceManagement { get; set; }

        [InjectView(Resource.Id.devicemanagementButtonTextView)]
        private TextView _deviceManagementTextView { get; set; }

        [InjectView(Resource.Id.userInteractionButton)]
        private ImageButton _userInteraction { get; set; }

        [InjectView(Resource.Id.userInteractionButtonTextView)]
        private TextView _userInteractionTextView { get; set; }

        [InjectView(Resource.Id.contaminantButton)]
        private ImageButton _contaminant { get; set; }

        [InjectView(Resource.Id.contaminant_text_view)]
        private TextView _contaminantTextView { get; set; }

        [InjectView(Resource.Id.waterEventsButton)]
        private ImageButton _waterEvents { get; set; }

        [InjectView(Resource.Id.waterEventsButtonTextView)]
        private TextView _waterEventTextView { get; set; }
        

        /// <summary>
        /// The cast gives null when the base holds a view model of another type. Every binding and
        /// handler below would then throw on first use.
        /// </summary>
        public BareAccountSummaryVM ViewModel
        {
            get => base.ViewModel as BareAccountSummaryVM;
            set => base.ViewModel = value;
        }
        
        protected override void SetupBindings()
        {
            base.SetupBindings();

            // The same flag decides the label here and the action in the click handler, so the
            // label always names what a tap will do.
            SetBinding(() => ViewModel.IsInConsumptionWindow, () =>
            {
                if (ViewModel.IsInConsumptionWindow) { _toggleConsumptionTextView.Text = Domain.Resource.ViewWindow; }
                else { _toggleConsumptionTextView.Text = Domain.Resource.BeginConsumption; }
            });

            // The icon and label show what a tap will do. A user who is wearing the device sees
            // the take-off label, and one who is not sees the wear label.
            SetBinding(() => ViewModel.IsWearingDevice, () =>
            {
                if (ViewModel.IsWearingDevice)
                {
                    _userInteraction.SetImageResource(Resource.Drawable.wear_device);
                    _userInteractionTextView.Text = Domain.Resource.TakeOffDevice;

                }
                else
                {
                    _userInteraction.SetImageResource(Resource.Drawable.Unwear);
                    _userInteractionTextView.Text = Domain.Resource.WearDevice;
                }
            });
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            // Inflating with a null root returns the layout unattached. The base is then
            // responsible for placing the returned view.
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_bare_account_summary, null);

            Cheeseknife.Inject(this, _view);

            // The header must be initialized after injection, since the field is null before it.
            // It receives the sub view model that the summary view model exposes.
            _headerView.Initialize(ViewModel.AccountHeaderVM);

            return _view;
        }

        void Localize()
        {
            _deviceManagementTextView.Text = Domain.Resource.DeviceManagement;
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            // Inside a consumption window, a tap opens that window's summary; outside one, it
            // starts a new consumption.
            _toggleConsumption.OnClick(this, (sender, e) =>
            {
                if (ViewModel.IsInConsumptionWindow)
                    ViewModel.NavigateToConsumptionWindowSummary();
                else
                    ViewModel.BeginConsumption();
            });

            // Each remaining button just forwards to one view-model method. The fragment keeps no
            // state of its own about syncing or navigation.
            _syncData.OnClick(this, (sender, e) => ViewModel.SyncData());

            _sessionHistory.OnClick(this, (sender, e) => ViewModel.NavigateToSessionHistory());

            _help.OnClick(this, (sender, e) => ViewModel.NavigateToHelp());

            _documents.OnClick(this, (sender, e) => ViewModel.NavigateToDocuments());

            _deviceManagement.OnClick(this, (sender, e) => ViewModel.NavigateToDeviceManagement());

            // A tap logs a user event instead of changing the wear state here. The icon and label
            // only update when IsWearingDevice changes in the view model.
            _userInteraction.OnClick(this, (sender, e) => ViewModel.LogUserEvent());

            _contaminant.OnClick(this, (sender, args) => ViewModel.NavigateToContaminantList());

            _waterEvents.OnClick(this, (sender, e) => ViewModel.NavigateToWaterEventList());


        }
    }
}
