using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace Server.Tests
{
	/// <summary>The stand-in server, started in-process on a free loopback port with its seed.</summary>
	public class ServerFixture : IAsyncLifetime
	{
		public WebApplication App { get; private set; }
		public string BaseUrl { get; private set; }

		public async Task InitializeAsync()
		{
			App = Program.Build(new[] { "--urls", "http://127.0.0.1:0" });
			await App.StartAsync();
			BaseUrl = App.Urls.First().TrimEnd('/') + "/";
		}

		public async Task DisposeAsync() => await App.DisposeAsync();
	}
}
