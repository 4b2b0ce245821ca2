/*
 * Loads every consumption window for an account and groups them into date sections for the history
 * list. A tapped entry is passed to the details screen, and back navigation pops the stack.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Domain.Models;
using Domain.Models.BARE.ConsumptionWindows;
using Domain.Services;
using Domain.Utils;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;

namespace Domain.ViewModels.BARE.ConsumptionHistory
{

    public class ConsumptionHistoryVM : ScreenViewModelBase
    {
        BareService _bareService;

        string _title;
        /// <summary>
        /// Each tuple pairs a short start-date string with the entries that started on that day.
        /// </summary>
        List<(string, List<ConsumptionHistoryEntryVM>)> _consumptionWindowsList;

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);

        }

        public List<(string, List<ConsumptionHistoryEntryVM>)> ConsumptionWindowsList
        {
            get => _consumptionWindowsList;
            set => SetProperty(ref _consumptionWindowsList, value);
        }

        public ConsumptionHistoryVM(BareService bareService)
        {
            _bareService = bareService;
            Title = Resource.ConsumptionHistory;
        }

        public override async Task ViewAppearing(object navParam)
        {
            try
            {
                // The HUD is dismissed and the base hook runs in finally, so both happen even when
                // fetching throws; errors are only logged. A parameter that is not an
                // AccountSummary loads nothing.
                _hudService.Show("");
                if (navParam is AccountSummary param)
                {
                    await FetchConsumptionWindows(param.AccountId);
                }
            }
            catch (Exception e)
            {
                e.LogAndTrack();
            }
            finally
            {
                _hudService.Dismiss();
                await base.ViewAppearing(navParam);
            }
        }

        async Task FetchConsumptionWindows(Guid accountId)
        {
            var response = await _bareService.GetAllConsumptionWindowsByAccountId(accountId);
            var windows = response.Data;

            // GroupBy keeps groups in the order their first window appears and keeps entries in
            // source order, so the service's ordering decides section order. For example, windows
            // starting on days A, B, A yield [A: 2 entries, B: 1 entry]. Null data leaves the list
            // null.
            var _consumptionWindowsList = windows?
                .GroupBy(window => ConsumptionWindow_Extensions.GetStartTimestampShortDateString(window),
                window => new ConsumptionHistoryEntryVM(window),
                (Key, Items) => (Key, Items.ToList())).ToList();

            ConsumptionWindowsList = _consumptionWindowsList;
        }

        public void NavigateToBareAccountSummary() => _navigationService.GoBack();

        public void NavigateToBareConsumptionHistoryDetails(ConsumptionHistoryEntryVM consumptionWindow) =>
            _navigationService.NavigateTo(ViewModelLocator.ConsumptionHistoryDetail, consumptionWindow);
    }
}
