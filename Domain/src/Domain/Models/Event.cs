/*
 * A named event kind with its count. EventSummary matches on Id, not on the EventType property.
 */
using Infrastructure.Enums;
namespace Domain.Models
{
    public class Event
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Count { get; set; }
        public EventType EventType { get; set; }
    }
}
