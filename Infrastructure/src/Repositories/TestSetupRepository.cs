/*
 * Fetches a customer's test setup from the LROM environment with a single authenticated GET
 * through a newly resolved INetworkSession. It awaits without resuming on the caller's context.
 */
using Infrastructure.DTOs.LROM;
using Infrastructure.Network;
using Infrastructure.Network.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using Shared.Infrastructure.Repositories;
using System;
using System.Threading.Tasks;
using Unity;

namespace Infrastructure.Repositories
{
    public class TestSetupRepository : RepositoryBase
    {
        public async Task<BaseResponse<TestSetupDto>> GetTestSetup(Guid customerId, string authHeader)
        {
            INetworkSession networkSession = IocContainer.GetContainer().Resolve<INetworkSession>();
            networkSession.setMethod(NetworkingMethod.GET);
            networkSession.addHeader(authorization, clientPortal + authHeader);

            // The controller setting is appended directly after LROMEnvironmentURL with no slash
            // added here, and customerId is the only query parameter.
            string url = $"{_appConfig.LROMEnvironmentURL}{_appConfig.CheckInTestSetupContorller}?customerId={customerId}";

            return await networkSession.getData<TestSetupDto>(new Uri(url)).ConfigureAwait(false);
        }
    }
}
