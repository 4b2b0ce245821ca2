/*
 * Wraps the client portal endpoints found under the configured BareController path: device
 * association and swap, device configuration, event-log upload, consumption windows and events,
 * contamination and water events, account status and user events. Every method runs the same steps
 * on an INetworkSession resolved from the Unity container. It adds an authorization header built
 * from RepositoryBase.clientPortal plus the caller's authHeader, sets the HTTP verb, builds the
 * URL from _appConfig, then calls getData with the expected response type. GET calls pass null as
 * the body, while POST and PUT calls pass their request DTO. The class keeps no fields, and each
 * method returns the BaseResponse from getData unchanged.
 */
using Infrastructure.DTOs;
using Infrastructure.DTOs.BARE;
using Infrastructure.Network;
using Mobile.Shared.VelsaVio.IoC;
using Newtonsoft.Json;
using Shared.Infrastructure.Repositories;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Unity;

namespace Infrastructure.Repositories
{
    /// <summary>
    /// The class declares no state of its own. The _appConfig values and the authorization and
    /// clientPortal values all come from RepositoryBase.
    /// </summary>
    public class BareRepository : RepositoryBase
    {
        /// <summary>
        /// Sends the request DTO twice: once as the POST body, and once through its accountId,
        /// deviceSerialNumber and timeZone fields in the query string. The reply is read as a
        /// BareDeviceConfigurationDto.
        /// </summary>
        public async Task<BaseResponse<BareDeviceConfigurationDto>> AssociateDevice(AssociateDeviceRequestDto dto, string authHeader)
        {
            // A session is resolved on every call. Its header and verb must both be set before
            // getData is called, because getData is the step that uses them.
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            // The header value joins the clientPortal prefix and authHeader with no separator. Any
            // space between the scheme and the token must therefore already be part of one of the
            // two strings.
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            session.setMethod(NetworkingMethod.POST);
            // The format puts the base URL and the controller side by side with no slash between
            // them, so the configuration values must supply any separator. A null field is written
            // as an empty string, so a null dto.timeZone ends the URL with "&timeZone=".
            var url = string.Format("{0}{1}/UnitAssociations?accountId={2}&deviceSerialNumber={3}&timeZone={4}",
                                    _appConfig.ClientPortalEnvironmentURL, _appConfig.BareController, dto.accountId, dto.deviceSerialNumber, dto.timeZone);
            // This await has no ConfigureAwait(false), so the method resumes on the caller's
            // captured context, unlike the GET methods below.
            return await session.getData<BareDeviceConfigurationDto>(new Uri(url), dto, null);
        }

        /// <summary>
        /// Uses the same URL and body as AssociateDevice but sends a PUT. The method is not async
        /// and returns getData's task directly. An exception thrown while resolving the session or
        /// building the Uri, such as a UriFormatException, therefore reaches the caller at once
        /// instead of through the returned task.
        /// </summary>
        public Task<BaseResponse<BareDeviceConfigurationDto>> SwapDevice(AssociateDeviceRequestDto dto, string authHeader)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            session.setMethod(NetworkingMethod.PUT);
            var url = string.Format("{0}{1}/UnitAssociations?accountId={2}&deviceSerialNumber={3}&timeZone={4}",
                                    _appConfig.ClientPortalEnvironmentURL, _appConfig.BareController, dto.accountId, dto.deviceSerialNumber, dto.timeZone);
            return session.getData<BareDeviceConfigurationDto>(new Uri(url), dto, null);
        }

