namespace Infrastructure.DTOs
{
    /// <summary>
    /// Password change or reset.
    /// </summary>
    public class ChangePasswordDto
    {
        public string Email { get; set; }
        public string CurrentPassword { get; set; }
        public string NewPassword { get; set; }
    }
}
