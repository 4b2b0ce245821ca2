/*
 * A kind of communication, with a localization id and whether e-mail opt-out is allowed.
 */
namespace Domain.Models
{
    public class CommunicationType
    {
        public string CommunicationTypeDescription { get; set; }
        public int LocalizationId { get; set; }
        public bool CanOptOutEmail { get; set; }
    }
}
