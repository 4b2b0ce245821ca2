/*
 * Acts as the domain-side gateway to the BARE repository for devices, consumption windows,
 * consumption, contamination and water events, and user event logging. Each public method maps its
 * domain request to a DTO with AutoMapper, calls the matching repository method with the inherited
 * auth header, and maps the returned DTO back into a domain model. Exceptions never escape; every
 * method catches them and returns a failed ServiceResponse or DataServiceResponse instead. Most
 * methods pass the repository's response code through without checking success first, but
 * GetAccountStatus stops on failure before touching the data. The window listing also drops
 * windows that are still open or whose times are inconsistent.
 */
using Domain.Models.BARE.ConsumptionWindows;
using Domain.Models.BARE;
using Infrastructure;
using Infrastructure.DTOs.BARE;
using Infrastructure.Enums.BARE;
using Infrastructure.Repositories;
using AutoMapper;
using VelsaVio.Interfaces;
using VelsaVio.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Mobile.Shared.Domain.Services;

namespace Domain.Services
{
    /// <summary>
    /// Service that allows users to manage and obtain information about BARE devices
    /// </summary>
    public class BareService : ServiceBase
    {
        #region Private Variables

        /// <summary>
        /// Every server call in this class goes through this repository, each one with the
        /// inherited authHeader.
        /// </summary>
        private BareRepository _bareRepository;
        /// <summary>
        /// Used only by LogUserEvent, to stamp each logged event with the device's current time
        /// zone id.
        /// </summary>
        private IFenverexDateTimeService _dateTimeService;
        private SecureStorageService _secureStorageService;

        #endregion

        #region Constructors

        /// <summary>
        /// Dependencies are injected and stored as given; none of them is called during
        /// construction.
        /// </summary>
        public BareService(BareRepository bareRepository,
            SecureStorageService secureStorageService,
            IFenverexDateTimeService dateTimeService)
        {
            _secureStorageService = secureStorageService;
            _bareRepository = bareRepository;
            _dateTimeService = dateTimeService;
        }

        #endregion

        /// <summary>
        /// Gets device information for the provided account
        /// </summary>
        /// <param name="accountId">the desired account identifier</param>
        /// <returns>an IotHub identifier</returns>
        public async Task<DataServiceResponse<string>> GetVehicleProgramBareDevice(Guid accountId)
        {
            try
            {
                // The repository result is wrapped without mapping, since the device identifier is
                // already a plain string.
                return new DataServiceResponse<string>(await _bareRepository.GetVehicleProgramBareDevice(accountId, authHeader));
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<string>(ex);
            }
        }

        /// <summary>
        /// Uploads BARE event logs to the server
        /// </summary>
        /// <param name="request">the desired event log parameters</param>
        /// <returns></returns>
        public async Task<DataServiceResponse<string>> UploadEventLog(EventLogCreateRequest request)
        {
            try
            {
                var requestDto = Mapper.Map<EventLogCreateRequestDto>(request);
                // Only the request is mapped; the repository's string result is wrapped as is.
                return new DataServiceResponse<string>(await _bareRepository.UploadEventLog(requestDto, authHeader));
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<string>(ex);
            }
        }

        /// <summary>
        /// Associates a device with an account
        /// </summary>
        /// <param name="request">the device and account to be associated</param>
        /// <returns></returns>
        public async Task<DataServiceResponse<BareDeviceConfiguration>> AssociateDevice(AssociateDeviceRequest request)
        {
            try
            {
                // The request maps to the same DTO type that SwapDevice uses; the two methods
                // differ only in the repository call they make.
                var requestDto = Mapper.Map<AssociateDeviceRequestDto>(request);
                var response = await _bareRepository.AssociateDevice(requestDto, authHeader);
                var deviceConfig = response.Data;

                // The configuration is mapped even if the call failed, so callers must check the
                // response code before trusting the configuration.
                var mappedConfig = Mapper.Map<BareDeviceConfiguration>(deviceConfig);

                return new DataServiceResponse<BareDeviceConfiguration>(response.ResponseCode, mappedConfig);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<BareDeviceConfiguration>(ex);
            }
        }


        /// <summary>
        /// Swap a device and an account.
        /// </summary>
        /// <param name="request">AssociateDeviceRequest containing information about new associated data</param>
        /// <returns>DataServiceResponse Containing success or failure statuses from the transfer</returns>
        public async Task<DataServiceResponse<BareDeviceConfiguration>> SwapDevice(AssociateDeviceRequest request)
        {
            try
            {
                // Swapping reuses the association DTO, so any field change to
                // AssociateDeviceRequest affects both association and swap.
                var requestDto = Mapper.Map<AssociateDeviceRequestDto>(request);
                var response = await _bareRepository.SwapDevice(requestDto, authHeader);
                var deviceConfig = response.Data;

                var mappedConfig = Mapper.Map<BareDeviceConfiguration>(deviceConfig);

                return new DataServiceResponse<BareDeviceConfiguration>(response.ResponseCode, mappedConfig);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<BareDeviceConfiguration>(ex);
            }
        }

