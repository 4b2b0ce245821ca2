namespace Infrastructure.DTOs
{
    /// <summary>
    /// The customer's choice for one communication type.
    /// </summary>
    public class OptOutModelDto
    {
        public bool CanSendEmail { get; set; }
        public bool CanSendSms { get; set; }
        public CommunicationTypeDto CommunicationType { get; set; }
    }
}
