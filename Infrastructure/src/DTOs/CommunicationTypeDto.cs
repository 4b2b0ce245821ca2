namespace Infrastructure.DTOs
{
    /// <summary>
    /// A kind of message the customer can opt out of.
    /// </summary>
    public class CommunicationTypeDto
    {
        public string CommunicationTypeDescription { get; set; }
        public int LocalizationId { get; set; }
        public bool CanOptOutEmail { get; set; }
    }
}
