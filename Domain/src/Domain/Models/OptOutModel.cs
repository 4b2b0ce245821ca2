/*
 * Holds whether email and SMS may be sent for one communication type.
 */
namespace Domain.Models
{
    public class OptOutModel
    {
        public bool CanSendEmail { get; set; }
        public bool CanSendSms { get; set; }
        public CommunicationType CommunicationType { get; set; }
    }
}
