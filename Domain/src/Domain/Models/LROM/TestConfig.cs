using Infrastructure.DTOs;

namespace Domain.Models.LROM
{
    public class TestConfig
    {
        public bool ShowNextTest { get; set; }

        /// <summary>
        /// How much of a test's result the customer is shown.
        /// </summary>
        public ResultDisplayType ResultDisplayType { get; set; } = ResultDisplayType.COMPLETE_PASS_FAIL_BRAC;
    }
}
