/*
 * Finishes a check-in. After the base ViewAppearing has supplied the shared TestState, the test is
 * filled in with its completion time, time zone, app details and video file name. The program's
 * test config is then loaded and the test is sent through CheckInResultsService. The send outcome
 * sets SendResultsCompleted and ErrorOccurred, which pick the sub-message and enable Continue,
 * while the config's ResultDisplayType decides which results are hidden. Continue records a BrAC
 * or check-in use with the feedback service and goes to the dashboard.
 */
using System;
using System.Threading.Tasks;
using Domain.Enums;
using Domain.Models.LROM;
using Domain.Services;
using Infrastructure.DTOs;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Helpers;
using VelsaVio.Interfaces;

namespace Domain.ViewModels.LROM
{
    /// <summary>
    /// Last screen of a test: stamps the test with its completion time, sends the results and then
    /// shows as much of the outcome as the program's test settings allow.
    /// </summary>
    public class CheckInCompleteVM : LROMBaseVM
    {
        private readonly CheckInResultsService _checkInResultsService;
        private readonly UserService _userService;
        private readonly IAppFeedbackService _appFeedbackService;
        private TestConfig _testConfig;

        public CheckInCompleteVM(CheckInResultsService checkInResultsService, UserService userService, IAppFeedbackService appFeedbackService)
        {
            _checkInResultsService = checkInResultsService;
            _userService = userService;
            _appFeedbackService = appFeedbackService;
        }

        /// <summary>
        /// Null when there is no TestState or it holds no test; PassedTest is then false and Date,
        /// Time and BrACResults fall back to null or N/A.
        /// </summary>
        protected CheckInTest Test => TestState?.Test;

        public bool SendResultsCompleted { get; private set; }
        public bool ErrorOccurred { get; private set; }
        /// <summary>
        /// True only after a send that succeeded; it stays false both while the send is running and
        /// after a failed send.
        /// </summary>
        public bool TestCompleted => SendResultsCompleted && !ErrorOccurred;

        public bool PassedTest => Test?.Result == BRAC_RESULTS.PASS;

        public string Date => Test?.LocalCompletionTime.ToString(Resource.MonthDateYearFormat);
        public string Time => Test?.LocalCompletionTime.ToString(Resource.TimeWithTimeOfDayFormat);

        public string CheckInSubMessage => ErrorOccurred ? Resource.TestErrorTryAgain : Resource.CheckInSubmitted;

        /// <summary>
        /// Until the config has loaded, _testConfig is null, so the comparison is false and
        /// pass/fail stays visible.
        /// </summary>
        public bool ShouldHidePassFailResults => _testConfig?.ResultDisplayType == ResultDisplayType.COMPLETE;
        /// <summary>
        /// BrAC is shown only for a breath test whose config is COMPLETE_PASS_FAIL_BRAC; a null
        /// config hides it, because null != COMPLETE_PASS_FAIL_BRAC is true.
        /// </summary>
        public bool ShouldHideBrACResults => !IsBracTest || _testConfig?.ResultDisplayType != ResultDisplayType.COMPLETE_PASS_FAIL_BRAC;

        public bool ContinueButtonEnabled => TestCompleted;
        public override PSColor ContinueButtonColor => ContinueButtonEnabled ? Theme.ENABLED_BUTTON_COLOR : Theme.DISABLED_BUTTON_COLOR;

        public override async Task ViewAppearing(object navParam)
        {
            // The test state is taken before the first await, so the completion time is stamped
            // before the screen writes its date and time (once, as it shows).
            var appearing = base.ViewAppearing(navParam);
            var now = DateTime.Now;
            if (Test != null)
            {
                Test.LocalCompletionTime = now;
                Test.UTCCompletionTime = now.ToUniversalTime();
            }
            await appearing;
            if (Test == null)
                return;

            // A null Test after the base call ends the method, so nothing is sent and Continue
            // stays disabled.
            Test.LocalTimeZone = TimeZoneInfo.Local.Id;
            Test.AppId = _deviceService.GetAppId();
            Test.AppBuild = _deviceService.GetAppBuild();
            // Only the file name is kept: a path ending in /videos/abc.mp4 gives abc.mp4, and an
            // empty or missing path gives null.
            Test.VideoObjectKey = string.IsNullOrEmpty(Test.VideoFilePath) ? null : System.IO.Path.GetFileName(Test.VideoFilePath);

            _testConfig = await _userService.GetLROMTestConfig(Test.VehicleProgramId).DataAsync();

            var response = await _checkInResultsService.SendResults(Test);
            // Both flags are set before the single change notification, so TestCompleted is read
            // with its final inputs.
            ErrorOccurred = !response.Successful;
            SendResultsCompleted = true;
            RaisePropertyChangedOnMainThread(nameof(ErrorOccurred), nameof(TestCompleted), nameof(SendResultsCompleted));
        }

        public override Task OnContinueAsync()
        {
            if (IsBracTest)
                _appFeedbackService.MarkBrAC();
            else
                _appFeedbackService.MarkCheckIn();

            _navigationService.NavigateTo(ViewModelLocator.Dashboard);
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// The breath test's last screen, which also shows the measured BrAC.
    /// </summary>
    public class BrACCheckInCompleteVM : CheckInCompleteVM
    {
        public BrACCheckInCompleteVM(CheckInResultsService checkInResultsService, UserService userService, IAppFeedbackService appFeedbackService)
            : base(checkInResultsService, userService, appFeedbackService)
        {
        }

        /// <summary>
        /// BrAC is nullable: N/A when there is no test or no reading, otherwise the value is
        /// formatted with the BrACResultFormat resource.
        /// </summary>
        public string BrACResults => Test?.BrAC == null ? Resource.NA : string.Format(Resource.BrACResultFormat, Test.BrAC.Value);
    }
}
