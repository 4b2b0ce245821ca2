/*
 * Fetches account summaries and dashboard data for a customer from the client portal environment.
 * Both methods take an optional NetworkRequestSettings and call the getData overload that takes
 * the Uri and those settings, with no body argument.
 */
using Infrastructure.DTOs;
using Infrastructure.Network;
using Mobile.Shared.VelsaVio.IoC;
using Newtonsoft.Json;
using Shared.Infrastructure.Repositories;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Unity;

namespace Infrastructure.Repositories
{
    public class DashboardRepository : RepositoryBase
    {
        public async Task<BaseResponse<List<AccountSummaryDto>>> GetAccountSummaries(Guid customerId, bool onlyActive, string authHeader, NetworkRequestSettings settings = null)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            // The authorization header is added only for a non-blank authHeader. For null, empty
            // or whitespace the request goes out without it, whereas GetDashboardInfo always adds
            // one.
            if (!string.IsNullOrWhiteSpace(authHeader))
            {
                session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            }
            session.setMethod(NetworkingMethod.GET);
            // onlyActive is concatenated through bool.ToString, so true becomes "onlyActive=True"
            // with a capital T.
            string url = _appConfig.ClientPortalEnvironmentURL + _appConfig.AccountController + "/GetAccountSummariesByCustomerId?customerId=" + customerId + "&onlyActive=" + onlyActive;
            return await session.getData<List<AccountSummaryDto>>(new Uri(url), settings).ConfigureAwait(false);
        }

        public async Task<BaseResponse<DashboardDto>> GetDashboardInfo(Guid customerId, string authHeader, NetworkRequestSettings settings = null)
        {
            var session = ((IUnityContainer)IocContainer.GetContainer()).Resolve<Infrastructure.Network.Interfaces.INetworkSession>();
            session.addHeader(RepositoryBase.authorization, RepositoryBase.clientPortal + authHeader);
            session.setMethod(NetworkingMethod.GET);
            // A slash is placed here between the base URL and CustomerController, while
            // GetAccountSummaries joins AccountController to the base directly. The two URLs
            // therefore depend differently on whether the configured values carry their own
            // slashes.
            string url = $"{_appConfig.ClientPortalEnvironmentURL}/{_appConfig.CustomerController}/GetDashboardInfo?customerId={customerId}";
            return await session.getData<DashboardDto>(new Uri(url), settings).ConfigureAwait(false);
        }
    }
}
