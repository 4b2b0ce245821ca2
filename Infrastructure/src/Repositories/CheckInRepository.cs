/*
 * Reads test windows and reports permission status for a vehicle program against the LROM
 * environment, under the configured CheckInController path. All three methods resolve an
 * INetworkSession, attach the client-portal authorization header, set the verb and call getData.
 * The two GETs differ only in the CurrentTestWindow or NextTestWindow action.
 */
using Infrastructure.DTOs.LROM;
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
    public class CheckInRepository : RepositoryBase
    {
        /// <summary>
        /// vehicleProgramId is a string appended as it stands. String concatenation treats null as
        /// empty, so a null id ends the URL with "vehicleProgramId=".
        /// </summary>
        public async Task<BaseResponse<TestWindowDto>> GetCurrentTestWindow(string vehicleProgramId, string authHeader)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            session.setMethod(NetworkingMethod.GET);
            string url = _appConfig.LROMEnvironmentURL + _appConfig.CheckInController + "/CurrentTestWindow?vehicleProgramId=" + vehicleProgramId;
            return await session.getData<TestWindowDto>(new Uri(url), null, null).ConfigureAwait(false);
        }

        /// <summary>
        /// Matches GetCurrentTestWindow except for the NextTestWindow action. The result is typed
        /// as the same TestWindowDto.
        /// </summary>
        public async Task<BaseResponse<TestWindowDto>> GetNextTestWindow(string vehicleProgramId, string authHeader)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            session.setMethod(NetworkingMethod.GET);
            string url = _appConfig.LROMEnvironmentURL + _appConfig.CheckInController + "/NextTestWindow?vehicleProgramId=" + vehicleProgramId;
            return await session.getData<TestWindowDto>(new Uri(url), null, null).ConfigureAwait(false);
        }

        /// <summary>
        /// Sends the permissions object as the POST body. The reply comes back as
        /// BaseResponse&lt;object&gt;, so callers get an untyped payload.
        /// </summary>
        public async Task<BaseResponse<object>> SendPermissionsStatus(PermissionsStatusDto permissions, string authHeader)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            session.setMethod(NetworkingMethod.POST);
            string url = _appConfig.LROMEnvironmentURL + _appConfig.CheckInController + "/PermissionStatus";
            JsonConvert.SerializeObject(permissions);
            return await session.getData<object>(new Uri(url), permissions, null).ConfigureAwait(false);
        }
    }
}
