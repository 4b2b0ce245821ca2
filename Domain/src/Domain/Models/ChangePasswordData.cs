/*
 * Carries an e-mail address with the current and new passwords.
 */
namespace Domain.Models
{
    public class ChangePasswordData
    {
        public string Email { get; set; }
        public string CurrentPassword { get; set; }
        public string NewPassword { get; set; }
    }
}
