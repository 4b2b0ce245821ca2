/*
 * Exercises the app's view models and network session against the shared fixture. The local server
 * answers the HTTP calls, and the recorders capture navigation and HUD alerts. Screens are opened
 * with Open, which runs the creation and appearing steps in the view's order. Many tests log in
 * first with the account the server accepts. Work the app finishes after a call returns is awaited
 * with Eventually. Navigation is judged by counting recorded NavigateTo calls before and after the
 * action, since every test adds to the same log.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Domain.Models;
using Domain.Models.NavigationParameters;
using Domain.Network;
using Domain.Properties;
using Domain.ViewModels;
using Infrastructure.Enums;
using Infrastructure.Network;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.IoC;
using Unity;
using Xunit;

namespace Domain.Tests
{
    [Collection("app")]
    public class DomainTests
    {
        private const string Email = "alex.driver@example.com";
        private const string Password = "Passw0rd!";

        private readonly AppFixture _app;

        public DomainTests(AppFixture app) => _app = app;

        /// <summary>
        /// Polls up to 100 times with 50 ms pauses, about five seconds, then returns one more read
        /// whether or not done held, so callers must still assert on the result. For example, if
        /// done first holds on the third read, a fourth read is returned.
        /// </summary>
        private static async Task<T> Eventually<T>(Func<T> read, Func<T, bool> done)
        {
            for (var i = 0; i < 100 && !done(read()); i++)
                await Task.Delay(50);
            return read();
        }

        private static T Resolve<T>() => IocContainer.GetContainer().Resolve<T>();

        /// <summary>
        /// Resolves a screen's view model and runs it through the view's lifecycle.
        /// </summary>
        private static async Task<T> Open<T>(object navParam = null) where T : Mobile.Shared.Domain.ViewModels.SharedViewModelBase
        {
            var vm = Resolve<T>();
            await vm.ViewCreated();
            await vm.ViewAppearing(navParam);
            return vm;
        }

        [Fact]
        public void LoginAcceptsOnlyAWellFormedEmailAndAPasswordOfEightWithADigit()
        {
            var vm = Resolve<LoginVM>();

            // Rejected: the email's domain has no dot and the password has no digit.
            vm.Email.Value = "alex.driver@example";
            vm.Password.Value = "password";
            Assert.False(vm.Email.IsValid);
            Assert.False(vm.Password.IsValid);

            // Accepted: surrounding spaces don't fail the email, and passw0rd is eight characters
            // with a digit.
            vm.Email.Value = " alex.driver@example.com ";
            vm.Password.Value = "passw0rd";
            Assert.True(vm.Email.IsValid);
            Assert.True(vm.Password.IsValid);
        }

        [Fact]
        public void ValidationChecksEveryPropertyAndSkipsDisabledOnes()
        {
            var required = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty);
            var alsoRequired = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty);
            var disabled = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty) { Enabled = false };

            // RunValidation returns false yet still marks both failing properties invalid, so it
            // doesn't stop at the first failure; the disabled one stays valid despite its empty
            // value.
            Assert.False(Helpers.MobileScreenViewModelHelpers.RunValidation(new ValidatedProperty[] { required, alsoRequired, disabled }));
            Assert.False(required.IsValid);
            Assert.False(alsoRequired.IsValid);
            Assert.True(disabled.IsValid);
        }

        [Fact]
        public async Task SignInSavesTheAccountAndStartsThePostLoginFlow()
        {
            var vm = await Open<LoginVM>();
            vm.Email.Value = Email;
            vm.Password.Value = Password;
            var before = _app.Navigation.CallsTo("NavigateTo").Count();

            await vm.Login(Email, Password);

            Assert.Equal(new Guid("a1000000-0000-0000-0000-000000000001"), await Resolve<global::VelsaVio.Services.SecureStorageService>().GetCustomerId());
            // The post-login navigation arrives after Login returns, so the log is polled until it
            // grows past the earlier count.
            var navigations = await Eventually(() => _app.Navigation.CallsTo("NavigateTo").ToList(), calls => calls.Count > before);
            Assert.True(navigations.Count > before);
        }

        [Fact]
        public async Task SignInReportsTheServersErrorCodes()
        {
            var vm = await Open<LoginVM>();

            vm.Email.Value = Email;
            vm.Password.Value = "Wr0ngpassword";
            await vm.Login(Email, "Wr0ngpassword");
            Assert.Equal(ImportantMessageSeverity.Error, vm.Message.MessageSeverity);
            Assert.Equal(Resource.AuthorizationFailed, vm.Message.MessageText);

            // A second account, which the server treats as unverified; the message changes and the
            // resend button appears.
            vm.Email.Value = "sam.pending@example.com";
            vm.Password.Value = Password;
            await vm.Login("sam.pending@example.com", Password);
            Assert.Equal(Resource.EmailNotVerified, vm.Message.MessageText);
            Assert.True(vm.ShowResendButton);
        }

        [Fact]
        public async Task AnUnreachableServerIsRethrownUnlessTheFlowWrapsIt()
        {
            var session = new DomainNetworkSession("key", _app.Hud.Proxy);
            // Port 9 on loopback is expected to have no listener, so the request cannot connect.
            var unreachable = new Uri("http://127.0.0.1:9/cp/user/GetUser");

            // With the Silent error flow the failure comes back as an unsuccessful result with
            // code Error instead of an exception.
            var wrapped = await session.getData<Infrastructure.DTOs.UserDTO>(unreachable, new NetworkRequestSettings { ErrorFlow = NetworkRequestErrorFlow.Silent });
            Assert.False(wrapped.Success);
            Assert.Equal(ApiExceptionCode.Error, wrapped.ResponseCode);

            await Assert.ThrowsAnyAsync<System.Net.Http.HttpRequestException>(() => session.getData<Infrastructure.DTOs.UserDTO>(unreachable));
        }

        [Fact]
        public async Task PaymentReviewTotalsTheServersPricesAndTaxes()
        {
            var login = await Open<LoginVM>();
            login.Email.Value = Email;
            login.Password.Value = Password;
            await login.Login(Email, Password);
            var account = new Guid("b1000000-0000-0000-0000-000000000001");
            var vm = await Open<MakePaymentVM>(new MakePaymentParam { AccountId = account, HidePurchaseBreathCheckDevice = true });
            // The selected account is filled in after the screen appears, so it is polled before
            // the items are fetched.
            await Eventually(() => vm.SelectedAccount, selected => selected != null);
            await vm.GetPaymentItems();
            vm.SelectedExtension = vm.ExtensionPurchaseItems.First(item => item.PurchaseItemId != Guid.Empty);
            vm.PaymentAmount = vm.SelectedAccount.AccountBalance.ToString();
            var before = _app.Navigation.CallsTo("NavigateTo").Count();

            await vm.GoToPaymentConfirmation();

            // The PaymentReview is the second argument of the last NavigateTo made since the count
            // taken before confirmation.
            var review = (PaymentReview)_app.Navigation.CallsTo("NavigateTo").Skip(before).Last()[1];
            // Each item counts as the sum of its sub-item prices when it has any, otherwise as its
            // own price; for the server's data this gives 89 + 125.5 = 214.5.
            Assert.Equal(review.PurchaseItems.Sum(i => i.PurchaseSubItems.Count > 0 ? i.PurchaseSubItems.Sum(s => s.Price) : i.Price), review.SubTotal);
            Assert.Equal(89m + 125.5m, review.SubTotal);
            Assert.Equal(review.SubTotal + review.Taxes, review.TotalCost);
        }

        [Fact]
        public async Task TheTestCountdownTurnsCriticalAndEndsTheTestWhenTheWindowCloses()
        {
            var window = new Models.LROM.TestWindow { WindowType = TestWindowType.LROM_RANDOM, TestType = TestType.CHECK_IN, WindowStart = DateTime.Now, WindowEnd = DateTime.Now.AddMinutes(7) };
            var vm = await Open<ViewModels.LROM.CheckInInstructionsVM>(new Models.LROM.TestState { TestWindow = window, Test = new Models.LROM.CheckInTest() });
            // Deinitialize is called right after opening. The test then calls the timer handler
            // itself after each change to WindowEnd, on the same TestWindow object the view model
            // holds.
            vm.Deinitialize();

            vm.TestWindowTimer_Elapsed(null, null);
            // With the window closing in seven minutes the status is WARNING; at three minutes it
            // is CRITICAL; once past the end, the HUD shows the expired alert.
            Assert.Equal(TestWindowTimerStatus.WARNING, vm.WindowStatus);

            window.WindowEnd = DateTime.Now.AddMinutes(3);
            vm.TestWindowTimer_Elapsed(null, null);
            Assert.Equal(TestWindowTimerStatus.CRITICAL, vm.WindowStatus);

            window.WindowEnd = DateTime.Now.AddMinutes(-1);
            vm.TestWindowTimer_Elapsed(null, null);
            Assert.Contains(_app.Hud.CallsTo("ShowAlert"), args => (string)args[0] == Resource.TestWindowExpired);
        }

        [Fact]
        public async Task ADrinkingWindowOpensOnTheServerAndShowsAsOpen()
        {
            var login = await Open<LoginVM>();
            login.Email.Value = Email;
            login.Password.Value = Password;
            await login.Login(Email, Password);
            var vm = await Open<ViewModels.BARE.BareAccountSummaryVM>(new AccountSummary { AccountId = new Guid("b1000000-0000-0000-0000-000000000003"), DeviceType = DeviceType.BARE });
            Assert.False(vm.IsInConsumptionWindow);

            await vm.BeginConsumption();

            Assert.True(vm.IsInConsumptionWindow);
            Assert.False(vm.AccountSummary.CurrentConsumptionWindow.IsStopped);
        }

        [Fact]
        public async Task ACheckInVideoIsUploadedToTheBucketAndThenRemovedFromThePhone()
        {
            var login = await Open<LoginVM>();
            login.Email.Value = Email;
            login.Password.Value = Password;
            await login.Login(Email, Password);
            // The video must sit in the upload task's media directory, under a unique name so its
            // S3 key can be matched by suffix.
            System.IO.Directory.CreateDirectory(ReliableTasks.MediaUploadTask.MediaDirectory);
            var video = System.IO.Path.Combine(ReliableTasks.MediaUploadTask.MediaDirectory, Guid.NewGuid() + ".mp4");
            System.IO.File.WriteAllBytes(video, new byte[] { 1, 2, 3 });

            var outcome = await new ReliableTasks.LromVideoUploadTask(new Models.LROM.CheckInTest { VideoFilePath = video }).Process(default);

            Assert.Equal(Services.Interfaces.ReliableTaskOutcome.Succeeded, outcome);
            // Exactly one object stored on the server has a key ending in the file name, and it
            // holds the same three bytes.
            Assert.Equal(new byte[] { 1, 2, 3 }, global::Server.S3Endpoints.Objects.Single(o => o.Key.EndsWith(System.IO.Path.GetFileName(video))).Value);
            Assert.False(System.IO.File.Exists(video));
        }
    }
}
