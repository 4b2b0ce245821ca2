namespace Infrastructure.DTOs
{
    /// <summary>
    /// One kind of event and how often it happened; Id is an EventType value.
    /// </summary>
    public class EventDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Count { get; set; }
    }
}
