/*
 * Carries a username and password pair as plain strings for a sign-in request.
 */
namespace Infrastructure.DTOs
{
    /// <summary>
    /// Sign-in credentials.
    /// </summary>
    public class AuthenticationDto
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
