using System.Collections.Generic;

namespace Domain.Models
{
    public class EventSummary
    {
        public List<Event> Events { get; set; }
    }
}
