/*
 * Requests a token string with a GET to the shared environment's payment controller at
 * /GetBradeNexPFToken. The request carries the client-portal authorization header and no body.
 */
using Infrastructure.DTOs;
using Infrastructure.Network;
using Mobile.Shared.VelsaVio.IoC;
using Shared.Infrastructure.Repositories;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Unity;

namespace Infrastructure.Repositories
{
    public class BradeNexRepository : RepositoryBase
    {
        /// <summary>
        /// The URL starts from SharedEnvironmentUrl and PaymentController rather than the client
        /// portal base, so it depends on those two configuration values.
        /// </summary>
        public async Task<BaseResponse<string>> GetBradeNexToken(string authHeader)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            session.setMethod(NetworkingMethod.GET);
            string url = _appConfig.SharedEnvironmentUrl + _appConfig.PaymentController + "/GetBradeNexPFToken";
            return await session.getData<string>(new Uri(url), null, null).ConfigureAwait(false);
        }
    }
}
