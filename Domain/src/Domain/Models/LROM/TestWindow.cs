using System;
using Infrastructure.Enums;

namespace Domain.Models.LROM
{
    /// <summary>
    /// A window in which the customer must take a test; PendingTestId identifies the test the
    /// server is waiting for.
    /// </summary>
    public class TestWindow
    {
        public int? PendingTestId { get; set; }
        public Guid AccountId { get; set; }
        public DateTime WindowStart { get; set; }
        public DateTime WindowEnd { get; set; }
        public TestType TestType { get; set; }
        public TestWindowType WindowType { get; set; }
        public bool IsInPaidLockout { get; set; }
        public bool InPaidLockoutGracePeriod { get; set; }

        /// <summary>
        /// Random, scheduled and retest windows close at WindowEnd and show a countdown; a test
        /// taken on demand or outside a window has no deadline.
        /// </summary>
        public bool IsTimedTest => WindowType != TestWindowType.LROM_ON_DEMAND
                                   && WindowType != TestWindowType.INHOM_ON_DEMAND
                                   && WindowType != TestWindowType.LROM_OUT_OF_WINDOW;

        /// <summary>
        /// Shown instead of the countdown for a test without a deadline.
        /// </summary>
        public string WindowTypeLabel => IsTimedTest ? null : Resource.OnDemandTest;

        /// <summary>
        /// A test the customer starts on their own, outside any window: no pending test, open from
        /// now on.
        /// </summary>
        public static TestWindow CreateOutOfWindow(Guid accountId, TestType testType)
        {
            return new TestWindow
            {
                AccountId = accountId,
                TestType = testType,
                WindowType = TestWindowType.LROM_OUT_OF_WINDOW,
                WindowStart = DateTime.UtcNow,
                WindowEnd = DateTime.MaxValue
            };
        }
    }
}
