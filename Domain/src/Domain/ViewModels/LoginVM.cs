/*
 * Drives the login screen. It validates the email and password fields, authenticates, and on
 * success stores the account, rebuilds the app session and starts the post-login flow. Creating it
 * wipes any stored account and resets the app lifecycle, so each new instance starts logged out.
 * Login page parameters passed on appearance can carry an email-verification link, which is
 * verified at once, or a message to show. When login fails because the email is unverified, the
 * email is remembered so ResendVerificationEmail can request a new link and then clear the resend
 * option.
 */
using Domain;
using Domain.Helpers;
using Domain.Interfaces;
using Domain.Models;
using Domain.Properties;
using Domain.Services;
using Domain.Services.Interfaces;
using Domain.Utils;
using Infrastructure.Enums;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.Domain.Services;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Helpers;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using VelsaVio.Interfaces;
using VelsaVio.Services;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using Unity;
using Infrastructure.DTOs;

namespace Domain.ViewModels
{
    public class LoginVM : ScreenViewModelBase
    {
        /// <summary>
        /// These services are resolved from the container, not passed in, and are resolved again
        /// after every lifecycle reset.
        /// </summary>
        private UserService _userService;
        private AccountService _accountService;
        private IFenverexBrowserService _browserService;
        private OnboardingService _onboardingService;
        private ILifecycleService _lifecycleService;
        private IAppConfig _appConfig;
        private IRealmService _realmService;
        private NavigationFlowService _navigationFlowService;
        
        public LoginPageParams LoginPageParams { get; set; }

        private bool _showResendButton;
        public bool ShowResendButton
        {
            get => _showResendButton;
            set => SetProperty(ref _showResendButton, value);
        }

        private bool _showRegistrationMessage;
        public bool ShowRegistrationMessage
        {
            get => _showRegistrationMessage;
            set => SetProperty(ref _showRegistrationMessage, value);
        }

        private LoginPageParams.LoginPageMessage _message;
        public LoginPageParams.LoginPageMessage Message
        {
            get => _message;
            set => SetProperty(ref _message, value);
        }

        /// <summary>
        /// Requires at least 8 characters, including at least one letter and one digit, and allows
        /// only letters and ASCII characters from '!' to '@'. For example, abc12345 passes,
        /// 12345678 fails for lack of a letter, and abc 1234 fails because a space is outside the
        /// range.
        /// </summary>
        private static readonly Regex PasswordRegex = new Regex(@"^(?=.*[A-Za-z])(?=.*\d)[A-Za-z\x21-\x40]{8,}$");

        /// <summary>
        /// The value is trimmed before matching, so leading or trailing spaces do not fail an
        /// otherwise valid password.
        /// </summary>
        public ValidatedProperty<string, string> Password { get; } = new ValidatedProperty<string, string>(arg => !string.IsNullOrWhiteSpace(arg) && PasswordRegex.IsMatch(arg.Trim()), string.Empty, "Password must consist of at least 8 characters, including 1 number!");

        private static readonly Regex EmailRegex = new Regex(@"^[a-zA-Z0-9]+([-+.'_][a-zA-Z0-9]+)*@\w+([-.][a-zA-Z0-9]+)*\.[a-zA-Z0-9]+([-.][a-zA-Z0-9]+)*$");

        public ValidatedProperty<string, string> Email { get; } = new ValidatedProperty<string, string>(arg => !string.IsNullOrWhiteSpace(arg) && EmailRegex.IsMatch(arg.Trim()), string.Empty, "This email is not valid.");

        public LoginVM()
        {
            // Services must be resolved first because ClearAccountEnvironment uses the storage and
            // lifecycle services.
            InjectServices();
            ClearAccountEnvironment();
        }

