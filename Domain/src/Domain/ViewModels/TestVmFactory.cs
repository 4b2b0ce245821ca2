/*
 * Maps a navigation parameter to the view model for each check-in screen: instructions, test and
 * completion. Each public method reads the test type from the TestState's window and passes it to
 * a private overload. That overload resolves the view model from the IoC container. CHECK_IN gets
 * the plain check-in class, and BRAC, like every other type, gets the BrAC variant. The result is
 * typed as the check-in base, so callers treat both variants alike.
 */
using Domain.Models.LROM;
using Domain.ViewModels.LROM;

using Infrastructure.Enums;

using Mobile.Shared.VelsaVio.IoC;

using Unity;

namespace Domain.ViewModels
{
    /// <summary>
    /// Picks the VM type from the navigation TestState's test type. Any non-TestState parameter
    /// gives null, and any type other than CHECK_IN gets the breath-check variant.
    /// </summary>
    public static class TestVmFactory
    {
        public static CheckInCompleteVM CreateCheckInCompleteVm(object navParam)
        {
            // The `is { }` pattern unwraps a non-null test type. A null TestState, or a null type,
            // returns null.
            return (navParam as TestState)?.TestWindow.TestType is { } testType
                ? CreateCheckInCompleteVm(testType)
                : null;
        }

        public static CheckInVM CreateCheckInVm(object navParam)
        {
            return (navParam as TestState)?.TestWindow.TestType is { } testType
                ? CreateCheckInVm(testType)
                : null;
        }

        public static CheckInInstructionsVM CreateCheckInInstructionsVm(object navParam)
        {
            return (navParam as TestState)?.TestWindow.TestType is { } testType
                ? CreateCheckInInstructionsVm(testType)
                : null;
        }

        /// <summary>
        /// The default case duplicates BRAC, so an unlisted test type is handled as a breath test
        /// rather than failing.
        /// </summary>
        private static CheckInInstructionsVM CreateCheckInInstructionsVm(TestType testType)
        {
            switch (testType)
            {
                case TestType.CHECK_IN:
                    return IocContainer.GetContainer().Resolve<CheckInInstructionsVM>();
                case TestType.BRAC:
                    return IocContainer.GetContainer().Resolve<BrACCheckInInstructionsVM>();
                default:
                    return IocContainer.GetContainer().Resolve<BrACCheckInInstructionsVM>();
            }
        }

        /// <summary>
        /// Returning BrACCheckInVM as a CheckInVM relies on it deriving from CheckInVM, so phase
        /// handling is shared.
        /// </summary>
        private static CheckInVM CreateCheckInVm(TestType testType)
        {
            switch (testType)
            {
                case TestType.CHECK_IN:
                    return IocContainer.GetContainer().Resolve<CheckInVM>();
                case TestType.BRAC:
                    return IocContainer.GetContainer().Resolve<BrACCheckInVM>();
                default:
                    return IocContainer.GetContainer().Resolve<BrACCheckInVM>();
            }
        }

        private static CheckInCompleteVM CreateCheckInCompleteVm(TestType testType)
        {
            switch (testType)
            {
                case TestType.CHECK_IN:
                    return IocContainer.GetContainer().Resolve<CheckInCompleteVM>();
                case TestType.BRAC:
                    return IocContainer.GetContainer().Resolve<BrACCheckInCompleteVM>();
                default:
                    return IocContainer.GetContainer().Resolve<BrACCheckInCompleteVM>();
            }
        }
    }
}
