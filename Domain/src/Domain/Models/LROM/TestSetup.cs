/*
 * Key phrases offered for a test, paired with a device LED color.
 */
namespace Domain.Models.LROM
{
    public class TestSetup
    {
        public string[] KeyPhrases { get; set; }
        public DeviceLedColor DeviceLedColor { get; set; }
    }
}