        /// <summary>
        /// Assigns the inherited _secureStorageService and _fenverexNotificationService as well as
        /// this class's own fields; calling it again reads every one of them from the container
        /// afresh.
        /// </summary>
        private void InjectServices()
        {
            _secureStorageService = IocContainer.GetContainer().Resolve<SecureStorageService>();
            _lifecycleService = IocContainer.GetContainer().Resolve<ILifecycleService>();
            _fenverexNotificationService = IocContainer.GetContainer().Resolve<IFenverexPushNotificationService>();
            _accountService = IocContainer.GetContainer().Resolve<AccountService>();
            _userService = IocContainer.GetContainer().Resolve<UserService>();
            _onboardingService = IocContainer.GetContainer().Resolve<OnboardingService>();
            _browserService = IocContainer.GetContainer().Resolve<IFenverexBrowserService>();
            _appConfig = IocContainer.GetContainer().Resolve<IAppConfig>();
            _realmService = IocContainer.GetContainer().Resolve<IRealmService>();
            _navigationFlowService = IocContainer.GetContainer().Resolve<NavigationFlowService>();
        }

        public override Task ViewAppearing(object navParam)
        {
            // A null parameter skips straight to validation; any other value must be a
            // LoginPageParams or the cast throws.
            if(navParam != null)
            {
                SetLoginPageParams((LoginPageParams)navParam);
                // A verification link takes priority over the registration-success flag; the
                // verification is started without awaiting, so the screen appears while it runs.
                if (!string.IsNullOrWhiteSpace(LoginPageParams.EmailVerificationLink))
                {
                    VerifyEmailAddress();
                }
                else if (LoginPageParams.RegistrationSuccess)
                {
                    ShowRegistrationMessage = true;
                }
            }

            // Validation runs on every appearance, with or without parameters.
            MobileScreenViewModelHelpers.RunValidation(ValidatedProperties);
            return base.ViewAppearing(navParam);
        }

        public void SetLoginPageParams(LoginPageParams loginPageParams)
        {
            LoginPageParams = loginPageParams;
            // Copies the caller's message into the bound Message property so it is shown on
            // arrival.
            Message = loginPageParams.Message;
        }

        /// <summary>
        /// Checks the bound Email and Password fields, then authenticates with the values passed
        /// in; an invalid field returns quietly with no HUD shown.
        /// </summary>
        public async Task Login(string userName, string password)
        {
            try
            {
                if (!MobileScreenViewModelHelpers.RunValidation(ValidatedProperties))
                {
                    return;
                }

                _hudService.Show(string.Empty);

                var authRequest = await _accountService.Authenticate(userName, password);

                // Any earlier resend prompt and message are cleared once a response arrives,
                // whatever its outcome.
                ShowResendButton = false;
                Message = null;
                _unverifiedEmail = string.Empty;

                if (!authRequest.Successful)
                {
                    _hudService.Dismiss();
                    // An unverified email is reported as information rather than an error, and the
                    // email is remembered so ResendVerificationEmail can use it.
                    if (authRequest.ApiResponseCode == ApiExceptionCode.ClientPortalEmailNotVerified)
                    {
                        _unverifiedEmail = userName;
                        Message = LoginPageParams.LoginPageMessage.MakeInfoMesage(authRequest.ApiResponseCode.ToErrorString());
                        ShowResendButton = true;
                        return;
                    }

                    Message = LoginPageParams.LoginPageMessage.MakeErrorMesage(authRequest.ApiResponseCode.ToErrorString());
                    return;
                }

                // On success Data holds the customer id as a string; a value that is not a GUID
                // makes the Guid constructor throw, which lands in the catch below.
                var customerId = authRequest.Data;

                // The account environment is set up before the post-login flow starts, and the HUD
                // stays up until both finish.
                await SetUpAccountEnvironment(userName, password, new Guid(customerId));

                _navigationFlowService.StartPostLoginFlow();

                _hudService.Dismiss();

            }
            catch (Exception ex)
            {
                // Any exception, including one from account setup, dismisses the HUD, alerts the
                // user and is logged.
                _hudService.Dismiss();
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok);
                ex.LogAndTrack();
            }
        }

