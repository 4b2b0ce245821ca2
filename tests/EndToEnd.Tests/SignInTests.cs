using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.Headless;
using Config;
using Domain;
using Infrastructure.Enums;
using Xunit;

namespace EndToEnd.Tests
{
	public class SignInTests
	{
		[Fact]
		public void LauncherLeadsToLoginAndTheSeedCustomerSignsInToTheirAccounts()
		{
			// A fresh phone: its stored preferences in a folder of its own.
			var phoneData = Directory.CreateTempSubdirectory().FullName;
			Environment.SetEnvironmentVariable("ESSENTIALS_DATA_DIR", phoneData);
			// The stand-in server on a free loopback port, and the app's configured API address pointed at it.
			var server = Server.Program.Build(new[] { "--urls", "http://127.0.0.1:0" });
			server.StartAsync().GetAwaiter().GetResult();
			try
			{
				AppConfig.clientPortalConfig.BaseApiUrl = server.Urls.First().TrimEnd('/') + "/";
				var host = new AndroidHost.Host();
				host.Start();
				// A fresh phone asks for the language first.
				WaitFor("LanguageSettingsActivity");
				host.Execute("tap continue_button");
				WaitFor("LoginActivity");

				host.Execute("type email_edit_text alex.driver@example.com");
				host.Execute("type password_edit_text Wr0ngPassword!");
				host.Execute("tap login_button");
				Assert.Equal("LoginActivity", Device.CurrentActivity.GetType().Name);
				Assert.Equal(ApiExceptionCode.AuthorizationFailed.ToErrorString(), Device.TextOf(Device.Find("important_info_text_view")));

				host.Execute("type password_edit_text Passw0rd!");
				host.Execute("tap login_button");
				WaitFor("DashboardActivity");
				var screen = host.Execute("screen");
				Assert.Contains("2016 Honda Civic", screen);
				Assert.Contains("Remote monitoring", screen);
				Assert.Contains("Alcohol monitoring", screen);
			}
			finally
			{
				// The host made this thread the app's main thread; the server stops off it.
				Task.Run(() => server.StopAsync()).GetAwaiter().GetResult();
				Directory.Delete(phoneData, true);
			}
		}

		static void WaitFor(string activity)
		{
			var clock = Stopwatch.StartNew();
			while (Device.CurrentActivity?.GetType().Name != activity && clock.ElapsedMilliseconds < 15000)
				Device.Pump(100);
			Assert.Equal(activity, Device.CurrentActivity?.GetType().Name);
		}
	}
}
