/*
 * Assembles a customer's dashboard and account summaries from the dashboard repository, then adds
 * per-account data from the other injected services: LROM test windows, IID Bluetooth module
 * serials, onboarding completion and payment button state. GetAccountSummaryByCustomer and
 * GetDashboardInfo answer from the Realm cache when an entry exists and refresh from the server in
 * the background, passing the fresh result to an optional callback. Without a cached entry they
 * await the server instead. A successful refresh is written back to the cache before the callback
 * runs. The payment and active-account queries call InvalidateAccountSummaryCache first, clearing
 * the cached list before they fetch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using Domain.Models;
using Infrastructure;
using Infrastructure.DTOs;
using Infrastructure.Enums;
using Infrastructure.Network;
using Infrastructure.Repositories;
using Mobile.Shared.Domain.Services;

namespace Domain.Services
{
    /// <summary>
    /// Repository calls use the inherited authHeader. The private fields are set only in the
    /// constructor and are never reassigned in this class.
    /// </summary>
    public class DashboardService : ServiceBase
    {
        DashboardRepository _dashboardRepository;
        OnboardingService _onboardingService;
        UserService _userService;
        CheckInService _checkInService;

        DeviceService _ssiDeviceService;
        public DashboardService(DashboardRepository dashboardRepository,
            OnboardingService onboardingService,
            UserService userService,
            CheckInService checkInService,
            DeviceService ssiDeviceService)
        {
            _dashboardRepository = dashboardRepository;
            _onboardingService = onboardingService;
            _userService = userService;
            _checkInService = checkInService;
            _ssiDeviceService = ssiDeviceService;
        }

        IEnumerable<AccountSummary> GetRealmAccountSummaries(string customerId)
        {
            return RealmService.GetFirstOrDefault<AccountSummary[]>(customerId, null).Data;
        }

        void SetRealmAccountSummaries(string customerId, IEnumerable<AccountSummary> summaries)
        {
            RealmService.Add(summaries, customerId, true);
        }

        void SetRealmDashboardInfo(string customerId, Dashboard dashboard)
        {
            RealmService.Add(dashboard, customerId, true);
        }

        /// <summary>
        /// Returns cached summaries at once only when onlyActive is true and a cached list exists;
        /// the refresh then runs unawaited, and its outcome reaches the caller only through
        /// updateSummaries. Otherwise the server call is awaited, and updateSummaries also receives
        /// the list before this returns. Errors come back as an exception response rather than
        /// being thrown.
        /// </summary>
        public async Task<DataServiceResponse<IEnumerable<AccountSummary>>> GetAccountSummaryByCustomer(Guid customerId, bool onlyActive = true, Action<IEnumerable<AccountSummary>> updateSummaries = null)
        {
            try
            {
                var renSummaries = GetRealmAccountSummaries(customerId.ToString());
                // The cache is keyed by the customer id only, so it holds only active-only lists;
                // calls that include inactive accounts always go to the server.
                if (onlyActive && renSummaries != null)
                {
                    // The refresh task is not awaited. FetchAccountSummaries catches its own
                    // exceptions, so a failed refresh never surfaces here and leaves both the
                    // cache and the callback untouched.
                    var ignore = FetchAccountSummaries();
                    return new DataServiceResponse<IEnumerable<AccountSummary>>(ApiExceptionCode.Success, renSummaries);
                }

                return await FetchAccountSummaries();
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<IEnumerable<AccountSummary>>(ex);
            }

            // This local function captures customerId, onlyActive and updateSummaries, so the
            // background path and the awaited path send the same request with the same flags.
            async Task<DataServiceResponse<IEnumerable<AccountSummary>>> FetchAccountSummaries()
            {
                try
                {
                    var response = await _dashboardRepository.GetAccountSummaries(customerId, onlyActive, authHeader, new NetworkRequestSettings
                    {
                        AllowRetries = true,
                        ErrorFlow = NetworkRequestErrorFlow.HandleAndWrap,
                        ErrorMessage = Resource.ErrorGettingAccountSummaries
                    });

                    if (!response.Success)
                    {
                        // A failed request keeps the server's response code but carries no data.
                        // The cache stays as it was, and updateSummaries is not called.
                        return new DataServiceResponse<IEnumerable<AccountSummary>>(response.ResponseCode, null);
                    }

                    var dtoSummaries = response.Data;
                    // The DTOs are mapped concurrently, and Task.WhenAll returns results in input
                    // order, so the list keeps the server's order. If any single mapping throws,
                    // WhenAll faults and the whole fetch returns the exception response instead of
                    // a partial list.
                    var summaries = await Task.WhenAll(dtoSummaries.Select(dto => MapAccountSummaryDto(dto)));
                    // A refreshed active-only list replaces the cached one before the callback runs,
                    // so a callback that reads the cache sees the new data.
                    if (onlyActive)
                        SetRealmAccountSummaries(customerId.ToString(), summaries);
                    updateSummaries?.Invoke(summaries);
                    return new DataServiceResponse<IEnumerable<AccountSummary>>(response.ResponseCode, summaries);
                }
                catch (Exception ex)
                {
                    return new DataServiceResponse<IEnumerable<AccountSummary>>(ex);
                }
            }
        }

        /// <summary>
        /// Maps a DTO to an AccountSummary and fills in the fields that come from other services:
        /// the LROM test window, the IID Bluetooth serial, onboarding completion and the payment
        /// button state.
        /// </summary>
        private async Task<AccountSummary> MapAccountSummaryDto(AccountSummaryDto dto) {
            var _as = Mapper.Map<AccountSummary>(dto);

            // The LROM check reads the DTO's device type while the IID check below reads the
            // mapped one; both rely on the mapping copying DeviceType unchanged.
            if (dto.DeviceType == DeviceType.LROM) {
                // A null window, meaning no test config, ShowNextTest off or no scheduled window,
                // leaves all three test window fields null.
                var window = (await GetNextTestWindow(dto.AccountId).DataAsync());
                _as.NextTestWindow = window?.WindowStart;
                _as.NextTestDate = window?.WindowStart;
                _as.NextTestWindowType = window?.WindowType;
            }

            if (_as.DeviceType == DeviceType.IID)
            {
                var uaResponse = await _ssiDeviceService.GetAllUnitAssociations(_as.AccountId);
                // Takes the first association whose unit is Bluetooth; if there is none, the
                // serial stays null. ToList throws when Data is null, which fails this account's
                // mapping.
                var bleUnitAssociation = uaResponse.Data.ToList().Where(ua => ua.Unit.UnitType == UnitType.Bluetooth).FirstOrDefault();
                _as.BluetoothModuleSerialNumber = bleUnitAssociation?.Unit.SerialNumber;
            }


            // Inactive accounts count as onboarding-complete without a call to the onboarding
            // service; only active accounts make the extra call.
            _as.AccountOnboardingIsComplete = _as.Active ?
                (await IsCompleteAccountOnboardingButtonHidden(dto.AccountId.ToString(),
                dto.AccountType)) : true;
            _as.HideMakePaymentButton = !_as.CanMakePayment;
            _as.PaymentButtonText = GetPaymentButtonText(dto.DeviceType, _as.Installed).Data;
            return _as;
        }
        /// <summary>
        /// Also clears the customer's LROM vehicle program id cache. That call's result is
        /// discarded, so the returned response reflects only the account summary deletion.
        /// </summary>
        public ServiceResponse InvalidateAccountSummaryCache(Guid customerId) {
            try {
                //Invalidates account summaries and any LROM vehicle program ids since we likely have an new vehicle program
                InvalidateLROMVehicleProgramIdCache(customerId);
                return RealmService.DeleteAll<AccountSummary[]>(customerId.ToString());
            } catch (Exception e) {
                return new ServiceResponse(e);
            }
        }
        
        public ServiceResponse InvalidateLROMVehicleProgramIdCache(Guid customerId) {
            try {
                // The key is the literal prefix, a pipe, then the Guid in its default 36-character
                // hyphenated form. Only entries stored under exactly this text are deleted.
                string path = "GetLROMVehicleProgramId" + "|" + customerId.ToString();
                return RealmService.DeleteAll<string>(path);
            } catch(Exception e) {
                return new ServiceResponse(e);
            }
        }

        public ServiceResponse InvalidateDashboardInfo(Guid customerId) {
            try {
                return RealmService.DeleteAll<Dashboard>(customerId.ToString());
            }
            catch (Exception e) {
                return new ServiceResponse(e);
            }
        }

        /// <summary>
        /// DCM gets MakePayment. LROM gets MakeAPayment once installed and ActivateLromAccount
        /// before that. Every other device type gets MakeAPayment. The result is always Success, so
        /// callers may read Data or DataOrThrow alike.
        /// </summary>
        public DataServiceResponse<string> GetPaymentButtonText(DeviceType deviceType, bool isInstalled)
        {
            string value = string.Empty;
            switch (deviceType)
            {
                case DeviceType.DCM:
                    value = Resource.MakePayment;
                    break;
                case DeviceType.LROM:
                    value = isInstalled ? Resource.MakeAPayment : Resource.ActivateLromAccount;
                    break;
                default:
                    value = Resource.MakeAPayment;
                    break;
            }
            return new DataServiceResponse<string>(ApiExceptionCode.Success, value);
        }

        /// <summary>
        /// Returns success with null data when the LROM test config is missing, its ShowNextTest
        /// flag is off, or the check-in service has no next window. Only an exception yields an
        /// error response.
        /// </summary>
        private async Task<DataServiceResponse<(DateTime WindowStart, TestWindowType WindowType)?>> GetNextTestWindow(Guid vehicleProgramId) {
            try {
                var checkSetting = await _userService.GetLROMTestConfig(vehicleProgramId).DataAsync();
                if(checkSetting != null) {
                    if (checkSetting.ShowNextTest) {
                        var checkinwindow = await _checkInService.GetNextTestWindow(vehicleProgramId).DataAsync();
                        if (checkinwindow != null) {
                            return new DataServiceResponse<(DateTime WindowStart, TestWindowType WindowType)?>(ApiExceptionCode.Success, (checkinwindow.WindowStart, checkinwindow.WindowType));
                        }
                    }
                }
                return new DataServiceResponse<(DateTime WindowStart, TestWindowType WindowType)?>(ApiExceptionCode.Success);
            } catch (Exception e) {
                return new DataServiceResponse<(DateTime WindowStart, TestWindowType WindowType)?>(e);
            }
        }

        /// <summary>
        /// Clears the cached list, fetches, then keeps only accounts that CanMakePayment. With the
        /// default onlyActive false, inactive accounts are included and the fetched list is not
        /// written to the cache. DataOrThrow turns a failed fetch into an exception, which becomes
        /// the error response.
        /// </summary>
        public async Task<DataServiceResponse<List<AccountSummary>>> GetPaymentAccountSummaryByCustomer(Guid customerId, bool onlyActive = false)
        {
            try
            {
                InvalidateAccountSummaryCache(customerId);
                var summaries = (await GetAccountSummaryByCustomer(customerId, onlyActive)).DataOrThrow;
                var paymentSummaries = summaries.Where(a => a.CanMakePayment).ToList();
                return new DataServiceResponse<List<AccountSummary>>(ApiExceptionCode.Success, paymentSummaries);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<List<AccountSummary>>(ex);
            }
        }

        /// <summary>
        /// The same invalidate-then-fetch flow, limited to active accounts. Because onlyActive is
        /// true, the fetch writes the fresh list back to the cache.
        /// </summary>
        public async Task<DataServiceResponse<List<AccountSummary>>> GetActiveAccountSummaryByCustomer(Guid customerId)
        {
            try
            {
                InvalidateAccountSummaryCache(customerId);
                var summaries = (await GetAccountSummaryByCustomer(customerId, true)).DataOrThrow;
                var activeSummaries = summaries.ToList();
                return new DataServiceResponse<List<AccountSummary>>(ApiExceptionCode.Success, activeSummaries);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<List<AccountSummary>>(ex);
            }
        }

        /// <summary>
        /// Always completes at once with an empty successful list and never calls
        /// updateEventSummaries.
        /// </summary>
        [Obsolete]
        public Task<DataServiceResponse<IEnumerable<EventSummary>>> GetEventSummaryByCustomer(Guid customerId, DateTime from, DateTime to, Action<IEnumerable<EventSummary>> updateEventSummaries = null)
        {
            return Task.FromResult<DataServiceResponse<IEnumerable<EventSummary>>>(new DataServiceResponse<IEnumerable<EventSummary>>(ApiExceptionCode.Success, Enumerable.Empty<EventSummary>()));
        }


        /// <summary>
        /// Returns false when the onboarding service gives no status data, even for RRD accounts,
        /// because the null check comes first.
        /// </summary>
        private async Task<bool> IsCompleteAccountOnboardingButtonHidden(
            string vehicleProgramId, AccountType type)
        {
            var onboardingResponse = await _onboardingService
                .GetAccountOnboardingStatus(new Guid(vehicleProgramId));
            var check = onboardingResponse.Data;
            if (check == null) return false;

            // && binds tighter than ||, so this reads as: RRD, or ((installed, or all five steps
            // done) and the call succeeded). Example: a non-RRD account with HasInstalled false,
            // all other steps done but VideoViewingComplete false, yields false. Setting
            // VideoViewingComplete true, with Successful true, yields true.
            return type == AccountType.RRD ||
            (check.HasInstalled || (check.ScheduleAppointmentComplete && check.DocumentsUploadComplete &&
                                    check.VideoViewingComplete && check.CustomerDetailsComplete
                                    && check.UnitAssociationComplete)) &&
                   onboardingResponse.Successful;
        }
        /// <summary>
        /// Uses the same cache-first pattern as the account summaries, keyed by customer id alone.
        /// The cache read is outside any try block, so an exception there reaches the caller.
        /// Everything inside FetchDashboardInfo is returned as an exception response instead.
        /// </summary>
        public async Task<DataServiceResponse<Dashboard>> GetDashboardInfo(Guid customerId, Action<Dashboard> onUpdated = null)
        {
            var realmDashboardInfo = RealmService.GetFirstOrDefault<Dashboard>(customerId.ToString()).Data;
            
            if (realmDashboardInfo != null)
            {
                // The refresh is not awaited; its result reaches the caller only through
                // onUpdated, and its failures are caught inside FetchDashboardInfo.
                var ignore = FetchDashboardInfo();
                return new DataServiceResponse<Dashboard>(ApiExceptionCode.Success, realmDashboardInfo);
            }

            return await FetchDashboardInfo();

            async Task<DataServiceResponse<Dashboard>> FetchDashboardInfo()
            {
                try
                {
                    var responseForDashboard = await _dashboardRepository.GetDashboardInfo(customerId, authHeader,
                            new NetworkRequestSettings
                            {
                                AllowRetries = true,
                                ErrorFlow = NetworkRequestErrorFlow.HandleAndWrap,
                                ErrorMessage = Resource.ErrorOccurredContactCustomerService
                            });

                    if (!responseForDashboard.Success)
                    {
                        return new DataServiceResponse<Dashboard>(responseForDashboard.ResponseCode, null);
                    }

                    var dashboardDto2 = responseForDashboard.Data;
                    var dashboard2 = Mapper.Map<Dashboard>(dashboardDto2);
                    // Items are enriched one after another, each awaiting its service calls,
                    // unlike the concurrent mapping of account summaries. The steps mirror
                    // MapAccountSummaryDto.
                    foreach (AccountSummary item in dashboard2.AccountSummaries)
                    {
                       
                        if (item.DeviceType == DeviceType.LROM) {
                            var window = await GetNextTestWindow(item.AccountId).DataAsync();
                            item.NextTestWindow = window?.WindowStart;
                            item.NextTestDate = window?.WindowStart;
                            item.NextTestWindowType = window?.WindowType;
                        }

                        if (item.DeviceType == DeviceType.IID)
                        {
                            var uaResponse = await _ssiDeviceService.GetAllUnitAssociations(item.AccountId);
                            var bleUnitAssociation = uaResponse.Data.ToList().Where(ua => ua.Unit.UnitType == UnitType.Bluetooth).FirstOrDefault();
                            item.BluetoothModuleSerialNumber = bleUnitAssociation?.Unit.SerialNumber;
                        }
                        
                        item.AccountOnboardingIsComplete = item.Active ?
                            (await IsCompleteAccountOnboardingButtonHidden(item.AccountId.ToString(),
                            item.AccountType)) : true;
                        item.HideMakePaymentButton = !item.CanMakePayment;
                        item.PaymentButtonText = GetPaymentButtonText(item.DeviceType, item.Installed).DataOrThrow;

                        if (item.AccountEvents != null)
                            item.FailResults = item.AccountEvents.Events.ToDictionary(e => e.Name, e => e.Count);
                    }

                    // The fully enriched dashboard replaces the cached one before onUpdated runs,
                    // so the next call can return it directly.
                    SetRealmDashboardInfo(customerId.ToString(), dashboard2);
                    onUpdated?.Invoke(dashboard2);
                    return new DataServiceResponse<Dashboard>(responseForDashboard.ResponseCode, dashboard2);
                }
                catch (Exception ex)
                {
                    return new DataServiceResponse<Dashboard>(ex);
                }
            }
        }
    }
}
