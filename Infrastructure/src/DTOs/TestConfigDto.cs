namespace Infrastructure.DTOs
{
    /// <summary>
    /// Check-in settings of a vehicle program.
    /// </summary>
    public class TestConfigDto
    {
        public bool ShowNextTest { get; set; }
    }
}
