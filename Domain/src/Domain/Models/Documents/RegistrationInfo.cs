/*
 * Registration details: e-mail, first and last name, and the customer id as a string.
 */
namespace Domain.Models.Documents
{
    public class RegistrationInfo
    {
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CustomerId { get; set; }
    }
}
