/*
 * Final step of logging a water event: it takes the event type and account chosen on the previous
 * page, lets the user adjust the time and notes, and sends one creation request to the BARE
 * service. ViewAppearing must first receive a WaterEventParam, because LogWaterEvent reads the
 * stored account's id to build the request. On success a short popup shows and the user goes back
 * to the water event list. On failure an alert offers a retry or a return to the list, which
 * Cancel also reaches directly.
 */
using Domain.Models;
using Domain.Models.BARE;
using Domain.Models.NavigationParameters;
using Domain.Services;
using GalaSoft.MvvmLight;
using Infrastructure.Enums.BARE;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Interfaces;
using VelsaVio.Interfaces;
using System;
using System.Threading.Tasks;

namespace Domain.ViewModels.BARE
{
    public class WaterEventSummaryVM : ScreenViewModelBase
    {
        /// <summary>
        /// Passed as the duration of the success popup shown before going back to the list.
        /// </summary>
        readonly int RESULT_FEEDBACK_TIMEOUT = 1000;
        private bool _isSendingWaterEventRequest;
        /// <summary>
        /// Supplies the device's time zone id, which is sent with each request alongside the local
        /// timestamp.
        /// </summary>
        private IFenverexDateTimeService _dateTimeService;
        private BareService _bareService;

        /// <summary>
        /// Defaults to the moment the VM was created, unless the user edits it.
        /// </summary>
        private DateTime _waterEventTime = DateTime.Now;

        private BareAccountSummary _accountSummary;

        private WaterEventType _waterEventType;
        public WaterEventType WaterEventType
        {
            get => _waterEventType;
            set => SetProperty(ref _waterEventType, value);
        }

        public string WaterEventTypeDisplayName
        {
            get
            {
                 // Any unmatched value, including Other, shows Other.
                 switch(WaterEventType)
                {
                     case WaterEventType.Dishes:
                        return Resource.Dishes;
                     case WaterEventType.Showering:
                        return Resource.Shower;
                    default: return Resource.Other;
                }
            }
        }

        public DateTime WaterEventTime
        {
            get => _waterEventTime;
            set => SetProperty(ref _waterEventTime, value);
        }

        private string _notes = null;
        public string Notes
        {
            get => _notes;
            set => SetProperty(ref _notes, value);
        }

        public override Task ViewAppearing(object navParam)
        {
            // A parameter of any other type keeps the type and account already stored, so
            // returning to this page without a WaterEventParam reuses them.
            if(navParam is WaterEventParam param)
            {
                WaterEventType = param.WaterEventType;
                _accountSummary = param.AccountSummary;
            }

            // Raised on every appearance because the display name depends on WaterEventType.
            RaisePropertyChangedOnMainThread(nameof(WaterEventTypeDisplayName));
            return base.ViewAppearing(navParam);
        }

        public WaterEventSummaryVM(IFenverexDateTimeService fenverexDateTimeService, BareService bareService)
        {
            _dateTimeService = fenverexDateTimeService;
            _bareService = bareService;
        }
        public void EditNote()
        {
            // The prompt is prefilled with the current notes, and saving replaces Notes with the
            // entered text.
            _hudService.ShowInputAlert(Resource.Notes, null, null, Notes, Resource.SaveNote, (string body) => Notes = body);
        }

        public async Task LogWaterEvent()
        {
            _hudService.Show("");
            // This flag blocks duplicate submissions. After success it stays set because the page
            // navigates away. On failure, OK clears it for a retry, and Cancel returns to the
            // list.
            if (!_isSendingWaterEventRequest)
            {
                _isSendingWaterEventRequest = true;
                // Null notes are sent as an empty string. Example: a user who never opens EditNote
                // sends Notes = "".
                var request = new WaterEventCreationRequest
                {
                    AccountId = _accountSummary.AccountId,
                    Timestamp = WaterEventTime,
                    Type = WaterEventType,
                    Notes = Notes ?? "",
                    TimeZone = _dateTimeService.GetCurrentTimeZoneId()
                };
                // The request is awaited before any navigation, so the list page opens only after
                // the service has answered.
                var serviceResponse = await _bareService.AddWaterEvent(request);
                if (serviceResponse.Successful)
                {
                    await _hudService.ShowFeedbackPopup(Resource.Success, RESULT_FEEDBACK_TIMEOUT, IFenverexHudSeverity.Success);
                    GoBackWaterEvents();
                }
                else
                {
                    _hudService.ShowAlert(Resource.Error, Resource.Ok, Resource.Cancel, () => _isSendingWaterEventRequest = false, GoBackWaterEvents);
                }
            }
        }

        public void Cancel()
        {
            GoBackWaterEvents();
        }


        public void GoBackWaterEvents()
        {
            // The account summary goes back as the parameter because WaterEventsVM reloads its
            // events only when it receives a BareAccountSummary.
            _navigationService.NavigateTo(ViewModelLocator.WaterEvents, _accountSummary);
        }

    }
}
