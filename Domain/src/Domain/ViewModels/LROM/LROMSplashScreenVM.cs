using System.Linq;
using System.Threading.Tasks;
using Domain.Models.LROM;
using Domain.Services;
using Infrastructure.Enums;
using Mobile.Shared.VelsaVio.Enums;

namespace Domain.ViewModels.LROM
{
    /// <summary>
    /// First screen of a test. It is opened with the test window and builds the TestState the
    /// following screens share: the key phrases to say, the language to listen in and the test
    /// record to fill in.
    /// </summary>
    public class LROMSplashScreenVM : TestTimerVM
    {
        private const string DefaultLanguage = "en-US";

        private readonly TestSetupService _testSetupService;
        private readonly UserService _userService;

        public LROMSplashScreenVM(TestSetupService testSetupService, UserService userService)
        {
            _testSetupService = testSetupService;
            _userService = userService;
        }

        public string Title => Resource.LROMTestTitle;

        public string ButtonTitle => Resource.Continue.ToUpper();

        public TestType TestType => TestWindow?.TestType ?? default(TestType);

        public override async Task ViewAppearing(object navParam)
        {
            if (navParam is TestWindow testWindow)
            {
                navParam = await CreateTestState(testWindow);
            }

            await base.ViewAppearing(navParam);
            RaisePropertyChanged(nameof(TestType));

            if (TestState != null)
            {
                InitializeTimer();
            }
        }

        private async Task<TestState> CreateTestState(TestWindow testWindow)
        {
            var testSetup = await _testSetupService.GetTestSetup().DataAsync();
            var keyPhrases = testSetup?.KeyPhrases?.ToList() ?? new System.Collections.Generic.List<string>();
            // Customers with diagnostic logging on have each test logged to files of its own,
            // which the menu's upload logs sends.
            var user = await _userService.GetUser((await _secureStorageService.GetCustomerId()).ToString()).DataAsync();

            return new TestState
            {
                TestWindow = testWindow,
                LanguageISO = await _secureStorageService.GetPreferredLanguage() ?? DefaultLanguage,
                IsLoggingTest = user?.DiagnosticLoggingEnabled == true,
                LogId = System.Guid.NewGuid().ToString(),
                Test = new CheckInTest
                {
                    PendingTestId = testWindow.PendingTestId,
                    VehicleProgramId = testWindow.AccountId,
                    TestType = testWindow.TestType,
                    WindowType = testWindow.WindowType,
                    KeyPhrases = keyPhrases,
                    MaxAttempts = keyPhrases.Count,
                    DeviceLedColorId = testSetup?.DeviceLedColor?.Id ?? 0
                }
            };
        }

        public override Task OnContinueAsync()
        {
            Deinitialize();
            _navigationService.NavigateTo(ViewModelLocator.LROMPermissions, TestState);
            return Task.CompletedTask;
        }
    }
}
