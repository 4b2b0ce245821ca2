/*
 * Backs the account summary screen. On appearing, it maps the navigation parameter to a BARE
 * summary and refreshes window and wearing status from the server. It then hands that same summary
 * object to the header view model, so both read and write one instance. Commands start a
 * consumption window, toggle the wearing-device event, start a data upload and open related
 * screens, mostly passing that summary along. Most actions dereference AccountSummary, so they
 * rely on ViewAppearing having received a summary parameter first.
 */
using System.Threading.Tasks;
using Domain.Models;
using Domain.Models.BARE;
using Domain.Models.BARE.ConsumptionWindows;
using Domain.Models.NavigationParameters;
using Domain.Services;
using Domain.ViewModels.Abstract;
using Infrastructure.Enums.BARE;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.IoC;
using VelsaVio.Interfaces;
using Unity;

namespace Domain.ViewModels.BARE
{
    public class BareAccountSummaryVM : BaseAccountSummaryVM
    {
        private IFenverexDateTimeService _dateTimeService;
        private BareService _bareService;

        private BareAccountSummary _accountSummary;
        /// <summary>
        /// Resolved from the container; SyncData gives it only the account id.
        /// </summary>
        private BareDataUploadVm _bareDataUploadVm;

        public BareAccountSummary AccountSummary
        {
            get => _accountSummary;
            private set => SetProperty(ref _accountSummary, value);
        }

        /// <summary>
        /// Same test as the header's, evaluated against the same shared summary instance.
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
        /// False when no summary is loaded yet; LogUserEvent uses this to choose which event to
        /// send.
        /// </summary>
        public bool IsWearingDevice
        {
            get
            {
                if (_accountSummary != null &&
                    _accountSummary.UserInteractionStatus == UserInteractionStatus.WearingDevice)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Created eagerly with new, so it resolves its own services; it receives data only through
        /// Initialize in ViewAppearing.
        /// </summary>
        public BareAccountHeaderVM AccountHeaderVM { get; set; } = new BareAccountHeaderVM();

        public BareAccountSummaryVM(BareService bareService, IFenverexDateTimeService dateTimeService)
            : base()
        {
            _bareDataUploadVm = IocContainer.GetContainer().Resolve<BareDataUploadVm>();
            _dateTimeService = dateTimeService;
            _bareService = bareService;
        }

        public override async Task ViewAppearing(object navParam)
        {
            // Any other parameter type, or null, skips mapping, the status refresh and header
            // setup, and leaves any earlier summary in place.
            if (navParam is AccountSummary summary)
            {
                // AutoMapper's static mapper builds a new BARE summary from the generic one, so
                // later writes go to the new object and not to the navigation parameter.
                AccountSummary = AutoMapper.Mapper.Map<BareAccountSummary>(summary);

                // Awaited before the header is initialized, so the header sees the refreshed
                // window when it decides whether to start its timer.
                await UpdateAccountStatus();

                AccountHeaderVM.Initialize(AccountSummary);
            }

            base.ViewAppearing(navParam);
        }

        /// <summary>
        /// Builds the start request from the account id, the notification channel id, the app
        /// version and the current time zone id. On success, the returned window is stored on the
        /// shared summary and the window summary screen opens. Otherwise the API response code is
        /// shown as an alert.
        /// </summary>
        public async Task BeginConsumption()
        {
            var request = new ConsumptionWindowCreateRequest()
            {
                AccountId = AccountSummary.AccountId,
                MobilePushId = _fenverexNotificationService.ChannelId,
                MobileAppVersion = _deviceService.GetAppVersion(),
                Timezone = _dateTimeService.GetCurrentTimeZoneId()
            };
            var requestResponse = await _bareService.StartConsumptionWindow(request);
            if (requestResponse.Successful)
            {
                AccountSummary.CurrentConsumptionWindow = requestResponse.Data;
                NavigateToConsumptionWindowSummary();
            }
            else
            {
                _hudService.ShowAlert(requestResponse.ApiResponseCode.ToErrorString(), Resource.Ok);
            }
        }

        /// <summary>
        /// Passes the field rather than the property; both hold the same summary.
        /// </summary>
        public void NavigateToConsumptionWindowSummary()
        {
            var nav = new ConsumptionWindowParam()
            {
                AccountSummary = _accountSummary
            };
            _navigationService.NavigateTo(ViewModelLocator.ConsumptionWindowSummary, nav);
        }

        public void SyncData()
        {
            // Dereferences the summary, so a summary must already be loaded.
            _bareDataUploadVm.InitializeForUpload(_accountSummary.AccountId);
        }

        public void NavigateToDocuments() => _navigationService.NavigateTo(ViewModelLocator.Documents, AccountSummary.AccountId);

        public void NavigateToSessionHistory() => _navigationService.NavigateTo(ViewModelLocator.ConsumptionHistory, AccountSummary);

        public void NavigateToDashboard() => _navigationService.NavigateTo(ViewModelLocator.Dashboard);

        public void NavigateToDeviceManagement() => _navigationService.NavigateTo(ViewModelLocator.BareDeviceManagement, AccountSummary);

        /// <summary>
        /// Shows the progress HUD and sends the opposite of the current wearing state: wearing
        /// gives TakeDeviceOff, anything else gives PutDeviceOn. On success it refreshes status so
        /// IsWearingDevice flips for the view; a failed call leaves state unchanged and just
        /// dismisses the HUD.
        /// </summary>
        public async Task LogUserEvent()
        {
            _hudService.Show();
            UserEvent userEvent = IsWearingDevice
                ? UserEvent.TakeDeviceOff
                : UserEvent.PutDeviceOn;
            var logEventResponse = await _bareService.LogUserEvent(AccountSummary.AccountId, userEvent);
            if (logEventResponse.Successful)
            {
                await this.UpdateAccountStatus();
            }
            _hudService.Dismiss();
        }

        public void NavigateToContaminantList() => _navigationService.NavigateTo(ViewModelLocator.ContaminationEvents, AccountSummary);

        public void NavigateToWaterEventList() => _navigationService.NavigateTo(ViewModelLocator.WaterEvents, AccountSummary);

        /// <summary>
        /// Like the header's refresh, but raises both IsWearingDevice and IsInConsumptionWindow and
        /// leaves the last connection text alone.
        /// </summary>
        private async Task UpdateAccountStatus()
        {
            var accountStatusResponse = await _bareService.GetAccountStatus(AccountSummary.AccountId);
            if (accountStatusResponse.Successful)
            {
                AccountSummary.CurrentConsumptionWindow = accountStatusResponse.Data.CurrentConsumptionWindow;
                AccountSummary.UserInteractionStatus = accountStatusResponse.Data.UserEventStatus;

                RaisePropertyChangedOnMainThread(nameof(IsWearingDevice));
                RaisePropertyChangedOnMainThread(nameof(IsInConsumptionWindow));
            }
        }
    }
}
