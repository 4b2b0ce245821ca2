/*
 * Fills one dashboard list row for an account from an AccountDetailsCellVM. The constructor looks
 * up each child view once and Localize writes the fixed labels. SetupBindings ties view model
 * properties to text, icons and visibility, and SetupEventHandlers routes button taps to the view
 * model's navigation calls. SetupViewHolder recomputes the parts read straight from
 * ViewModel.AccountSummary: event tiles, autopay controls, reference code and button captions. All
 * of these read ViewModel without a null check, so it must hold a view model before any of them
 * runs.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;
using System;
using Domain.Helpers;
using Domain.Utils;
using Domain.ViewModels;
using Droid.VelsaVio.BaseRecyclerView;
using Droid.VelsaVio.Helpers;
using Infrastructure.Enums;
using Domain;
using Domain.Models;
using Mobile.Shared.Domain.Resources;

namespace Droid.App.Activities.Dashboard.ViewHolders
{
    public class DashboardAccountSummaryViewHolder : BaseViewHolder
    {
        /// <summary>
        /// Read by every binding, handler and setup method without a null check.
        /// </summary>
        public AccountDetailsCellVM ViewModel;

        #region Properties

        /// <summary>
        /// Root view of the row, kept for its Context, which is used to load drawables.
        /// </summary>
        View _view;

        // Account Summary
        private ImageView _accountStatusIconImageView { get; set; }
        private ImageView _lockoutStatusIconImageView { get; set; }
        private ImageView _autopayImageView { get; set; }
        private TextView _accountNameTextView { get; set; }
        private TextView _accountStatusDescTextView { get; set; }
        private TextView _accountStatusTextView { get; set; }
        private TextView _referenceCodeTextView { get; set; }
        private DashboardDate _scheduledInstallDateView { get; set; }
        private DashboardDate _nextPhysicalServiceDateView { get; set; }
        private DashboardDate _nextTestWindowDateView { get; set; }
        private DashboardDate _nextPaymentDueDateView { get; set; }
        private DashboardDate _lastSyncDateView { get; set; }
        private DashboardDate _removalDateView { get; set; }
        private DashboardDate _releaseDateView { get; set; }
        private TextView _autopayStatusTextView { get; set; }
        private Button _setupAutopayButton { get; set; }

        private Button _completePreInstallButton { get; set; }
        private Button _makePaymentButton { get; set; }
        private Button _btmSyncButton { get; set; }

        private Button _viewAccountSummary { get; set; }

        private LinearLayout _autopayStatusLayout { get; set; }
        private LinearLayout _accountBalanceContentLayout { get; set; }
        private TextView _accountBalanceDescriptionTextView { get; set; }
        private TextView _accountBalanceTextView { get; set; }

        // Event Summary
        private LinearLayout _eventSummaryLayout { get; set; }

        private DashboardTile _failsTile { get; set; }
        private DashboardTile _warningsTile { get; set; }
        private DashboardTile _skipsTile { get; set; }
        private DashboardTile _circumventionsTile { get; set; }
        private DashboardTile _successfulTestsTile { get; set; }
        private DashboardTile _numStartsTile { get; set; }
        private DashboardTile _milesDrivenTile { get; set; }

        /// <summary>
        /// Placeholder text for any date view whose view model string is null or empty.
        /// </summary>
        private string _defaultDateString = Domain.Resource.EmptyDate;

        #endregion

        #region Constructors

        /// <summary>
        /// Each lookup uses this row layout's IDs, and FindViewById returns null for an ID that is
        /// not in the layout, so later writes to that field would throw.
        /// </summary>
        public DashboardAccountSummaryViewHolder(View view) : base(view)
        {
            _view = view;
            _referenceCodeTextView = _view.FindViewById<TextView>(Resource.Id.dashboard_account_item_reference_code_textview);

            _accountStatusIconImageView = _view.FindViewById<ImageView>(Resource.Id.dashboard_account_item_account_status_imageview);
            _lockoutStatusIconImageView = _view.FindViewById<ImageView>(Resource.Id.dashboard_account_item_lock_imageview);
            _autopayImageView = _view.FindViewById<ImageView>(Resource.Id.dashboard_account_item_autopay_imageview);
            _accountNameTextView = _view.FindViewById<TextView>(Resource.Id.dashboard_account_item_name_textview);
            _accountStatusDescTextView = _view.FindViewById<TextView>(Resource.Id.dashboard_account_item_account_status_description_textview);
            _accountStatusTextView = _view.FindViewById<TextView>(Resource.Id.dashboard_account_item_account_status_textview);

            _scheduledInstallDateView = _view.FindViewById<DashboardDate>(Resource.Id.dashboard_account_item_scheduled_install_date_view);
            _nextPhysicalServiceDateView = _view.FindViewById<DashboardDate>(Resource.Id.dashboard_account_item_next_physical_service_date_textview);
            _nextTestWindowDateView = _view.FindViewById<DashboardDate>(Resource.Id.dashboard_account_item_next_test_window_date_view);
            _nextPaymentDueDateView = _view.FindViewById<DashboardDate>(Resource.Id.dashboard_account_item_next_payment_due_date_time_textview);
            _lastSyncDateView = _view.FindViewById<DashboardDate>(Resource.Id.dashboard_account_item_last_sync_date_view);
            _removalDateView = _view.FindViewById<DashboardDate>(Resource.Id.dashboard_account_item_removal_date_textview);
            _releaseDateView = _view.FindViewById<DashboardDate>(Resource.Id.dashboard_account_item_release_date_textview);

            _autopayStatusTextView = _view.FindViewById<TextView>(Resource.Id.dashboard_account_item_autopay_textview);
            _setupAutopayButton = _view.FindViewById<Button>(Resource.Id.dashboard_account_item_setup_autopay_button);
                        
            _completePreInstallButton = _view.FindViewById<Button>(Resource.Id.dashboard_account_item_complete_pre_install_button);
            _makePaymentButton = _view.FindViewById<Button>(Resource.Id.dashboard_account_item_make_payment_button);

            _autopayStatusLayout = _view.FindViewById<LinearLayout>(Resource.Id.dashboard_account_item_autopay_layout);
            _accountBalanceContentLayout = _view.FindViewById<LinearLayout>(Resource.Id.dashboard_account_item_account_balance_content_layout);
            _accountBalanceDescriptionTextView = _view.FindViewById<TextView>(Resource.Id.dashboard_account_item_account_balance_description_textview);
            _accountBalanceTextView = _view.FindViewById<TextView>(Resource.Id.dashboard_account_item_account_balance_textview);

            _eventSummaryLayout = _view.FindViewById<LinearLayout>(Resource.Id.dashboard_account_item_event_summary_layout);
            _failsTile = _view.FindViewById<DashboardTile>(Resource.Id.dashboard_account_item_fails_tile);
            _warningsTile = _view.FindViewById<DashboardTile>(Resource.Id.dashboard_account_item_warnings_tile);
            _skipsTile = _view.FindViewById<DashboardTile>(Resource.Id.dashboard_account_item_skips_tile);
            _circumventionsTile = _view.FindViewById<DashboardTile>(Resource.Id.dashboard_account_item_circumvention_tile);
            _successfulTestsTile = _view.FindViewById<DashboardTile>(Resource.Id.dashboard_account_item_successful_tests_tile);
            _numStartsTile = _view.FindViewById<DashboardTile>(Resource.Id.dashboard_account_item_engine_starts_tile);
            _milesDrivenTile = _view.FindViewById<DashboardTile>(Resource.Id.dashboard_account_item_miles_driven_tile);
            _viewAccountSummary = _view.FindViewById<Button>(Resource.Id.view_bare_account_summary_button);
            _btmSyncButton = _view.FindViewById<Button>(Resource.Id.bareConfigInstallDevice_Button);

            // Runs once per holder, because the labels it writes come only from resources and do
            // not depend on which account the row shows.
            Localize();
        }

        void Localize()
        {
            _scheduledInstallDateView.DescriptionTextView.Text = Domain.Resource.ScheduledInstallDate;
            _nextPhysicalServiceDateView.DescriptionTextView.Text = Domain.Resource.NextPhysicalServiceDate;
            _lastSyncDateView.DescriptionTextView.Text = Domain.Resource.LastConnectionDate;
            _nextTestWindowDateView.DescriptionTextView.Text = Domain.Resource.NextTestWindow;
            _nextPaymentDueDateView.DescriptionTextView.Text = Domain.Resource.NextPaymentDueDate;
            _removalDateView.DescriptionTextView.Text = Domain.Resource.RemovalDate;
            _releaseDateView.DescriptionTextView.Text = Domain.Resource.ProgramEndDate;
            // The AccountBalance binding later writes the formatted amount into this same view
            // whenever the balance is above zero.
            _accountBalanceTextView.Text = Domain.Resource.AccountBalanceDue;
            _accountStatusDescTextView.Text = Domain.Resource.AccountStatus;

            // Tile captions are lower-cased here; the numbers are filled per account in
            // UpdateEventSummaries.
            _failsTile.DescriptionTextView.Text = Domain.Resource.Fails.ToLower();
            _warningsTile.DescriptionTextView.Text = Domain.Resource.Warnings.ToLower();
            _skipsTile.DescriptionTextView.Text = Domain.Resource.Skips.ToLower();
            _circumventionsTile.DescriptionTextView.Text = Domain.Resource.Circumventions.ToLower();
            _successfulTestsTile.DescriptionTextView.Text = Domain.Resource.SuccessfulTests.ToLower();
            _numStartsTile.DescriptionTextView.Text = Domain.Resource.NumberOfStarts.ToLower();
            _milesDrivenTile.DescriptionTextView.Text = Domain.Resource.MilesDriven.ToLower();
            
            _referenceCodeTextView.Visibility = ViewStates.Gone;
           
            _viewAccountSummary.Text = Domain.Resource.ViewAccountSummary;
            _btmSyncButton.Text = Domain.Resource.SyncBLEDevice;
        }

        #endregion

        /// <summary>
        /// Each SetBinding pairs a view model property with an action that reads the property again
        /// and redraws the matching view.
        /// </summary>
        protected override void SetupBindings()
        {
            base.SetupBindings();

            SetBinding(() =>
                    ViewModel.AccountLocked,
                () =>
                {
                    // Both icons switch together, so the lock icon and the account status icon
                    // always reflect the same AccountLocked value.
                    if (ViewModel.AccountLocked)
                    {
                        _lockoutStatusIconImageView.SetImageDrawable(_view.Context.GetDrawable(Resource.Drawable.ic_lock));
                        _accountStatusIconImageView.SetImageDrawable(_view.Context.GetDrawable(Resource.Drawable.ic_account_locked));
                    }
                    else
                    {
                        _lockoutStatusIconImageView.SetImageDrawable(_view.Context.GetDrawable(Resource.Drawable.ic_unlock));
                        _accountStatusIconImageView.SetImageDrawable(_view.Context.GetDrawable(Resource.Drawable.ic_account_unlocked));
                    }
                });



            SetBinding(() =>
                    ViewModel.AccountBalance,
                () =>
                {
                    // Only a positive balance is shown, and zero or a negative value hides the
                    // whole balance block. For example, 12.5 shows the block with 12.5 formatted
                    // as currency, while 0 hides it.
                    if (ViewModel.AccountBalance > 0)
                    {
                        _accountBalanceContentLayout.Visibility = ViewStates.Visible;
                        _accountBalanceTextView.Text = ViewModel.AccountBalance.FormatCurrency();
                    }
                    else
                    {

                        _accountBalanceContentLayout.Visibility = ViewStates.Gone;
                    }

                });


            SetBinding(() =>
                    ViewModel.AccountName,
                () =>
                {
                    _accountNameTextView.Text = ViewModel.AccountName;
                });

            SetBinding(() =>
                    ViewModel.AccountStatus,
                () =>
                {
                    _accountStatusTextView.Text = ViewModel.AccountStatus;
                });

            SetBinding(() =>
                    ViewModel.NextTestDate,
                () =>
                {
                    // A null or empty date falls back to _defaultDateString; each date view below
                    // follows the same rule.
                    _nextTestWindowDateView.DateTextView.Text = !string.IsNullOrEmpty(ViewModel.NextTestDate) ? ViewModel.NextTestDate : _defaultDateString;
                });

            SetBinding(() =>
                   ViewModel.ShouldShowNextTestDate,
               () =>
               {
                   // Each date view also has its own ShouldShow binding, so its text and its
                   // visibility update independently, and a hidden view keeps its last text.
                   _nextTestWindowDateView.Visibility = ViewModel.ShouldShowNextTestDate ? ViewStates.Visible : ViewStates.Gone;
               });

            SetBinding(() =>
                    ViewModel.InstallDate,
                () =>
                {
                    _scheduledInstallDateView.DateTextView.Text = !string.IsNullOrEmpty(ViewModel.InstallDate) ? ViewModel.InstallDate : _defaultDateString;
                });

            SetBinding(() =>
                   ViewModel.ShouldShowInstallDate,
               () =>
               {
                   _scheduledInstallDateView.Visibility = ViewModel.ShouldShowInstallDate ? ViewStates.Visible : ViewStates.Gone;
               });

            SetBinding(() =>
                    ViewModel.NextServiceDate,
                () =>
                {

                    _nextPhysicalServiceDateView.DateTextView.Text = !string.IsNullOrEmpty(ViewModel.NextServiceDate) ? ViewModel.NextServiceDate : _defaultDateString;
                });
            SetBinding(() =>
                   ViewModel.ShouldShowNextServiceDueDate,
               () =>
               {
                   _nextPhysicalServiceDateView.Visibility = ViewModel.ShouldShowNextServiceDueDate ? ViewStates.Visible : ViewStates.Gone;
               });

            SetBinding(() =>
                    ViewModel.LastSyncDate,
                () =>
                {
                    _lastSyncDateView.DateTextView.Text = !string.IsNullOrEmpty(ViewModel.LastSyncDate) ? ViewModel.LastSyncDate : _defaultDateString;
                });
            SetBinding(() =>
                   ViewModel.ShouldShowLastSyncDate,
               () =>
               {
                   _lastSyncDateView.Visibility = ViewModel.ShouldShowLastSyncDate ? ViewStates.Visible : ViewStates.Gone;
               });

            SetBinding(() =>
                    ViewModel.NextPaymentDueDate,
                () =>
                {
                    _nextPaymentDueDateView.DateTextView.Text = !string.IsNullOrEmpty(ViewModel.NextPaymentDueDate) ? ViewModel.NextPaymentDueDate : _defaultDateString;
                });

            SetBinding(() =>
                   ViewModel.ShouldShowNextPaymentDueDate,
               () =>
               {
                   _nextPaymentDueDateView.Visibility = ViewModel.ShouldShowNextPaymentDueDate ? ViewStates.Visible : ViewStates.Gone;
               });

            SetBinding(() =>
                    ViewModel.RemovalDate,
                () =>
                {
                    _removalDateView.DateTextView.Text = !string.IsNullOrEmpty(ViewModel.RemovalDate) ? ViewModel.RemovalDate : _defaultDateString;
                });

            SetBinding(() =>
                   ViewModel.ShouldShowRemovalDate,
               () =>
               {
                   _removalDateView.Visibility = ViewModel.ShouldShowRemovalDate ? ViewStates.Visible : ViewStates.Gone;
               });

            SetBinding(() =>
                  ViewModel.ReleaseDate,
              () =>
              {
                  _releaseDateView.DateTextView.Text = !string.IsNullOrEmpty(ViewModel.ReleaseDate) ? ViewModel.ReleaseDate : _defaultDateString;
              });

            SetBinding(() =>
                   ViewModel.ShouldShowReleaseDate,
               () =>
               {
                   _releaseDateView.Visibility = ViewModel.ShouldShowReleaseDate ? ViewStates.Visible : ViewStates.Gone;
               });

            SetBinding(() =>
                   ViewModel.ShouldShowViewAccountSummary,
               () =>
               {
                   // SetupViewHolder sets the same visibility, so the button is refreshed both on
                   // change and on each row setup.
                   _viewAccountSummary.Visibility = ViewModel.ShouldShowViewAccountSummary ? ViewStates.Visible : ViewStates.Gone;
               });
            
            SetBinding(() =>
                   ViewModel.HasBluetoothModule,
               () =>
               {
                   // The sync button appears only when the view model reports a Bluetooth module.
                   _btmSyncButton.Visibility = ViewModel.HasBluetoothModule ? ViewStates.Visible : ViewStates.Gone;
               });
        }

        /// <summary>
        /// Reads AccountSummary directly rather than through bindings, so it updates only when
        /// SetupViewHolder calls it. When AccountEvents is null, every event count shows 0, but the
        /// miles tile prints Odometer with no zero fallback.
        /// </summary>
        void UpdateEventSummaries()
        {
            if (ViewModel.AccountSummary.ShowEventSummary)
            {
                // The four problem counts go through HandleDashboardTileCount so they get a
                // colour; the successful tests, starts and miles tiles are never recoloured here.
                HandleDashboardTileCount(_failsTile, ViewModel.AccountSummary.AccountEvents?.Fails);
                HandleDashboardTileCount(_warningsTile, ViewModel.AccountSummary.AccountEvents?.Warnings);
                HandleDashboardTileCount(_skipsTile, ViewModel.AccountSummary.AccountEvents?.Skips);
                HandleDashboardTileCount(_circumventionsTile, ViewModel.AccountSummary.AccountEvents?.Circumventions);
                _successfulTestsTile.NumberTextView.Text = $"{ViewModel.AccountSummary.AccountEvents?.SuccessfulTests ?? 0}";
                _numStartsTile.NumberTextView.Text = $"{ViewModel.AccountSummary.AccountEvents?.EngineStarts ?? 0}";
                _milesDrivenTile.NumberTextView.Text = $"{ViewModel.AccountSummary.Odometer}";

                _eventSummaryLayout.Visibility = ViewStates.Visible;
            }
            else
            {
                _eventSummaryLayout.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// A null count is shown as 0, any count above zero gets the accent colour and zero gets
        /// the primary colour. For example, 3 fails shows "3" in accent and null shows "0" in
        /// primary. The colour is set on every call, so a reused tile does not keep an old accent.
        /// </summary>
        private void HandleDashboardTileCount(DashboardTile tile, int? count)
        {
            tile.NumberTextView.Text = $"{(count ?? 0)}";
            tile.SetTileColor((count ?? 0) > 0 ? Resource.Color.rddAccentForegroundColor : Resource.Color.rddPrimaryForegroundColor);
        }

        /// <summary>
        /// Each handler reads ViewModel when it is tapped, not when it is attached, because the
        /// lambdas go through this holder's field.
        /// </summary>
        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            _completePreInstallButton.OnClick(this, ((sender, e) =>
            {                
                ViewModel.NavigateAccountOnboarding();
            }));

            _makePaymentButton.OnClick(this, ((sender, e) =>
            {
                // One button serves two flows: an installed account goes to payment and any other
                // goes to the device check. The caption set in SetupViewHolder follows the same
                // Installed test.
                if (ViewModel.AccountSummary.Installed)
                    ViewModel.GoToMakePayment();
                else
                    ViewModel.GoToDeviceCheck();
            }));
            
            // The reference code text is also a tap target that opens the screen for updating the
            // code.
            _referenceCodeTextView.OnClick(this, ((sender, e) =>
            {
                ViewModel.GoToUpdateReferenceCode();
            }));

            _setupAutopayButton.OnClick(this, ((sender, e) =>
            {
                ViewModel.GoToAutopay();
            }));
            
            _viewAccountSummary.OnClick(this, ((sender, e) =>
            {
                ViewModel.GoToBareAccountSummary();
            }));
            
            _btmSyncButton.OnClick(this, ((sender, e) =>
            {
                ViewModel.GoToBTMSyncWizard();
            }));
        }


        /// <summary>
        /// Handles the per-account state that has no binding. The autopay blocks below run in
        /// sequence and each one can override the visibility set by the one before it, so their
        /// order decides what the row finally shows.
        /// </summary>
        protected override void SetupViewHolder()
        {
            base.SetupViewHolder();

            UpdateEventSummaries();
            _accountStatusDescTextView.Text = Domain.Resource.AccountStatus;
            _autopayImageView.SetImageDrawable(ViewModel.AccountSummary.OnAutopay ? _view.Context.GetDrawable(Resource.Drawable.ic_autopay_enrolled) : _view.Context.GetDrawable(Resource.Drawable.ic_autopay_not_enrolled));

            // Shown only when a reference code exists and the account is active; hidden otherwise,
            // so a recycled holder does not keep the previous account's code.
            if (!string.IsNullOrEmpty(ViewModel.AccountSummary.ReferenceCode) && ViewModel.AccountSummary.Active)
            {
                _referenceCodeTextView.Visibility = ViewStates.Visible;
                _referenceCodeTextView.Text = ViewModel.AccountSummary.ReferenceCode;
            }
            else
            {
                _referenceCodeTextView.Visibility = ViewStates.Gone;
            }

            if (ViewModel.AccountSummary.HideCompleteProfileButton && !ViewModel.AccountSummary.OnAutopay)
            {
                _setupAutopayButton.Visibility = ViewStates.Visible;
                _autopayStatusLayout.Visibility = ViewStates.Gone;
            }
            else {
                _setupAutopayButton.Visibility = ViewStates.Gone;
                _autopayStatusLayout.Visibility = ViewStates.Visible;
            }

            // Only lease and student driver accounts show autopay controls: the status row when on
            // autopay, otherwise the setup button. Every other account type hides both.
            if (ViewModel.AccountSummary.AccountType == AccountType.Lease || ViewModel.AccountSummary.AccountType == AccountType.StudentDriver)
            {
                if (ViewModel.AccountSummary.OnAutopay)
                {
                    _setupAutopayButton.Visibility = ViewStates.Gone;
                    _autopayStatusLayout.Visibility = ViewStates.Visible;
                }
                else
                {
                    _setupAutopayButton.Visibility = ViewStates.Visible;
                    _autopayStatusLayout.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                _setupAutopayButton.Visibility = ViewStates.Gone;
                _autopayStatusLayout.Visibility = ViewStates.Gone;
            }

            // Applied last, so an unpaid balance or a next payment date earlier than now hides the
            // setup button whatever the account type, and the status row keeps its earlier state.
            // For example, a lease account not on autopay with a past due date shows neither.
            if (ViewModel.AccountSummary.HasUnpaidBalance || (ViewModel.AccountSummary.NextPaymentDueDate != null && ViewModel.AccountSummary.NextPaymentDueDate < DateTime.Now))
            {
                _setupAutopayButton.Visibility = ViewStates.Gone;
            }

            // The text is set even when the status row is hidden, so it is already right if the
            // row is shown.
            _autopayStatusTextView.Text = ViewModel.AccountSummary.OnAutopay ? Domain.Resource.AutopayOn : Domain.Resource.AutopayOff;

            _completePreInstallButton.Text = Domain.Resource.CompletePreInstall.ToUpper();

            // The caption mirrors the tap handler: installed TabletBAV accounts get the
            // payments-and-unlock-codes caption, other installed accounts get the payment caption,
            // and accounts not yet installed get the activation caption.
            if (ViewModel.AccountSummary.Installed)
            {
                if (ViewModel.AccountSummary.DeviceType == DeviceType.TabletBAV)
                {
                    _makePaymentButton.Text = Domain.Resource.PaymentsAndUnlockCodes.ToUpper();
                }
                else {
                    _makePaymentButton.Text = Domain.Resource.MakeAPayment.ToUpper();
                }
            }
            else
            {
                _makePaymentButton.Text = Domain.Resource.ActivateAcccount.ToUpper();
            }

            // Both buttons are hidden only by the summary's Hide flags, separately from the
            // captions chosen above.
            _makePaymentButton.Visibility = ViewModel.AccountSummary.HideMakePaymentButton ? ViewStates.Gone : ViewStates.Visible;
            _completePreInstallButton.Visibility = ViewModel.AccountSummary.HideCompleteProfileButton ? ViewStates.Gone : ViewStates.Visible;
                        
            // Both status icons get the same grey tint on each setup, on top of whichever lock
            // drawables the AccountLocked binding chose.
            _lockoutStatusIconImageView.SetColorFilter(SharedColors.DarkMediumGrayColor.ToDroidColor());
            _accountStatusIconImageView.SetColorFilter(SharedColors.DarkMediumGrayColor.ToDroidColor());
            _viewAccountSummary.Visibility = ViewModel.ShouldShowViewAccountSummary ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
