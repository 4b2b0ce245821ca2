/*
 * Backs the side-bar menu dialog. It decides which menu entries apply to the signed-in customer
 * and carries out each menu action. Initialize has to run before the LROM actions, because it sets
 * LromAccountId and IsLROM from the user service. It then reads the user record to set the
 * upload-logs and store flags, and raises their change notifications on the main thread.
 * Navigation actions push a page through the navigation service and close the dialog, link actions
 * open a URL, and UploadLogs bundles the stored diagnostic entries into one submission and shows
 * the support code that comes back.
 */
using System;
using System.Threading.Tasks;
using Domain.Models;
using Domain.Models.LROM;
using Domain.Services;
using Domain.Services.Interfaces;
using Domain.ViewModels.Interfaces;
using Infrastructure.Enums;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using VelsaVio.Helpers;
using Unity;

namespace Domain.ViewModels
{
	public class MenuVM : DialogViewModelBase, IMenuVM
    {
        /// <summary>
        /// Null until Initialize finds a program id. IsLROM is true exactly when this is non-null,
        /// and the LROM actions read .Value only behind that check.
        /// </summary>
        private Guid? LromAccountId { get; set; }
        public bool IsLROM { get; private set; }
        public bool IsInitalized { get; private set; }
        public bool ShowUploadLogs { get; private set; }
        public bool StoreEnabled { get; private set; }

        /// <summary>
        /// Login state comes only from a non-empty customer email in secure storage; no server call
        /// is made here.
        /// </summary>
        public async Task<bool> IsLoggedInAsync()
        {
            var email = await _secureStorageService.GetCustomerEmail();

            return !string.IsNullOrEmpty(email);
        }

        /// <summary>
        /// Blocking wrapper around IsLoggedInAsync for callers that cannot await.
        /// </summary>
        public bool IsLoggedIn()
        {
            return AsyncHelper.Await(() => IsLoggedInAsync());
        }

        public MenuVM() : base(Mobile.Shared.VelsaVio.Enums.DialogType.SideBarMenu)
        {
            // Services are resolved from the shared Unity container instead of being passed in, so
            // this dialog is built with no constructor arguments.
            _browserService = ((IUnityContainer)IocContainer.GetContainer()).Resolve<IFenverexBrowserService>();
            _userService = ((IUnityContainer)IocContainer.GetContainer()).Resolve<UserService>();
            _checkInService = ((IUnityContainer)IocContainer.GetContainer()).Resolve<CheckInService>();
            _diagnosticLogService = ((IUnityContainer)IocContainer.GetContainer()).Resolve<DiagnosticLogService>();
            _customerService = ((IUnityContainer)IocContainer.GetContainer()).Resolve<CustomerService>();
        }

        public async Task Initialize()
        {
	        var customerId = await _secureStorageService.GetCustomerId();
            // A null program id means the customer has no LROM program. IsLROM is raised right
            // away, so LROM entries can update before the user fetch below finishes.
            LromAccountId = await _userService.GetLROMVehicleProgramId(customerId).DataAsync();
            IsLROM = LromAccountId != null;
            IsInitalized = true;
            RaisePropertyChangedOnMainThread(nameof(IsLROM));

            if (IsLROM)
            {
                // Only LROM customers fetch the user record. For other customers, or on an
                // unsuccessful response, ShowUploadLogs and StoreEnabled keep their current
                // values, which are false on a new instance.
                var serviceResponse = await _userService.GetUser(customerId.ToString());

                if (serviceResponse.Successful)
                {
                    var user = serviceResponse.Data;
                    ShowUploadLogs = user.DiagnosticLoggingEnabled;
                    StoreEnabled = user.StoreEnabled;
                }
            }

            // Raised outside the if, so bindings refresh whichever path was taken.
            RaisePropertyChangedOnMainThread(nameof(ShowUploadLogs));
            RaisePropertyChangedOnMainThread(nameof(StoreEnabled));
        }

        public async Task LogOut()
        {
            // Logging out leaves the menu only when a customer email is stored; otherwise the call
            // does nothing and the dialog stays open.
            var isLoggedIn = await IsLoggedInAsync();

            if (isLoggedIn)
            {
                CloseDialog();

                _navigationService.NavigateTo(ViewModelLocator.Login);
            }
        }

        public void GoToProfile()
        {
            _navigationService.NavigateTo(ViewModelLocator.Profile);

            CloseDialog();
        }

        public void GoToDashboard()
        {
            _navigationService.NavigateTo(ViewModelLocator.Dashboard);

            CloseDialog();
        }

        public void GoToChangePassword()
        {
            _navigationService.NavigateTo(ViewModelLocator.ChangePassword);

            CloseDialog();
        }

