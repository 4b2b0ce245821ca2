/*
 * Wraps one contamination event as a read-only list row that exposes its date, time, display name
 * and notes. Each property reads the wrapped event when accessed, so the constructor that takes an
 * event is the one to use. The parameterless constructor leaves the event null.
 */
using Domain.Models.BARE;
using GalaSoft.MvvmLight;
using Infrastructure.Enums.BARE;

namespace Domain.ViewModels.BARE
{
    public class ContaminationEventEntryVM : ViewModelBase
    {
        private ContaminationEvent _event;
        private string _date => _event.GetEventTimestampShortDateString();
        public string SessionDate => _date;

        public string Time => _event.GetEventTimestampShortTimeString();

        private string _name

        {
            get
            {
                // The stored integer is cast to ContaminantType, and any value outside the four
                // listed cases shows NA.
                switch ((ContaminantType)(_event.ContaminationType))
                {
                    case ContaminantType.HandSanitizer:
                        return Resource.HandSanitizer;
                    case ContaminantType.ColognePerfume:
                        return Resource.ColognePerfume;
                    case ContaminantType.GeneralCleaner:
                        return Resource.GeneralCleaner;
                    case ContaminantType.Other:
                        return Resource.Other;
                    default:
                        return Resource.NA;
                }
            }
        }
        public string SessionName => _name;

        
        private string _notes => _event.Notes;
        public string Notes => _notes;


        public ContaminationEventEntryVM(ContaminationEvent @event)
        {
            _event = @event;
        }
        private ContaminationEventEntryVM()
        {

        }
    }
}
