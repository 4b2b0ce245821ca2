/*
 * Event categories whose codes do not follow declaration order: 21 comes after 6, 4 and 5 follow
 * it, and EngineStarts (22) is listed after 23.
 */
namespace Infrastructure.Enums
{
    public enum EventType
    {
        InitialPositiveTests = 1,
        InitialTestFail = 2,
        InitialTestViolation = 3,
        InitialTestWarn = 6,
        /// <summary>
        /// Sorting by value puts this member after IllegalStart (20), not among its neighbours.
        /// </summary>
        InitialPositiveRetests = 21,
        InitialRetestFail = 4,
        InitialRetestViolation = 5,
        SkippedTests = 7,
        InitialRetestSkip = 8,
        RollingTestSkip = 9,
        SkippedTest = 10,
        RollingRetestSkip = 11,
        ViolationRetestSkip = 12,
        RollingPositiveTests = 13,
        RollingRetestfail = 14,
        RollingRetestViolation = 15,
        RollingRetestWarn = 16,
        Circumventions = 17,
        HeadDisconnectTamper = 18,
        PowerFailtamper = 19,
        IllegalStart = 20,
        PassedTests = 23,
        EngineStarts = 22
    }
}
