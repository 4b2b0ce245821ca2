/*
 * Posts a check-in test result to the LROM environment and returns the response untyped.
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
    public class CheckInResultsRepository : RepositoryBase
    {
        /// <summary>
        /// The URL is only the LROM base plus SendCheckInResultsController, with no action segment
        /// added. The configured controller value must therefore name the whole endpoint path.
        /// </summary>
        public async Task<BaseResponse<object>> SendResults(CheckInTestDto checkInResults, string authHeader)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            session.setMethod(NetworkingMethod.POST);
            string url = _appConfig.LROMEnvironmentURL + _appConfig.SendCheckInResultsController;
            JsonConvert.SerializeObject(checkInResults);
            var response = await session.getData<object>(new Uri(url), checkInResults, null);
            return response;
        }
    }
}