        /// <summary>
        /// Interpolation writes the Guid in its default hyphenated form, for example
        /// "accountId=3f2504e0-4f89-11d3-9a0c-0305e82c3301". Although the action is
        /// GetAllUnitAssociations, the reply is typed as a single UnitAssociationDto.
        /// </summary>
        public async Task<BaseResponse<UnitAssociationDto>> GetAllUnitAssociations(Guid accountId, string authHeader)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            session.setMethod(NetworkingMethod.GET);
            string url = _appConfig.ClientPortalEnvironmentURL + _appConfig.BareController + $"/GetAllUnitAssociations?accountId={accountId}";
            return await session.getData<UnitAssociationDto>(new Uri(url), null, null).ConfigureAwait(false);
        }

        /// <summary>
        /// Uses a GET on the same UnitAssociations path that AssociateDevice and SwapDevice use,
        /// but passes only accountId. The result is read as a plain string.
        /// </summary>
        public async Task<BaseResponse<string>> GetVehicleProgramBareDevice(Guid accountId, string authHeader)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            session.setMethod(NetworkingMethod.GET);
            string url = _appConfig.ClientPortalEnvironmentURL + _appConfig.BareController + $"/UnitAssociations?accountId={accountId}";
            return await session.getData<string>(new Uri(url), null, null).ConfigureAwait(false);
        }
        /// <summary>
        /// Sends the configuration DTO as a POST body to /DeviceConfiguration and reads the reply
        /// as a string.
        /// </summary>
        public async Task<BaseResponse<string>> DeviceConfiguration(DeviceConfigurationRequestDto dto, string authHeader)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            session.setMethod(NetworkingMethod.POST);
            string url = _appConfig.ClientPortalEnvironmentURL + _appConfig.BareController + $"/DeviceConfiguration";
            return await session.getData<string>(new Uri(url), dto, null).ConfigureAwait(false);
        }

        /// <summary>
        /// Sends the event-log DTO as a POST body to /DeviceEventLogs. The reply is read as a
        /// string.
        /// </summary>
        public async Task<BaseResponse<string>> UploadEventLog(EventLogCreateRequestDto request, string authHeader)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            session.setMethod(NetworkingMethod.POST);
            string url = _appConfig.ClientPortalEnvironmentURL + _appConfig.BareController + $"/DeviceEventLogs";
            return await session.getData<string>(new Uri(url), request, null).ConfigureAwait(false);
        }

        /// <summary>
        /// Both query values come from the arguments. A null timeZone is interpolated as an empty
        /// string, which gives "&amp;timeZone=" with no value.
        /// </summary>
        public async Task<BaseResponse<BareDeviceConfigurationDto>> GetBareConfiguration(Guid accountId, string timeZone, string authHeader)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            session.setMethod(NetworkingMethod.GET);
            string url = _appConfig.ClientPortalEnvironmentURL + _appConfig.BareController + $"/DeviceActivationConfiguration?accountId={accountId}&timeZone={timeZone}";
            return await session.getData<BareDeviceConfigurationDto>(new Uri(url), null, null).ConfigureAwait(false);
        }

        /// <summary>
        /// The extra "/current" segment separates this single-window read from
        /// GetAllConsumptionWindowsByAccountId, which uses the bare ConsumptionWindows path and
        /// returns a list.
        /// </summary>
        public async Task<BaseResponse<ConsumptionWindowDto>> GetCurrentConsumptionWindow(Guid accountId, string authHeader)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            session.setMethod(NetworkingMethod.GET);
            string url = _appConfig.ClientPortalEnvironmentURL + _appConfig.BareController + $"/ConsumptionWindows/current?accountId={accountId}";
            return await session.getData<ConsumptionWindowDto>(new Uri(url), null, null).ConfigureAwait(false);
        }

        /// <summary>
        /// The accountId argument is sent under the query name vehicleProgramId. Callers must pass
        /// the identifier that this query name expects.
        /// </summary>
        public async Task<BaseResponse<AccountStatusDto>> GetAccountStatus(Guid accountId, string authHeader)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            session.setMethod(NetworkingMethod.GET);
            string url = _appConfig.ClientPortalEnvironmentURL + _appConfig.BareController + $"/AccountStatus?vehicleProgramId={accountId}";
            return await session.getData<AccountStatusDto>(new Uri(url), null, null).ConfigureAwait(false);
        }

        /// <summary>
        /// Deserializes the reply into an IList of ConsumptionWindowDto. The path is the same one
        /// that StartConsumptionWindow and EndConsumptionWindow write to.
        /// </summary>
        public async Task<BaseResponse<System.Collections.Generic.IList<ConsumptionWindowDto>>> GetAllConsumptionWindowsByAccountId(Guid accountId, string authHeader)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            session.setMethod(NetworkingMethod.GET);
            string url = _appConfig.ClientPortalEnvironmentURL + _appConfig.BareController + $"/ConsumptionWindows?accountId={accountId}";
            return await session.getData<System.Collections.Generic.IList<ConsumptionWindowDto>>(new Uri(url), null, null).ConfigureAwait(false);
        }

        /// <summary>
        /// Start and End share the ConsumptionWindows URL, and only the verb tells them apart: this
        /// method sends a POST, End sends a PUT. Start returns the window as a typed DTO.
        /// </summary>
        public async Task<BaseResponse<ConsumptionWindowDto>> StartConsumptionWindow(ConsumptionWindowCreateRequestDto dto, string authHeader)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            session.setMethod(NetworkingMethod.POST);
            string url = _appConfig.ClientPortalEnvironmentURL + _appConfig.BareController + $"/ConsumptionWindows";
            return await session.getData<ConsumptionWindowDto>(new Uri(url), dto, null).ConfigureAwait(false);

        }

        /// <summary>
        /// Sends a PUT to the same ConsumptionWindows URL with the update DTO as the body. The
        /// reply is read as a string rather than a window DTO.
        /// </summary>
        public async Task<BaseResponse<string>> EndConsumptionWindow(ConsumptionWindowUpdateRequestDto dto, string authHeader)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            session.setMethod(NetworkingMethod.PUT);
            string url = _appConfig.ClientPortalEnvironmentURL + _appConfig.BareController + $"/ConsumptionWindows";
            return await session.getData<string>(new Uri(url), dto, null).ConfigureAwait(false);
        }

        /// <summary>
        /// Sets the verb before the header, while most methods here do the reverse. Both calls
        /// still come before getData. The created event is returned as a ConsumptionEventDto.
        /// </summary>
        public async Task<BaseResponse<Infrastructure.DTOs.BARE.ConsumptionEventDto>> AddConsumptionEventToSession(ConsumptionEventCreateRequestDto dto, string authHeader)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.setMethod(NetworkingMethod.POST);
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            string url = _appConfig.ClientPortalEnvironmentURL + _appConfig.BareController + $"/ConsumptionEvents";
            // This await has no ConfigureAwait(false), so the method resumes on any captured
            // context.
            return await session.getData<ConsumptionEventDto>(new Uri(url), dto, null);
        }

        /// <summary>
        /// Sends the user-event DTO as a POST body to /UserEvent and reads the reply as a string.
        /// </summary>
        public async Task<BaseResponse<string>> LogUserEvent(LogUserEventRequestDto dto, string authHeader)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.setMethod(NetworkingMethod.POST);
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            string url = _appConfig.ClientPortalEnvironmentURL + _appConfig.BareController + $"/UserEvent";
            return await session.getData<string>(new Uri(url), dto, null);
        }

        /// <summary>
        /// Sends the contamination DTO as a POST body and reads the reply back as a single
        /// ContaminationEventDto.
        /// </summary>
        public async Task<BaseResponse<ContaminationEventDto>> AddContaminationEvent(ContaminationEventCreateRequestDto dto, string authHeader)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.setMethod(NetworkingMethod.POST);
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            string url = _appConfig.ClientPortalEnvironmentURL + _appConfig.BareController + $"/ContaminationEvents";
            return await session.getData<ContaminationEventDto>(new Uri(url), dto, null);
        }

        /// <summary>
        /// Filters by vehicleProgramId in the query string. GetWaterEvents filters by accountId
        /// instead.
        /// </summary>
        public async Task<BaseResponse<System.Collections.Generic.IList<ContaminationEventDto>>> GetContaminationEvents(Guid vehicleProgramId, string authHeader)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            session.setMethod(NetworkingMethod.GET);
            string url = _appConfig.ClientPortalEnvironmentURL + _appConfig.BareController + $"/ContaminationEvents?vehicleProgramId={vehicleProgramId}";
            return await session.getData<System.Collections.Generic.IList<ContaminationEventDto>>(new Uri(url), null, null).ConfigureAwait(false);
        }

        /// <summary>
        /// Uses a GET with accountId in the query string and returns the events as an IList of
        /// WaterEventDto.
        /// </summary>
        public async Task<BaseResponse<System.Collections.Generic.IList<WaterEventDto>>> GetWaterEvents(Guid accountId, string authHeader)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            session.setMethod(NetworkingMethod.GET);
            string url = _appConfig.ClientPortalEnvironmentURL + _appConfig.BareController + $"/WaterEvents?accountId={accountId}";
            return await session.getData<System.Collections.Generic.IList<WaterEventDto>>(new Uri(url), null, null).ConfigureAwait(false);
        }
        /// <summary>
        /// Sends the water-event DTO as a POST body to /WaterEvents and returns the created
        /// WaterEventDto.
        /// </summary>
        public async Task<BaseResponse<WaterEventDto>> AddWaterEvent(WaterEventCreationRequestDto dto, string authHeader)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.setMethod(NetworkingMethod.POST);
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            string url = _appConfig.ClientPortalEnvironmentURL + _appConfig.BareController + $"/WaterEvents";
            return await session.getData<WaterEventDto>(new Uri(url), dto, null);
        }
    }
}
