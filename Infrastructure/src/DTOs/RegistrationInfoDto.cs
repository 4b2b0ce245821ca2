namespace Infrastructure.DTOs
{
    /// <summary>
    /// Sign-up details found from an e-mailed token.
    /// </summary>
    public class RegistrationInfoDto
    {
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CustomerId { get; set; }
    }
}
