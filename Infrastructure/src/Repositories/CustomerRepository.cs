/*
 * Sends login information as a POST body to the shared environment's CustomerController at
 * /CaptureLoginInformation. It returns an untyped BaseResponse<object>.
 */
using Infrastructure.DTOs;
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
    public class CustomerRepository : RepositoryBase
    {
        /// <summary>
        /// The URL starts from SharedEnvironmentUrl, while the authorization value still uses the
        /// clientPortal prefix.
        /// </summary>
        public async Task<BaseResponse<object>> CaptureLoginInformation(CaptureLoginInformationDto captureLoginInformationDto, string authHeader)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            session.setMethod(NetworkingMethod.POST);
            string url = _appConfig.SharedEnvironmentUrl + _appConfig.CustomerController + "/CaptureLoginInformation";
            return await session.getData<object>(new Uri(url), captureLoginInformationDto, null).ConfigureAwait(false);
        }
    }
}
