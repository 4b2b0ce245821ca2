/*
 * View models for one consumption history session and its drink events. ConsumptionHistoryEntryVM
 * turns a ConsumptionWindow into display strings and builds one ConsumptionHistoryEventEntryVM for
 * each non-null event. The history list creates these entries and passes the chosen one as the
 * navigation parameter that ConsumptionHistoryDetailsVM picks up when its screen appears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Domain.Models.BARE.ConsumptionWindows;
using Domain.Utils;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;

namespace Domain.ViewModels.BARE.ConsumptionHistory
{

    public class ConsumptionHistoryDetailsVM : ScreenViewModelBase
    {
        string _title;
        ConsumptionHistoryEntryVM _consumptionWindowDetails;

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }
        public ConsumptionHistoryEntryVM ConsumptionWindowsDetails
        {
            get => _consumptionWindowDetails;
            set => SetProperty(ref _consumptionWindowDetails, value);
        }
        public ConsumptionHistoryDetailsVM() => Title = Resource.Details;

        public override Task ViewAppearing(object navParam)
        {
            // Any other parameter type is ignored, which leaves whatever details were shown
            // before.
            if (navParam is ConsumptionHistoryEntryVM details)
            {
                ConsumptionWindowsDetails = details;
            }

            return base.ViewAppearing(navParam);
        }

        /// <summary>
        /// Returns by popping the navigation stack rather than navigating to a named screen.
        /// </summary>
        public void NavigateToBareConsumptionHistory() => _navigationService.GoBack();
    }

    /// <summary>
    /// Display-only snapshot of a window: all text is computed once in the constructor and does not
    /// follow later changes to the window.
    /// </summary>
    public class ConsumptionHistoryEntryVM : GalaSoft.MvvmLight.ViewModelBase
    {
        string _date;
        string _name;
        string _sessionDurationShortFormat;
        string _sessionDurationLongFormat;
        string _drinks;
        string _tac;
        double _tacValue;

        List<ConsumptionHistoryEventEntryVM> _consumptionHistoryEventEntries;

        public string SessionDate
        {
            get => _date;
            set => Set(ref _date, value);
        }
        public string SessionName
        {
            get => _name;
            set => Set(ref _name, value);
        }
        public string SessionDurationShortFormat
        {
            get => _sessionDurationShortFormat;
            set => Set(ref _sessionDurationShortFormat, value);
        }
        public string SessionDurationLongFormat
        {
            get => _sessionDurationLongFormat;
            set => Set(ref _sessionDurationLongFormat, value);
        }
        public string HowManyDrinks
        {
            get => _drinks;
            set => Set(ref _drinks, value);
        }
        

        public string TAC
        {
            get => _tac;
            set => Set(ref _tac, value);
        }

        public double TacValue
        {
            get => _tacValue;
            set => Set(ref _tacValue, value);
        }

        public List<ConsumptionHistoryEventEntryVM> ConsumptionHistoryEventEntries
        {
            get => _consumptionHistoryEventEntries;
            set => Set(ref _consumptionHistoryEventEntries, value);
        }

        public ConsumptionHistoryEntryVM(ConsumptionWindow window)
        {
            SessionDate = window.GetStartTimestampShortDateString();
            SessionName = window.GetStartTimestampShortTimeString();
            // An open window has no stop time, so both duration strings stay null.
            if (window.StopTimestamp != null)
            {
                SessionDurationShortFormat = $"{Resource.Duration}: {window.GetElapsedDurationStringFromDate(window.StopTimestamp.Value)}";
                SessionDurationLongFormat = window.GetHumanReadableElapsedDurationString();
            }
            // Null events are dropped. If the window has no event list at all, the entry list
            // stays null rather than empty.
            ConsumptionHistoryEventEntries = window.ConsumptionEvents?
                                                    .Where(val => val != null)
                                                    .Select(val => new ConsumptionHistoryEventEntryVM(val))
                                                    .ToList();

            // The singular resource is used only for exactly one entry. A null list counts as 0
            // and takes the plural; for example, 3 events give "3" followed by the plural text.
            var drinkText = ConsumptionHistoryEventEntries?.Count == 1 ? Resource.Drink : Resource.Drinks;
            HowManyDrinks = $"{ConsumptionHistoryEventEntries?.Count ?? 0} {drinkText}";

            // TAC is not derived from the window: the value is always zero and the text always
            // shows N/A.
            TacValue = 0.000;
            TAC = $"{Resource.TAC}: {Resource.NA}";
        }

        /// <summary>
        /// Private, so code outside the class must build entries from a window.
        /// </summary>
        ConsumptionHistoryEntryVM() { }
    }

    /// <summary>
    /// Formats one consumption event for a row in the session details.
    /// </summary>
    public class ConsumptionHistoryEventEntryVM : GalaSoft.MvvmLight.ViewModelBase
    {
        string _typeText;
        string _strengthText;
        string _drinkAmountText;
        string _dateText;
        public bool _isExpanded;
        string _notes;

        public string TypeText
        {
            get => _typeText;
            set => Set(ref _typeText, value);
        }
        public string StrengthText
        {
            get => _strengthText;
            set => Set(ref _strengthText, value);
        }
        public string DrinkAmountText
        {
            get => _drinkAmountText;
            set => Set(ref _drinkAmountText, value);
        }
        public string DateText
        {
            get => _dateText;
            set => Set(ref _dateText, value);
        }

        public bool IsExpanded
        {
            get => _isExpanded;
            set => Set(ref _isExpanded, value);
        }

        public string Notes
        {
            get => _notes;
            set => Set(ref _notes, value);
        }
        ConsumptionHistoryEventEntryVM()
        {
        }

        public ConsumptionHistoryEventEntryVM(ConsumptionEvent @event)
        {
            // Notes are trimmed first, so null, empty and whitespace-only notes all display as
            // N/A.
            var notes = @event.Notes?.Trim();
            Notes = string.IsNullOrWhiteSpace(notes) ? Resource.NA : notes;

            TypeText = @event.GetDrinkTypeString();
            DrinkAmountText = @event.GetDrinkVolumeString();
            StrengthText = @event.GetDrinkStrengthString();
            // Converts the timestamp to the device's local time zone and shows only the clock
            // time.
            DateText = @event.ConsumptionTimestamp.LocalDateTime.ToShortTimeString();
        }
    }

}
