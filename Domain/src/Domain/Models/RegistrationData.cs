/*
 * Carries an email, a password and a token together as one value.
 */
namespace Domain.Models
{
    public class RegistrationData
    {
        public string Email { get; set; }
        public string Password { get; set; }
        public string Token { get; set; }
    }
}
