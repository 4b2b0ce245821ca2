/*
 * Drives the account header: it holds the status text, the last connection date, whether a
 * consumption window is running, and an elapsed-time string refreshed once per second. The
 * constructor resolves its services from the container and registers itself as the binding source.
 * Initialize must then be called with a summary, because the timer tick and the status refresh
 * both read _accountSummary. A binding on the device service's IsTransmitting flag re-raises
 * IsSynchronizing and, when transmission ends, fetches fresh account status from the server.
 * ViewDisappearing stops the timer and detaches handlers.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using System.Timers;
using Domain.Interfaces;
using Domain.Models.BARE;
using Domain.Models.BARE.ConsumptionWindows;
using Domain.Services;
using Domain.Utils;
using Infrastructure.Enums.BARE;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using Unity;

namespace Domain.ViewModels.BARE
{
    public class BareAccountHeaderVM : ScreenViewModelBase
    {
        private BareService _bareService;
        private IBareDeviceService _bareDeviceService;
        private readonly IFenverexBindingService _bindingService;

        /// <summary>
        /// Timer period in milliseconds, so the elapsed-time string advances once per second.
        /// </summary>
        private const int CONSUMPTION_TIMER_TICK_MS = 1000;

        private BareAccountSummary _accountSummary;
        private Timer _consumptionWindowTimer;

        private string _accountStatus;
        /// <summary>
        /// Starts at the not-available text so the header shows a placeholder until Initialize or a
        /// status refresh supplies a date.
        /// </summary>
        private string _lastConnectionDateString = Resource.NA;

        /// <summary>
        /// True only while a current window exists and has not been stopped; a null summary or a
        /// null window both give false.
        /// </summary>
        public bool IsInConsumptionWindow
        {
            get
            {
                if (_accountSummary != null &&
                    _accountSummary.CurrentConsumptionWindow != null &&
                    _accountSummary.CurrentConsumptionWindow.IsStopped == false)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Written only by the timer tick and stays null until the first tick; the view learns of
        /// changes only through the explicit raise in the tick handler.
        /// </summary>
        public string ConsumptionWindowEllapsedTime { get; private set; }

        /// <summary>
        /// Read from the device service on every access; the view hears of changes through the
        /// binding set in SetBindings.
        /// </summary>
        public bool IsSynchronizing => _bareDeviceService.IsTransmitting;

        public string AccountStatus
        {
            get => _accountStatus;
            set => SetProperty(ref _accountStatus, value);
        }

        public string LastConnectionDateString
        {
            get => _lastConnectionDateString;
            set => SetProperty(ref _lastConnectionDateString, value);
        }

        /// <summary>
        /// A parameterless constructor lets the summary view model create this with new, so the
        /// services come from the container; registering as binding source comes before SetBindings
        /// adds bindings.
        /// </summary>
        public BareAccountHeaderVM()
        {
            _bareService = IocContainer.GetContainer().Resolve<BareService>();
            _bareDeviceService = IocContainer.GetContainer().Resolve<IBareDeviceService>();
            _bindingService = IocContainer.GetContainer().Resolve<IFenverexBindingService>();
        
            _bindingService.SetSource(this);
        }

        /// <summary>
        /// Expects a non-null summary, since the status lookup dereferences it. The timer is
        /// started only here, and only when a window is already running at this point.
        /// </summary>
        public void Initialize(BareAccountSummary accountSummary)
        {
            _accountSummary = accountSummary;

            AccountStatus = _accountSummary.GetStatusFromAccountSummary(true);

            SetBindings();

            // Get the last connection date
            string shortDateFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            // Formats with the current culture's short date pattern, for example 3/7/2024 under
            // en-US's M/d/yyyy; a null date falls back to the not-available text.
            LastConnectionDateString = _accountSummary.LastConnectionDate?.ToString(shortDateFormat) ?? Resource.NA;
            // Pushes the device's current transmitting state to the view once at setup.
            RaisePropertyChangedOnMainThread(nameof(IsSynchronizing));

            if (IsInConsumptionWindow)
            {
                RaisePropertyChangedOnMainThread(nameof(IsInConsumptionWindow));
                InitializeTimer();
            }
        }

        private void SetBindings()
        {
            // When the transmitting flag changes, the view is told to re-read IsSynchronizing.
            // Once it reads false, the account status is refetched without awaiting, so the
            // callback returns before the network call ends.
            _bindingService.SetBinding(() => _bareDeviceService.IsTransmitting, () =>
            {
                this.RaisePropertyChangedOnMainThread(nameof(IsSynchronizing));
                if (!IsSynchronizing)
                {
                    UpdateAccountStatus().ConfigureAwait(false);
                }
            });
        }

        /// <summary>
        /// Stops the timer and detaches handlers before the base class handles the disappearance.
        /// </summary>
        public override Task ViewDisappearing()
        {
            Deinitialize();
            return base.ViewDisappearing();
        }

        protected void InitializeTimer()
        {
            // System.Timers.Timer raises Elapsed on a thread-pool thread, which is why the tick
            // handler raises its change notification through the main-thread helper.
            _consumptionWindowTimer = new Timer(interval: CONSUMPTION_TIMER_TICK_MS);
            _consumptionWindowTimer.Elapsed += CurrentConsumptionWindowTimer_Elapsed;
            _consumptionWindowTimer.Enabled = true;
            _consumptionWindowTimer.Start();
        }

        protected void Deinitialize()
        {
            // Guarded because a timer exists only if Initialize saw a running window.
            if(_consumptionWindowTimer != null)
            {
                _consumptionWindowTimer.Stop();
                _consumptionWindowTimer.Enabled = false;
                // Removing the handler means the timer no longer calls back into this view model.
                _consumptionWindowTimer.Elapsed -= CurrentConsumptionWindowTimer_Elapsed;
            }

            this.DetachEventHandlers();
        }

        protected void CurrentConsumptionWindowTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // A refresh may clear CurrentConsumptionWindow while the timer runs; the tick is then
            // skipped.
            var currentWindow = _accountSummary.CurrentConsumptionWindow;
            if (currentWindow == null)
            {
                return;
            }
            // Computed against the current local time on each tick; the formatting itself lives on
            // the window model.
            ConsumptionWindowEllapsedTime = currentWindow
                .GetElapsedDurationStringFromDate(DateTimeOffset.Now);
            RaisePropertyChangedOnMainThread(nameof(ConsumptionWindowEllapsedTime));
        }

        /// <summary>
        /// Refreshes only the window and the interaction status. The summary is the same object the
        /// summary view model passed to Initialize, so these writes are visible there too. A failed
        /// response changes nothing.
        /// </summary>
        private async Task UpdateAccountStatus()
        {
            var accountStatusResponse = await _bareService.GetAccountStatus(_accountSummary.AccountId);
            if (accountStatusResponse.Successful)
            {
                _accountSummary.CurrentConsumptionWindow = accountStatusResponse.Data.CurrentConsumptionWindow;
                _accountSummary.UserInteractionStatus = accountStatusResponse.Data.UserEventStatus;

                RaisePropertyChangedOnMainThread(nameof(IsInConsumptionWindow));

                // Get the last connection date
                string shortDateFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                // LastConnectionDate is not taken from the response, so this re-formats the date
                // already held on the summary.
                LastConnectionDateString = _accountSummary.LastConnectionDate?.ToString(shortDateFormat) ?? Resource.NA;
            }
        }
    }
}