        /// <summary>
        /// Updates the device level configuration.
        /// </summary>
        /// <returns>The device configuration.</returns>
        /// <param name="request">Request.</param>
        public async Task<ServiceResponse> DeviceConfiguration(DeviceConfigurationRequest request)
        {
            try
            {
                // Only the outcome code is returned; any configuration the server sends back is
                // not read here.
                var requestDto = Mapper.Map<DeviceConfigurationRequestDto>(request);

                var response = await _bareRepository.DeviceConfiguration(requestDto, authHeader);

                return new ServiceResponse(response.ResponseCode);
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        /// <summary>
        /// Creates a new consumption window on the server
        /// </summary>
        /// <returns>A consumption window object representing the window created by the server</returns>
        public async Task<DataServiceResponse<ConsumptionWindow>> StartConsumptionWindow(ConsumptionWindowCreateRequest request)
        {
            try
            {
                // The server creates the window and assigns its values, so callers should use the
                // returned window rather than their own request.
                var requestDto = Mapper.Map<ConsumptionWindowCreateRequestDto>(request);
                var response = await _bareRepository.StartConsumptionWindow(requestDto, authHeader);
                var windowDto = response.Data;

                var mappedWindow = Mapper.Map<ConsumptionWindow>(windowDto);

                return new DataServiceResponse<ConsumptionWindow>(response.ResponseCode, mappedWindow);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<ConsumptionWindow>(ex);
            }
        }

        /// <summary>
        /// Gets the most recent window for this account
        /// </summary>
        /// <returns>a ConsumptionWindow representing the latest window</returns>
        public async Task<DataServiceResponse<ConsumptionWindow>> GetCurrentConsumptionWindow(Guid accountId)
        {
            try
            {
                // No success check is made; a failed call still produces a response carrying the
                // repository's code and whatever Data mapped to.
                var response = await _bareRepository.GetCurrentConsumptionWindow(accountId, authHeader);
                ConsumptionWindowDto windowDto = response.Data;

                var mappedWindow = Mapper.Map<ConsumptionWindow>(windowDto);

                return new DataServiceResponse<ConsumptionWindow>(response.ResponseCode, mappedWindow);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<ConsumptionWindow>(ex);
            }
        }

        /// <summary>
        /// Gets the account status for a given account.
        /// </summary>
        /// <param name="accountId">The account identifier.</param>
        /// <returns>The current consumption window and user interaction status for the specified account.</returns>
        public async Task<DataServiceResponse<(ConsumptionWindow CurrentConsumptionWindow, UserInteractionStatus UserEventStatus)>> GetAccountStatus(Guid accountId)
        {
            try
            {
                var response = await _bareRepository.GetAccountStatus(accountId, authHeader);

                // Checked before Data is read because the next lines dereference Data's members; a
                // failure is rethrown as ServiceResponseException carrying the repository code,
                // and the catch wraps it.
                if (!response.Success)
                {
                    throw new ServiceResponseException(response.ResponseCode);
                }

                var accountStatus = response.Data;

                // Only the window is mapped to a domain type; the interaction status is already
                // the type the caller receives and is passed through.
                var mappedWindow = Mapper.Map<ConsumptionWindow>(accountStatus.CurrentConsumptionWindow);
                UserInteractionStatus status = accountStatus.UserInteractionStatus;

                return new DataServiceResponse<(ConsumptionWindow, UserInteractionStatus)>(
                    response.ResponseCode,
                    (mappedWindow, status));
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<(ConsumptionWindow, UserInteractionStatus)>(ex);
            }
        }

        /// <summary>
        /// Gets all consumption windows for a given account
        /// </summary>
        /// <param name="accountId">The desired account ID</param>
        /// <returns>A list of ConsumptionWindow objects</returns>
        public async Task<DataServiceResponse<IList<ConsumptionWindow>>> GetAllConsumptionWindowsByAccountId(Guid accountId)
        {
            try
            {
                // ConfigureAwait(false) lets the rest of this method continue off the caller's
                // synchronization context, so nothing after this await should assume a UI thread.
                var response = await _bareRepository.GetAllConsumptionWindowsByAccountId(accountId, authHeader).ConfigureAwait(false);
                var loRawWindowDto = response.Data;

                // Drops null entries, windows with no stop time (still open), and windows that
                // stop before they start; a window starting at 10:00 and stopping at 09:59 is
                // removed, while one stopping exactly at 10:00 is kept.
                var data = loRawWindowDto?
                    .Where(window => window != null && window.StopTimestamp.HasValue && window.StopTimestamp.Value >= window.StartTimestamp);

                // The Where is lazy, so the filter actually runs while the mapper enumerates data;
                // a null Data leaves data null through the null-conditional.
                var mappedWindows = Mapper.Map<IList<ConsumptionWindow>>(data);

                return new DataServiceResponse<IList<ConsumptionWindow>>(response.ResponseCode, mappedWindows);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<IList<ConsumptionWindow>>(ex);
            }
        }

        /// <summary>
        /// Closes out a ConsumptionWindow on the server
        /// </summary>
        /// <param name="request">The request describing the ConsumptionWindow to end</param>
        /// <returns>A ServiceResponse representing the success/failure of the operation</returns>
        public async Task<ServiceResponse> EndConsumptionWindow(ConsumptionWindowEndRequest request)
        {
            try
            {
                // The end request maps to the update DTO type, so ending a window is sent to the
                // server as an update of that window.
                var requestDto = Mapper.Map<ConsumptionWindowUpdateRequestDto>(request);

                var response = await _bareRepository.EndConsumptionWindow(requestDto, authHeader);
                
                return new ServiceResponse(response.ResponseCode);
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }          
        }

        /// <summary>
        /// Adds a newly minted ConsumptionEvent to a ConsumptionWindow
        /// </summary>
        /// <param name="request">The request describing the event to add</param>
        /// <returns>A DataServiceResponse containing the created ConsumptionEvent</returns>
        public async Task<DataServiceResponse<ConsumptionEvent>> AddConsumptionEventToSession(ConsumptionEventCreateRequest request)
        {
            try
            {
                var requestDto = Mapper.Map<ConsumptionEventCreateRequestDto>(request);
                var response = await _bareRepository.AddConsumptionEventToSession(requestDto, authHeader);
                var consumptionEventDto = response.Data;

                var mappedEvent = Mapper.Map<ConsumptionEvent>(consumptionEventDto);

                return new DataServiceResponse<ConsumptionEvent>(response.ResponseCode, mappedEvent);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<ConsumptionEvent>(ex);
            }
        }

        /// <summary>
        /// Logs any UserEvents that should be recorded
        /// </summary>
        /// <param name="vehicleProgramId">The desired vehicle program ID</param>
        /// <param name="status">An enumerable representing the status to post</param>
        /// <returns>A ServiceResponse representing the success/failure of the operation</returns>
        public async Task<ServiceResponse> LogUserEvent(Guid vehicleProgramId, UserEvent status)
        {
            try
            {
                // Built by hand rather than through Mapper, because the time zone comes from the
                // date-time service at the moment of the call, not from the caller.
                var requestDto = new LogUserEventRequestDto()
                {
                    VehicleProgramId = vehicleProgramId,
                    UserEventType = status,
                    TimeZone = _dateTimeService.GetCurrentTimeZoneId()
                };

                var response = await _bareRepository.LogUserEvent(requestDto, authHeader);
                
                return new ServiceResponse(response.ResponseCode);
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        /// <summary>
        /// Same map, call, map-back shape as AddConsumptionEventToSession; the result carries the
        /// repository's code without a success check.
        /// </summary>
        public async Task<DataServiceResponse<ContaminationEvent>> AddContaminationEvent(ContaminationEventCreateRequest request)
        {
            try
            {
                var requestDto = Mapper.Map<ContaminationEventCreateRequestDto>(request);
                var response = await _bareRepository.AddContaminationEvent(requestDto, authHeader);
                var contaminationEventDto = response.Data;

                var mappedAlarm = Mapper.Map<ContaminationEvent>(contaminationEventDto);
                return new DataServiceResponse<ContaminationEvent>(response.ResponseCode, mappedAlarm);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<ContaminationEvent>(ex);
            }
        }

        /// <summary>
        /// Mirrors AddContaminationEvent for water events, mapping the creation request to its DTO
        /// and the returned DTO back to a WaterEvent.
        /// </summary>
        public async Task<DataServiceResponse<WaterEvent>> AddWaterEvent(WaterEventCreationRequest request)
        {
            try
            {
                var requestDto = Mapper.Map<WaterEventCreationRequestDto>(request);
                var response = await _bareRepository.AddWaterEvent(requestDto, authHeader);
                var waterEventDto = response.Data;

                var mappedAlarm = Mapper.Map<WaterEvent>(waterEventDto);
                return new DataServiceResponse<WaterEvent>(response.ResponseCode, mappedAlarm);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<WaterEvent>(ex);
            }
        }

        public async Task<DataServiceResponse<IList<ContaminationEvent>>> GetContaminationEvents(Guid accountId)
        {
            try
            {
                // Continues off the caller's context like the window listing, but with no
                // filtering; every returned event is mapped as received.
                var response = await _bareRepository.GetContaminationEvents(accountId, authHeader).ConfigureAwait(false);
                var contaminationEvents = response.Data;

                var mappedEvents = Mapper.Map<IList<ContaminationEvent>>(contaminationEvents);
                return new DataServiceResponse<IList<ContaminationEvent>>(response.ResponseCode, mappedEvents);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<IList<ContaminationEvent>>(ex);
            }
        }

        public async Task<DataServiceResponse<IList<WaterEvent>>> GetWaterEvents(Guid accountId)
        {
            try
            {
                // Same as GetContaminationEvents for water events: the full list is mapped and
                // paired with the repository's response code.
                var response = await _bareRepository.GetWaterEvents(accountId, authHeader).ConfigureAwait(false);
                var waterEvents = response.Data;

                var mappedEvents = Mapper.Map<IList<WaterEvent>>(waterEvents);
                return new DataServiceResponse<IList<WaterEvent>>(response.ResponseCode, mappedEvents);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<IList<WaterEvent>>(ex);
            }
        }
    }
}
