namespace Infrastructure.DTOs
{
    /// <summary>
    /// Sign-up of a user.
    /// </summary>
    public class RegistrationDataDto
    {
        public string Email { get; set; }
        public string Password { get; set; }
        public string Token { get; set; }
    }
}
