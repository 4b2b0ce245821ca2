/*
 * Builds the one app environment that the test classes in the app collection share.
 * InitializeAsync starts the local server, points the app's API base URL and the S3 endpoint at
 * it, and then fills the IoC container in three steps: the app's own registrations, recording
 * proxies for the phone-side services, and the domain services the tests need. Recorder answers
 * each interface call with a default value and logs it under a lock. Recorder<T> adds a typed
 * proxy and a filtered copy of its log, which is how tests see navigation and HUD calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Domain.Interfaces;
using Domain.Network;
using Domain.Services;
using Domain.Services.Interfaces;
using Infrastructure.Network.Interfaces;
using Microsoft.AspNetCore.Builder;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using Unity;
using VelsaVio.Interfaces;
using Xunit;

namespace Domain.Tests
{
    /// <summary>
    /// The app's domain as the Android app joins it, with the phone's own services recorded
    /// instead: the stand-in server on a free loopback port, the container filled by the app's
    /// IocBootstrapper plus the session, database and task queue that LifecycleService adds.
    /// </summary>
    public class AppFixture : IAsyncLifetime
    {
        public WebApplication Server { get; private set; }
        public Recorder<IFenverexNavigationService> Navigation { get; } = Recorder<IFenverexNavigationService>.Create();
        public Recorder<IFenverexHudService> Hud { get; } = Recorder<IFenverexHudService>.Create();

        public async Task InitializeAsync()
        {
            // A new directory per fixture, set before any service is resolved, so data from other
            // runs isn't shared.
            Environment.SetEnvironmentVariable("ESSENTIALS_DATA_DIR", Path.Combine(Path.GetTempPath(), "domain-tests-" + Guid.NewGuid()));
            // Port 0 lets the OS pick a free port; the address actually bound is read from
            // Server.Urls only after StartAsync.
            Server = global::Server.Program.Build(new[] { "--urls", "http://127.0.0.1:0" });
            await Server.StartAsync();
            global::Config.AppConfig.clientPortalConfig.BaseApiUrl = Server.Urls.First().TrimEnd('/') + "/";
            Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL_S3", Server.Urls.First());

            IocContainer.Dispose();
            var container = IocContainer.GetContainer();
            Mobile.Shared.Config.IocBootstrapper.RegisterTypes(container);
            // Registered after RegisterTypes, so in Unity these replace any mapping it made for
            // the same interface. View models resolved later get these exact proxies, whose calls
            // the tests read.
            container.RegisterInstance(Navigation.Proxy);
            container.RegisterInstance(Hud.Proxy);
            foreach (var platformService in new[] { typeof(IFenverexDialogService), typeof(IFenverexPushNotificationService), typeof(IFenverexDeviceService),
                         typeof(IFenverexBrowserService), typeof(IFenverexDateTimeService), typeof(ILifecycleService), typeof(IBackgroundExecutor), typeof(IFenverexBindingService), typeof(IBareDeviceService) })
            {
                // Each remaining interface gets its own untyped recorder, registered under that
                // interface type; the fixture keeps no reference to them.
                container.RegisterInstance(platformService, Recorder.Create(platformService));
            }
            // The Type argument makes Unity resolve IFenverexHudService, the Hud recorder, for the
            // second parameter. With no lifetime manager, each resolve builds a new session.
            container.RegisterType<INetworkSession, DomainNetworkSession>(new Unity.Injection.InjectionConstructor("test-api-key", typeof(IFenverexHudService)));
            container.RegisterInstance<IRealmService>(new RealmService());
            container.RegisterType<ITestWindowService, TestWindowService>();
            container.RegisterInstance<IAppFeedbackService>(new global::VelsaVio.Services.AppFeedbackServiceNoop());
            container.RegisterInstance<IFileUploadService>(new AmazonS3FileUploadService(container.Resolve<Infrastructure.Repositories.UserRepository>()));
            container.RegisterType<IReliableTaskService, ReliableTaskService>(new Unity.Lifetime.ContainerControlledLifetimeManager());
            container.RegisterType<NavigationFlowService>(new Unity.Lifetime.ContainerControlledLifetimeManager());
            container.RegisterInstance(new Domain.ViewModels.ReliableTaskVM());
        }

        public async Task DisposeAsync() => await Server.DisposeAsync();
    }

    /// <summary>
    /// Records the calls made on an interface the phone implements, answering each with a default.
    /// </summary>
    public class Recorder : DispatchProxy
    {
        public List<(string Method, object[] Args)> Calls { get; } = new List<(string, object[])>();

        /// <summary>
        /// DispatchProxy.Create&lt;T, TProxy&gt; is generic only, so the overload with two type
        /// parameters and no arguments is looked up and closed over the runtime interface type and
        /// Recorder.
        /// </summary>
        public static object Create(Type type) =>
            typeof(DispatchProxy).GetMethod(nameof(DispatchProxy.Create), 2, Type.EmptyTypes).MakeGenericMethod(type, typeof(Recorder)).Invoke(null, null);

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            lock (Calls)
                Calls.Add((targetMethod.Name, args));
            var type = targetMethod.ReturnType;
            if (type == typeof(Task))
                return Task.CompletedTask;
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
                return typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(type.GetGenericArguments()[0])
                    .Invoke(null, new[] { type.GetGenericArguments()[0].IsValueType ? Activator.CreateInstance(type.GetGenericArguments()[0]) : null });
            // void is excluded because typeof(void) counts as a value type but cannot be
            // instantiated. Other value types get their zero value and reference types get null,
            // so Task<bool> yields false and Task<string> yields null.
            return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
        }
    }

    public class Recorder<T> where T : class
    {
        public T Proxy { get; private set; }
        /// <summary>
        /// The proxy object is itself a Recorder, because DispatchProxy.Create derives it from
        /// Recorder; the cast goes through object since T is an unrelated interface type.
        /// </summary>
        public List<(string Method, object[] Args)> Calls => ((Recorder)(object)Proxy).Calls;

        public static Recorder<T> Create() => new Recorder<T> { Proxy = (T)Recorder.Create(typeof(T)) };

        public IEnumerable<object[]> CallsTo(string method)
        {
            lock (Calls)
                return Calls.Where(c => c.Method == method).Select(c => c.Args).ToList();
        }
    }

    /// <summary>
    /// Every class marked Collection("app") shares this one fixture, and xUnit runs the tests of
    /// one collection one at a time.
    /// </summary>
    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
