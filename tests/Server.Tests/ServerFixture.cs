using System.Linq;
using System.Threading.Tasks;
using Config;
using Domain.Network;
using Infrastructure.Network.Interfaces;
using Microsoft.AspNetCore.Builder;
using Mobile.Shared.Config;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using Unity;
using Unity.Injection;
using VelsaVio.Interfaces;
using VelsaVio.Services;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// The stand-in server, started in-process on a free loopback port with its seed, and the app's
	/// container filled by its IocBootstrapper plus the HTTP session and feedback service that
	/// LifecycleService (Droid.App) adds; the HUD is Android's, so none is given.
	/// </summary>
	public class ServerFixture : IAsyncLifetime
	{
		public WebApplication App { get; private set; }

		public async Task InitializeAsync()
		{
			App = Program.Build(new[] { "--urls", "http://127.0.0.1:0" });
			await App.StartAsync();
			// The embedded config.us.json names the server's paths; only the port is this test's own.
			AppConfig.clientPortalConfig.BaseApiUrl = App.Urls.First().TrimEnd('/') + "/";

			IocContainer.Dispose();
			var container = IocContainer.GetContainer();
			IocBootstrapper.RegisterTypes(container);
			container.RegisterType<INetworkSession, DomainNetworkSession>(new InjectionConstructor(AppConfig.clientPortalConfig.ApiKey, new InjectionParameter<IFenverexHudService>(null)));
			container.RegisterInstance<IAppFeedbackService>(new AppFeedbackServiceNoop());
		}

		public async Task DisposeAsync() => await App.DisposeAsync();
	}
}