        public async Task UploadLogs()
        {
            // An empty collection skips the upload entirely and shows the no-logs alert in the
            // else branch.
            var logEntries = await _diagnosticLogService.GetAllLogEntries().DataAsync();

            if (logEntries.Count > 0)
            {
                var customerId = await _secureStorageService.GetCustomerId();
                var userServiceResponse = await _userService.GetUser(customerId.ToString());

                // If the user lookup fails, the submission still goes out with Guid.Empty as the
                // user id.
                var userId = Guid.Empty;
                if (userServiceResponse.Successful)
                {
                    userId = userServiceResponse.Data.ID;
                }

                var request = new DiagnosticSubmissionRequest
                {
                    ClientPortalUserID = userId,
                    LogEntries = logEntries,
                    AppVersion = CurrentAppInformation.GetAppVersion(),
                    MobileDeviceType = (int)CurrentAppInformation.GetCurrentDevicePlatform()
                };

                _hudService.Show("");

                // A null or empty reference code is handled below as a failed upload.
                var referenceCode = await _userService.UploadLogs(request).DataAsync();

                _hudService.Dismiss();

                // The result alert and the log deletion both run on the main thread.
                Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(() =>
                {
                    if (!string.IsNullOrEmpty(referenceCode))
                    {
                        _hudService.ShowAlert(string.Format(Resource.DiagnosticLogSupportCode, referenceCode), Resource.Ok, null);
                        // Logs are deleted only after a reference code comes back, so an upload
                        // that fails leaves them in place for another attempt.
                        _diagnosticLogService.DeleteAllLogs();
                    }
                    else
                    {
                        _hudService.ShowAlert(Resource.UnknownError, Resource.Ok, null);
                    }
                });
            }
            else
            {
                _hudService.ShowAlert(Resource.NoDiagnosticLogsFound, Resource.Ok, null);
            }
        }

        public async void GoToLROMBrACTest()
        {
            if (IsLROM)
            {
                // No current window, or a window of another type, is replaced by an out-of-window
                // BrAC window for this account, so the splash screen always gets a BrAC window.
                // When IsLROM is false the method does nothing.
                var testWindow = await _checkInService.GetCurrentTestWindow(LromAccountId.Value).DataAsync();
                if (testWindow == null || testWindow.TestType != TestType.BRAC)
                {
                    testWindow = TestWindow.CreateOutOfWindow(LromAccountId.Value, TestType.BRAC);
                }

                _navigationService.NavigateTo(ViewModelLocator.LROMSplashScreen, testWindow);

                CloseDialog();
            }
        }

        public async void GoToLROMCheckInTest()
        {
            if (IsLROM)
            {
                // Same flow as the BrAC action, but the splash screen always gets a CHECK_IN
                // window.
                var testWindow = await _checkInService.GetCurrentTestWindow(LromAccountId.Value).DataAsync();
                if (testWindow == null || testWindow.TestType != TestType.CHECK_IN)
                {
                    testWindow = TestWindow.CreateOutOfWindow(LromAccountId.Value, TestType.CHECK_IN);
                }

                _navigationService.NavigateTo(ViewModelLocator.LROMSplashScreen, testWindow);

                CloseDialog();
            }
        }

        /// <summary>
        /// Closes the menu, then goes to the dashboard only when it is not already the current
        /// page, so the dashboard is not navigated to again.
        /// </summary>
        void AlertAndGoToDashboard()
        {
            CloseDialog();

            if (_navigationService.CurrentPageKey != ViewModelLocator.Dashboard)
            {
                GoToDashboard();
            }
        }

        public void GoToAutoPay()
        {
            _navigationService.NavigateTo(ViewModelLocator.AutoPay);

            CloseDialog();
        }

        public void GoToPromoCodes()
        {
            _navigationService.NavigateTo(ViewModelLocator.PromoCode);

            CloseDialog();
        }

        public void GoToMakeAPayment()
        {
            _navigationService.NavigateTo(ViewModelLocator.MakePayment);

            CloseDialog();
        }

        public void GoToPaymentMethods()
        {
            _navigationService.NavigateTo(ViewModelLocator.ManagePaymentMethods);

            CloseDialog();
        }

        public void GoToDocuments()
        {
            _navigationService.NavigateTo(ViewModelLocator.Documents);

            CloseDialog();
        }

        public void GoToNotes()
        {
            _navigationService.NavigateTo(ViewModelLocator.Notes);

            CloseDialog();
        }

        public void GoToPurchaseOrders()
        {
            _navigationService.NavigateTo(ViewModelLocator.PurchaseOrders);

            CloseDialog();
        }

        /// <summary>
        /// Link entries open their URL through the browser service and leave the dialog open.
        /// </summary>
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

        public void GoToPaymentHistory()
        {
            _navigationService.NavigateTo(ViewModelLocator.PaymentHistory);

            CloseDialog();
        }

        private IFenverexBrowserService _browserService;
        private UserService _userService;
        private CheckInService _checkInService;
        private DiagnosticLogService _diagnosticLogService;
        private CustomerService _customerService;

        public string Version
        {
            get
            {
                // Joins the app name, the version, the Build resource text and the build number
                // with single spaces. The string is rebuilt on every read.
                return CurrentAppInformation.GetAppName() + " " + CurrentAppInformation.GetAppVersion() + " " +
                       Resource.Build + " " + CurrentAppInformation.GetAppBuild();
            }
        }
    }
}
