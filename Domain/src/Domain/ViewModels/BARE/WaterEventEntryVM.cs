/*
 * Wraps one water event as a read-only list row that exposes its date, time, display name and
 * notes. Each property reads the wrapped event when accessed, so the constructor that takes an
 * event is the one to use. The parameterless constructor leaves the event null.
 */
using Domain.Models.BARE;
using GalaSoft.MvvmLight;
using Infrastructure.Enums.BARE;
using System;

namespace Domain.ViewModels.BARE
{
    public class WaterEventEntryVM : ViewModelBase
    {
        private WaterEvent _event;
        private string _date => _event.GetEventTimestampShortDateString();
        public string SessionDate => _date;

        public string Time => _event.GetEventTimestampShortTimeString();

        private string _name

        {
            get
            {
                // Type is switched on directly as a WaterEventType, and any value outside the
                // three listed shows NA.
                switch (_event.Type)
                {
                    case WaterEventType.Dishes:
                        return Resource.Dishes;
                    case WaterEventType.Showering:
                        return Resource.Shower;
                    case WaterEventType.Other:
                        return Resource.Other;
                    default:
                        return Resource.NA;
                }
            }
        }
        public string SessionName => _name;

        
        private string _notes => _event.Notes;
        public string Notes => _notes;


        public WaterEventEntryVM(WaterEvent @event)
        {
            _event = @event;
        }
        private WaterEventEntryVM()
        {

        }
    }
}
