/*
 * Reduces a list of event counts to the totals the dashboard shows. Each total is recomputed on
 * every read from the current Events list.
 */
using System.Collections.Generic;
using System.Linq;
using Infrastructure.Enums;

namespace Domain.Models
{
    public class EventSummary
    {
        public List<Event> Events { get; set; }

        // The dashboard tiles: each sums the counts of the events of its kinds (an event's Id is
        // its EventType value).
        public int Fails => CountOf(EventType.InitialPositiveTests, EventType.InitialTestFail, EventType.InitialTestViolation,
            EventType.InitialPositiveRetests, EventType.InitialRetestFail, EventType.InitialRetestViolation,
            EventType.RollingPositiveTests, EventType.RollingRetestfail, EventType.RollingRetestViolation);
        public int Warnings => CountOf(EventType.InitialTestWarn, EventType.RollingRetestWarn);
        public int Skips => CountOf(EventType.SkippedTests, EventType.InitialRetestSkip, EventType.RollingTestSkip,
            EventType.SkippedTest, EventType.RollingRetestSkip, EventType.ViolationRetestSkip);
        public int Circumventions => CountOf(EventType.Circumventions, EventType.HeadDisconnectTamper, EventType.PowerFailtamper, EventType.IllegalStart);
        public int SuccessfulTests => CountOf(EventType.PassedTests);
        public int EngineStarts => CountOf(EventType.EngineStarts);

        /// <summary>
        /// Casts each Id to EventType and sums Count for the listed types. A null Events gives 0,
        /// and unlisted types are ignored. Example: Warnings with InitialTestWarn count 2 and
        /// RollingRetestWarn count 3 gives 5.
        /// </summary>
        private int CountOf(params EventType[] types) =>
            Events?.Where(e => types.Contains((EventType)e.Id)).Sum(e => e.Count) ?? 0;
    }
}
