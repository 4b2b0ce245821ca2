/*
 * Calls the shared environment's device controller to check firmware, download a firmware release
 * and list unit associations. Each method resolves its own INetworkSession from the container,
 * adds the authorization header and sets the HTTP method. It then builds the URL from
 * SharedEnvironmentUrl and DeviceController and awaits the typed response, so no session state
 * carries between calls.
 */
using Infrastructure.Network.Interfaces;
using Infrastructure.Network;
using Infrastructure.DTOs;
using Mobile.Shared.VelsaVio.IoC;
using Shared.Infrastructure.Repositories;
using System;
using System.Collections.Generic;
using Unity;
using System.Threading.Tasks;

namespace Infrastructure.Repositories
{
    public class DeviceRepository : RepositoryBase
    {
        /// <summary>
        /// Sends dto as the body of a POST to CheckFirmware and types the reply as
        /// DeviceFirmwareDto.
        /// </summary>
        public async Task<BaseResponse<DeviceFirmwareDto>> CheckFirmware(DeviceFirmwareCheckRequestDto dto, string authHeader)
        {
            INetworkSession networkSession = IocContainer.GetContainer().Resolve<INetworkSession>();
            networkSession.addHeader(authorization, clientPortal + authHeader);
            networkSession.setMethod(NetworkingMethod.POST);

            string url = _appConfig.SharedEnvironmentUrl + _appConfig.DeviceController + $"/CheckFirmware";

            return await networkSession.getData<DeviceFirmwareDto>(new Uri(url), dto);
        }

        /// <summary>
        /// The release id goes into the path in Guid's default hyphenated form, and the response is
        /// typed as a raw byte array.
        /// </summary>
        public async Task<BaseResponse<byte[]>> GetFirmwareRelease(Guid firmwareReleaseId, string authHeader)
        {
            INetworkSession networkSession = IocContainer.GetContainer().Resolve<INetworkSession>();
            networkSession.addHeader(authorization, clientPortal + authHeader);
            networkSession.setMethod(NetworkingMethod.GET);

            string url = $"{_appConfig.SharedEnvironmentUrl}{_appConfig.DeviceController}/FirmwareReleases/{firmwareReleaseId}";

            return await networkSession.getData<byte[]>(new Uri(url));
        }

        public async Task<BaseResponse<IEnumerable<UnitAssociationDto>>> GetAllUnitAssociations(Guid vehicleProgramId, string authHeader)
        {
            INetworkSession networkSession = IocContainer.GetContainer().Resolve<INetworkSession>();
            networkSession.addHeader(authorization, clientPortal + authHeader);
            networkSession.setMethod(NetworkingMethod.GET);

            // The vehicleProgramId argument is sent under the query name accountId.
            string url = $"{_appConfig.SharedEnvironmentUrl}{_appConfig.DeviceController}/UnitAssociations?accountId={vehicleProgramId}";

            return await networkSession.getData<IEnumerable<UnitAssociationDto>>(new Uri(url));
        }
    }
}
