// Stand-in for Unity.ServiceLocation's UnityServiceLocator: the CommonServiceLocator adapter over
// a Unity container.
using System;
using System.Collections.Generic;
using CommonServiceLocator;

namespace Unity
{
    public class UnityServiceLocator : ServiceLocatorImplBase
    {
        readonly IUnityContainer _container;

        public UnityServiceLocator(IUnityContainer container) => _container = container;

        protected override object DoGetInstance(Type serviceType, string key) => _container.Resolve(serviceType, key);

        protected override IEnumerable<object> DoGetAllInstances(Type serviceType) => _container.ResolveAll(serviceType);
    }
}
