/*
 * Wires the Unity container at startup. It points the common service locator at the given
 * container, registers one AppConfig object as the IAppConfig instance and Logger for ILogger, and
 * reads Domain.AutoMapper.Mapper before any domain service is registered. Services and
 * repositories are then registered as concrete types, with no interface mapping, on the container
 * returned by IocContainer.GetContainer() rather than on the parameter. Under Unity's default
 * lifetime each of those is built anew on every resolve, while BluetoothModuleSyncVM uses
 * ContainerControlledLifetimeManager, so it is created on first resolve and that one object is
 * shared from then on.
 */
using CommonServiceLocator;
using Domain.Services;
using VelsaVio.Interfaces;
using Infrastructure.Repositories;
using Unity;
using Unity.Lifetime;
using Mobile.Shared.VelsaVio.IoC;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.Logging;
using Domain.ViewModels.BluetoothModule;
using Shared.Infrastructure.Repositories;

namespace Mobile.Shared.Config
{
    public static class IocBootstrapper
    {
        /// <summary>
        /// Must run before anything resolves through ServiceLocator or the IoC container, because
        /// these registrations exist only after this call. The registered AppConfig object still
        /// reads the static cache shared by all AppConfig instances.
        /// </summary>
        public static void RegisterTypes(IUnityContainer container)
        {
            // The provider is a delegate, so each read of ServiceLocator.Current creates a new
            // UnityServiceLocator that wraps this same container.
            ServiceLocator.SetLocatorProvider(() => new UnityServiceLocator(container));
            //register application config
            container.RegisterInstance<IAppConfig>(new global::Config.AppConfig());

            //register common service
            container.RegisterType<ILogger, Logger>();

            //register domain
            _ = global::Domain.AutoMapper.Mapper; // builds the maps and initialises the static Mapper
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<CustomerService>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<UserService>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<AccountService>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<PaymentService>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<AutopayService>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<CheckInResultsService>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<TestSetupService>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<CheckInService>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<AddressService>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<DeviceService>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<BareService>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<OnboardingService>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<DashboardService>();


            //register repositories
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<UserRepository>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<OnboardingRepository>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<DashboardRepository>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<PaymentRepository>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<AutopayRepository>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<CheckInResultsRepository>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<CheckInRepository>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<AddressRepository>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<AccountRepository>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<EmailRepository>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<TestSetupRepository>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<CustomerRepository>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<DeviceRepository>();
            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<BareRepository>();

            ((IUnityContainer)IocContainer.GetContainer()).RegisterType<BluetoothModuleSyncVM>(new ContainerControlledLifetimeManager());


        }
    }
}
