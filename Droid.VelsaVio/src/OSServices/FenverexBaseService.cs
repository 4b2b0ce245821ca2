/*
 * Gives derived platform services a shared logger, resolved from the application container once
 * per instance at construction.
 */
using Mobile.Shared.VelsaVio.Interfaces;
using Unity;

namespace Droid.VelsaVio.OSServices
{
    public abstract class FenverexBaseService
    {
        protected ILogger _logger;


        public FenverexBaseService()
        {
            _logger = Mobile.Shared.VelsaVio.IoC.IocContainer.GetContainer().Resolve<ILogger>();
        }
    }
}
