/*
 * Base for services. The constructor resolves the app config and the network session from the IoC
 * container, so the container must be set up before any subclass is created. The realm service is
 * resolved only on the first RealmService read and then cached.
 */
using System.Net.Mail;
using Domain.Services.Interfaces;
using Infrastructure.Network.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using VelsaVio.Interfaces;
using Unity;

namespace Mobile.Shared.Domain.Services
{
    public class ServiceBase
    {
        protected INetworkSession _networkSession;
        protected readonly IAppConfig _appConfig;
        private IRealmService _realmService;
        protected IRealmService RealmService
        {
            get
            {
                if (_realmService == null)
                {
                    _realmService = IocContainer.GetContainer().Resolve<IRealmService>();
                }
                return _realmService;
            }
        }

        /// <summary>
        /// Static, so one value is shared by every ServiceBase subclass and instance.
        /// </summary>
        public static string authHeader { get; set; }

        public ServiceBase()
        {
            _appConfig = IocContainer.GetContainer().Resolve<IAppConfig>();
            _networkSession = IocContainer.GetContainer().Resolve<INetworkSession>();
        }
    }
}
