using Unity;

namespace Mobile.Shared.VelsaVio.IoC
{
    /// <summary>
    /// Holds the one Unity container that every part registers into and resolves from.
    /// </summary>
    public static class IocContainer
    {
        private static readonly object _lock = new object();
        private static IUnityContainer _container;

        /// <summary>
        /// Creates the container on first use, and again after Dispose.
        /// </summary>
        public static IUnityContainer GetContainer()
        {
            lock (_lock)
            {
                return _container ?? (_container = new UnityContainer());
            }
        }

        /// <summary>
        /// Drops every registration and the instances the container holds.
        /// </summary>
        public static void Dispose()
        {
            lock (_lock)
            {
                _container?.Dispose();
                _container = null;
            }
        }
    }
}
