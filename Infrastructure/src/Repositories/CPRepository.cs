/*
 * Base for repositories that make authenticated GET calls to the client portal environment. Get
 * builds the URL from the environment URL, the subclass's ControllerURL, a slash, the endpoint and
 * a query string from ParseParameters. It then sends that URL through a newly resolved
 * INetworkSession.
 */
using Infrastructure.Network.Interfaces;
using Infrastructure.Network;
using System;
using Mobile.Shared.VelsaVio.IoC;
using Unity;
using Shared.Infrastructure.Repositories;
using System.Threading.Tasks;

namespace Infrastructure.Repositories
{
    public abstract class CPRepository : RepositoryBase
    {

        protected async Task<BaseResponse<K>> Get<K>(string endpoint, string authHeader, (string name, string value)[] requestParams = null)
        {
            string resultBody = $"{_appConfig.ClientPortalEnvironmentURL}{ControllerURL}/{endpoint}{ParseParameters(requestParams)}";

            INetworkSession networkSession = IocContainer.GetContainer().Resolve<INetworkSession>();
            networkSession.addHeader(authorization, clientPortal + authHeader);
            networkSession.setMethod(NetworkingMethod.GET);

            return await networkSession.getData<K>(new Uri(resultBody)).ConfigureAwait(false);
        }

        protected abstract string ControllerURL { get; }

        /// <summary>
        /// Null gives an empty string. Otherwise the pairs are joined as name=value with "&amp;"
        /// between them, so [("a","1"),("b","2")] becomes "?a=1&amp;b=2". An empty array yields a
        /// lone "?".
        /// </summary>
        private string ParseParameters((string name, string value)[] requestParams)
        {
            if (requestParams == null) { return ""; }

            string paramList = "?";
            for (int i = 0; i < requestParams.Length; i++)
            {
                paramList += $"{requestParams[i].name}={requestParams[i].value}{(i < requestParams.Length - 1 ? "&" : "")}";
            }

            return paramList;
        }
    }
}