        public async Task VerifyEmailAddress()
        {
            _hudService.Show(Resource.VerifyingEmail);
            try
            {
                var uri = new Uri(LoginPageParams.EmailVerificationLink);
                // Reads the token query parameter from the link: a link ending in ?token=abc gives
                // abc, and a link without it gives null.
                var token = HttpUtility.ParseQueryString(uri.Query).Get("token");

                var response = await _userService.VerifyEmail(token);
                _hudService.Dismiss();

                if (response.Successful)
                {
                    Message = LoginPageParams.LoginPageMessage.MakeSuccessMesage(Resource.VerifySuccess);
                    return;
                }

                // An expired token triggers a new email based on that token, with no email address
                // given; the expiry is still shown as an error below.
                if (response.ApiResponseCode == ApiExceptionCode.ClientPortalTokenExpired)
                {
                    await _userService.ResendVerificationEmail(null, token);
                }

                Message = LoginPageParams.LoginPageMessage.MakeErrorMesage(response.ApiResponseCode.ToErrorString());

            }
            catch (Exception ex)
            {
                // Failures here only alert; unlike in Login they are not logged or tracked.
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok);
            }
        }

        /// <summary>
        /// Set only when Login fails for an unverified email, and cleared by the next login
        /// response or a successful resend; empty means there is nothing to resend.
        /// </summary>
        string _unverifiedEmail;
        public async Task ResendVerificationEmail()
        {
            if (string.IsNullOrEmpty(_unverifiedEmail)) return;

            var response = await _userService.ResendVerificationEmail(_unverifiedEmail);
            if (!response.Successful)
            {
                Message = LoginPageParams.LoginPageMessage.MakeErrorMesage(response.ApiResponseCode.ToErrorString());
                return;
            }
            // After a successful resend the button hides and the stored email is cleared, so a
            // second call does nothing.
            Message = LoginPageParams.LoginPageMessage.MakeSuccessMesage(string.Format(Resource.ResentVerifcation, _unverifiedEmail));
            ShowResendButton = false;
            _unverifiedEmail = string.Empty;
        }

        public void GoToForgotPassword()
        {
            _navigationService.NavigateTo(ViewModelLocator.ForgotPassword);
        }

        public void GoToCheckExistingAccount()
        {
            _navigationService.NavigateTo(ViewModelLocator.CheckExistingCustomer);
        }

        public void OpenFAQ()
        {
            _browserService.OpenUrl(Resource.FAQLink);
        }

        public void OpenTrainingVideos()
        {
            _browserService.OpenUrl(Resource.TrainingVideosLink);
        }

        public void OpenStoreLocator()
        {
            _browserService.OpenUrl(Resource.StoreLocatorLink);
        }

        public void NavigateToLanguageSettings()
        {
            // Marks the language screen as reached before login, so LanguageSettingsVM only
            // changes the local language and returns to login.
            var queryParam = new Domain.Models.NavigationParameters.LanguageSettingsParam
            {
                IsLoggedIn = false
            };
            
            _navigationService.NavigateTo(ViewModelLocator.LanguageSettings, queryParam);
        }

        private void ClearAccountEnvironment()
        {
            // Removes the stored account and resets the app session, then resolves the services
            // again so the fields are read from the container after the reset.
            _secureStorageService.DeleteAccount();
            _lifecycleService.Reset();
            InjectServices();
        }

        private async Task SetUpAccountEnvironment(string username, string password, Guid customerId)
        {
            // generate token from username and password
            var tokenResponse = _accountService.GenerateAuthToken(username, password);

            // The token goes into the static header shared by service calls before the remaining
            // steps below reach the backend.
            ServiceBase.authHeader = tokenResponse.Data;

            // The account is saved before the lifecycle reset, so the stored account is already in
            // place when the session is reset.
            await _secureStorageService.SaveAccount(username, customerId, tokenResponse.Data);

            // reset app session
            _lifecycleService.Reset();

            // Services are resolved again after the reset, so the calls below use the container's
            // current instances.
            InjectServices();

            // Started without awaiting; the steps below do not wait for the customer lookup.
            SetLanguage(customerId);

            await _fenverexNotificationService.UpdateDeviceInfo();

            // Background tasks and orphaned-media processing start only once the account and auth
            // header are in place.
            IocContainer.GetContainer().Resolve<IReliableTaskService>().Init();

            await IocContainer.GetContainer().Resolve<OrphanedMediaService>().Process();
        }

        private async Task SetLanguage(Guid customerId)
        {
            // When the response has no Data, a null language code is passed on to the
            // display-language update.
            var response = await _onboardingService.GetCustomer(customerId.ToString());

            //Update Mobile Display Language
            _accountService.UpdateMobileDisplayLanguage(response.Data?.LanguageCode);
        }

    }
}
