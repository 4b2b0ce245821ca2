/*
 * Lists an account's contamination events grouped by day and lets the user add one or go back to
 * the account summary. When the view appears with a BareAccountSummary, the events are fetched
 * through BareService. Each event is wrapped in a ContaminationEventEntryVM row and grouped under
 * its short date string. A failed fetch is logged and shown in an alert whose Ok leads back to the
 * account summary.
 */
using Domain.Models;
using Domain.Models.BARE;
using Domain.Services;
using Domain.Utils;
using GalaSoft.MvvmLight;
using Infrastructure.Enums.BARE;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using VelsaVio.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Domain.ViewModels.BARE
{
    public class ContaminationEventsVM : ScreenViewModelBase
    {
        private IFenverexDateTimeService _dateTimeService;
        private BareService _bareService;
        private BareAccountSummary _accountSummary;
        /// <summary>
        /// Each tuple pairs a short date string with the rows for that date.
        /// </summary>
        private List<(string Date, List<ContaminationEventEntryVM> Types)> _contaminationEvents;
        public List<(string Date, List<ContaminationEventEntryVM> Types)> ContaminationEvents
        {
            get => _contaminationEvents;
            set => SetProperty(ref _contaminationEvents, value);
        }

        public ContaminationEventsVM(BareService bareService, IFenverexDateTimeService dateTimeService)
        {
            _bareService = bareService;
            _dateTimeService = dateTimeService;
        }

        public override Task ViewAppearing(object navParam)
        {
            if(navParam is BareAccountSummary account)
            {
                _accountSummary = account;
                RefreshContaminants();
            }
            return base.ViewAppearing(navParam);
        }

        private async Task RefreshContaminants()
        {
            try
            {
                var contaminationEvents = (await _bareService.GetContaminationEvents(_accountSummary.AccountId)).DataOrThrow;
                // Example: two events on the same day, at 9:00 and 15:00, share one date key and
                // form one group of two rows. GroupBy keeps both the groups and the rows in the
                // order the events were returned.
                var eventsGrouped = contaminationEvents.GroupBy(events => events.GetEventTimestampShortDateString(), @event => new ContaminationEventEntryVM(@event), (Key, Items)=> (Key, Items.ToList())).ToList();

                ContaminationEvents = eventsGrouped;
                RaisePropertyChangedOnMainThread(nameof(ContaminationEvents));
            }
            catch (Exception e)
            {
                e.LogAndTrack();
                // The alert's Ok returns to the account summary instead of leaving the list empty.
                _hudService.ShowAlert(e.CustomerMessage(), Resource.Ok, GoToBareAccountSummary);
            }
        }

        //Button delegate to go to next page
        public void AddContaminant()
        {
            // The account is forwarded so the entry screen can attach the new event to it.
            _navigationService.NavigateTo(ViewModelLocator.LogContaminationEvents, _accountSummary);
        }

        public void GoToBareAccountSummary()
        {
            _navigationService.NavigateTo(ViewModelLocator.BareViewAccount, _accountSummary);
        }
    }
}
