/*
 * Shows a new contamination event for an account and submits it. The contaminant type and the
 * account arrive together in a ContaminantEventParam when the view appears. The time defaults to
 * when this view model was created, and notes are edited through an input alert. LogContaminant
 * builds a create request from these values plus the current time-zone id and sends it through
 * BareService. On success it returns to the event list; on error it lets the user try again or
 * leave. The account must have arrived before logging, since its id becomes the request's
 * VehicleProgramId.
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
    public class ContaminationEventSummaryVM : ScreenViewModelBase
    {
        /// <summary>
        /// The success popup is shown with this duration and awaited before navigating back.
        /// </summary>
        readonly int RESULT_FEEDBACK_TIMEOUT = 1000;
        /// <summary>
        /// Blocks a second submit while one is in progress. Only the error alert's Ok clears it.
        /// </summary>
        private bool _isSendingContaminantRequest;
        private IFenverexDateTimeService _dateTimeService;
        private BareService _bareService;

        /// <summary>
        /// This is set when the view model is constructed, not when the view appears.
        /// </summary>
        private DateTime _contaminantEventTime = DateTime.Now;

        private BareAccountSummary _accountSummary;

        private ContaminantType _contaminantType;
        public ContaminantType ContaminantType
        {
            get => _contaminantType;
            set => SetProperty(ref _contaminantType, value);
        }

        public string ContaminantTypeDisplayName
        {
            get
            {
                 // Any type other than the three named ones, including Other, shows the Other
                 // text.
                 switch(ContaminantType)
                {
                     case ContaminantType.HandSanitizer:
                        return Resource.HandSanitizer;
                     case ContaminantType.ColognePerfume:
                        return Resource.ColognePerfume;
                     case ContaminantType.GeneralCleaner:
                        return Resource.GeneralCleaner;
                    default: return Resource.Other;
                }
            }
        }

        public DateTime ContaminationEventTime
        {
            get => _contaminantEventTime;
            set => SetProperty(ref _contaminantEventTime, value);
        }

        private string _notes = null;
        public string Notes
        {
            get => _notes;
            set => SetProperty(ref _notes, value);
        }

        public override Task ViewAppearing(object navParam)
        {
            if(navParam is ContaminantEventParam param)
            {
                ContaminantType = param.Contaminant;
                _accountSummary = param.AccountSummary;
            }

            // The display name is derived from ContaminantType, so it is refreshed here after the
            // type may have changed.
            RaisePropertyChangedOnMainThread(nameof(ContaminantTypeDisplayName));
            return base.ViewAppearing(navParam);
        }

        public ContaminationEventSummaryVM(IFenverexDateTimeService fenverexDateTimeService, BareService bareService)
        {
            _dateTimeService = fenverexDateTimeService;
            _bareService = bareService;
        }
        public void EditNote()
        {
            // The current notes prefill the input. Saving assigns Notes through its setter, so
            // bound views update.
            _hudService.ShowInputAlert(Resource.Notes, null, null, Notes, Resource.SaveNote, (string body) => Notes = body);
        }

        public async Task LogContaminant()
        {
            _hudService.Show("");
            // A tap made while a request is pending sends nothing further.
            if (!_isSendingContaminantRequest)
            {
                _isSendingContaminantRequest = true;
                var request = new ContaminationEventCreateRequest
                {
                    VehicleProgramId = _accountSummary.AccountId,
                    ContaminationTimestamp = ContaminationEventTime,
                    ContaminationType = _contaminantType,
                    Notes = _notes,
                    TimeZone = _dateTimeService.GetCurrentTimeZoneId()
                };
                var serviceResponse = await _bareService.AddContaminationEvent(request);
                if (serviceResponse.Successful)
                {
                    await _hudService.ShowFeedbackPopup(Resource.Success, RESULT_FEEDBACK_TIMEOUT, IFenverexHudSeverity.Success);
                    GoBackToContaminantEvents();
                }
                else
                {
                    // Ok clears the guard so the user can log again, and Cancel goes back to the
                    // event list.
                    _hudService.ShowAlert(Resource.Error, Resource.Ok, Resource.Cancel, () => _isSendingContaminantRequest = false, GoBackToContaminantEvents);
                }
            }
        }

        public void Cancel()
        {
            GoBackToContaminantEvents();
        }


        /// <summary>
        /// The account is passed back so the list screen can load events for the same account.
        /// </summary>
        public void GoBackToContaminantEvents()
        {
            _navigationService.NavigateTo(ViewModelLocator.ContaminationEvents, _accountSummary);
        }

    }
}
