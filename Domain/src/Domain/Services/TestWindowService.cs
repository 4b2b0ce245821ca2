/*
 * Decides whether to prompt the user about a current test window and navigates on the user's
 * answer. CheckForTestWindowAndAlert reads the customer's program id, fetches the current test
 * window and stores it through UpdateCache as a CurrentTestWindowRealmObject. It then uses flags
 * kept on that stored object so the recharge and payment alerts are not repeated. Alerts are shown
 * on the main thread, and navigation runs only from an alert's Ok callback.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Domain.Interfaces;
using Domain.Models;
using Domain.Models.LROM;
using Domain.Services.Interfaces;
using Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using Unity;

namespace Domain.Services
{
    public class TestWindowService : ITestWindowService
    {
        #region Dependencies

        VelsaVio.Services.SecureStorageService _secureStorageService;
        VelsaVio.Interfaces.IFenverexDeviceService _deviceService;
        UserService _userService;
        CheckInService _checkInService;
        IFenverexHudService _hud;
        IRealmService _realmService;
        IFenverexNavigationService _navigation;


        public TestWindowService()
        {
            _secureStorageService = IocContainer.GetContainer().Resolve<VelsaVio.Services.SecureStorageService>();
            _deviceService = IocContainer.GetContainer().Resolve<VelsaVio.Interfaces.IFenverexDeviceService>();
            _userService = IocContainer.GetContainer().Resolve<UserService>();
            _checkInService = IocContainer.GetContainer().Resolve<CheckInService>();
            _hud = IocContainer.GetContainer().Resolve<IFenverexHudService>();
            _realmService = IocContainer.GetContainer().Resolve<IRealmService>();
            _navigation = IocContainer.GetContainer().Resolve<IFenverexNavigationService>();
        }

        #endregion

        #region Variables

        /// <summary>
        /// Pages of the test flow; while one of these is current, IsTakingTest makes the check skip
        /// all alerts.
        /// </summary>
        List<ViewModelLocator> lromTestScreens = new List<ViewModelLocator>()
          {
                  ViewModelLocator.LROMSplashScreen,
                  ViewModelLocator.LROMTestInstructions,
                  ViewModelLocator.LROMPermissions,
                  ViewModelLocator.LROMCheckInInstructions,
                  ViewModelLocator.LROMBluetoothConnect,
                  ViewModelLocator.LROMCheckIn,
                  ViewModelLocator.LROMCheckInComplete
          };
        #endregion

        #region API

        /// <summary>
        /// Checks the cached recent test window and premium status, alerts user if applicable and navigates to Test Instructions menu
        /// </summary>
        public async Task<ServiceResponse> CheckForTestWindowAndAlert()
        {
            try
            {


                // Checked first so no alert interrupts a user who is already in the test flow.
                if (await IsTakingTest())
                    return new ServiceResponse();

                //Have new app version available?
                var forceUpdateVM = IocContainer.GetContainer().Resolve<ForceUpdateVM>();
                // A required app update takes precedence, so no test alerts are shown.
                if (forceUpdateVM.UpdateRequired)
                {
                    return new ServiceResponse();
                }

                //Get user and device data
                var customerId = await _secureStorageService.GetCustomerId();
                Guid? lromVehicleProgramId = await _userService.GetLROMVehicleProgramId(customerId).DataAsync();

                //Get test window for new window
                if (lromVehicleProgramId != null)
                {
                    // The result is cached next, before any flag is read, so the flags checked
                    // below belong to this window; a failure inside UpdateCache is returned by it
                    // and ignored here.
                    var testWindow = await _checkInService.GetCurrentTestWindow(lromVehicleProgramId.Value).DataOrThrowAsync();

                    //Update cached version
                    UpdateCache(testWindow);


                    // A null window leaves the cache emptied by UpdateCache and shows no alert.
                    if (testWindow != null)
                    {
                        //ALERT TO RECHARGE
                        if (DidAlertToRechargeDevice)
                            return new ServiceResponse();

                        //ALERT TO PAYMENT
                        if (testWindow.IsInPaidLockout)
                        {
                            // The flag is set only inside the Ok callback, so the payment alert
                            // repeats on later checks until the user taps Ok.
                            if (DidAlertToMakePayment)
                                return new ServiceResponse(); //already did this alert, exit
                            MainThread.BeginInvokeOnMainThread(() =>
                            {
                                _hud.ShowAlert(Resource.LROMAccountPastPaidLockoutGracePeriod, Resource.Ok, () =>
                                {
                                    DidAlertToMakePayment = true;
                                    _navigation.NavigateTo(ViewModelLocator.MakePayment, lromVehicleProgramId);
                                });
                            });
                            // Returning here means a locked-out user never also gets the take-test
                            // alert in the same check.
                            return new ServiceResponse();
                        }

                        //ALERT TO TEST
                        MainThread.BeginInvokeOnMainThread(() =>
                        {
                            // This alert has no stored flag, so it is shown on every check while a
                            // window is current and no earlier rule returned.
                            _hud.ShowAlert(Resource.TimeToTakeTest, Resource.Ok, () =>
                            {
                                _navigation.NavigateTo(ViewModelLocator.LROMTestInstructions, testWindow);
                            });
                        });
                    }
                }

                return new ServiceResponse();
            }
            catch (Exception ex)
            {
                // Any exception is returned in the response instead of thrown, so callers must
                // inspect it.
                return new ServiceResponse(ex);
            }
        }
        #endregion

        #region Cache

        /// <summary>
        /// Stored on the cached window, so it goes away when UpdateCache replaces that window; with
        /// no cache the getter reads false and the setter does nothing.
        /// </summary>
        public bool DidAlertToRechargeDevice
        {
            get
            {
                var cache = _realmService.GetFirstOrDefault<CurrentTestWindowRealmObject>().Data;
                if (cache == null)
                    return false;
                return cache.DidAlertToRechargeDevice;
            }
            set
            {
                var cache = _realmService.GetFirstOrDefault<CurrentTestWindowRealmObject>().Data;
                if (cache == null)
                    return;
                // Realm requires changes to a managed object to run inside a write transaction,
                // hence the Write wrapper.
                _realmService.Write(() =>
                {
                    cache.DidAlertToRechargeDevice = value;
                });
            }
        }
        /// <summary>
        /// Unlike the recharge flag, a missing cache throws InvalidOperationException here, which
        /// CheckForTestWindowAndAlert turns into an error response.
        /// </summary>
        bool DidAlertToMakePayment
        {
            get
            {
                var cache = _realmService.GetFirstOrDefault<CurrentTestWindowRealmObject>().Data ?? throw new InvalidOperationException("no current test window");
                return cache.DidAlertToMakePayment;
            }
            set
            {
                var cache = _realmService.GetFirstOrDefault<CurrentTestWindowRealmObject>().Data ?? throw new InvalidOperationException("no current test window");
                _realmService.Write(() =>
                {
                    cache.DidAlertToMakePayment = value;
                });
            }
        }
        /// <summary>
        /// Checks whether the current page is one of the test screens
        /// </summary>
        async Task<bool> IsTakingTest()
        {
            var currentPageLocator = await _navigation.CurrentPageKeyAsync();
            return lromTestScreens.Contains(currentPageLocator);
        }
        ServiceResponse UpdateCache(TestWindow newTestWindow)
        {
            try
            {
                //delete old cache
                var oldTestWindow = _realmService.GetFirstOrDefault<CurrentTestWindowRealmObject>().Data;
                // The cache is cleared when no window is current or when the stored PendingTestId
                // differs from the new one. For example, stored id A and new id B delete A and
                // store B, while matching ids keep the old object, so its alert flags persist.
                if (newTestWindow == null || (oldTestWindow != null && oldTestWindow.PendingTestId != newTestWindow.PendingTestId.Value))
                {
                    _realmService.DeleteAll<CurrentTestWindowRealmObject>();
                    oldTestWindow = null;
                }

                //Add the new one if no cache exists
                if (newTestWindow != null && oldTestWindow == null)
                {
                    var newestRecentUsage = new CurrentTestWindowRealmObject(newTestWindow);
                    _realmService.Add(newestRecentUsage);
                }

                return new ServiceResponse();
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }
        #endregion
    }
}
