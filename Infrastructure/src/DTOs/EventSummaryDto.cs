using System.Collections.Generic;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// Counts of the events of one account.
    /// </summary>
    public class EventSummaryDto
    {
        public List<EventDto> Events { get; set; }
    }
}
