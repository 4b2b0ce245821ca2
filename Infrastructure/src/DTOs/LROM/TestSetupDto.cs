/*
 * Setup data for a test: the candidate key phrases and the device LED colour.
 */
namespace Infrastructure.DTOs.LROM
{
    public class TestSetupDto
    {
        public string[] KeyPhrases { get; set; }

        public DeviceLedColorDto DeviceLedColor { get; set; }
    }
}
