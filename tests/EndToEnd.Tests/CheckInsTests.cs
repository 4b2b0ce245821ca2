using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Android.Headless;
using Config;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace EndToEnd.Tests
{
	/// <summary>After sign-in: the LROM check-in, the BARE account and push notifications.</summary>
	public class CheckInsTests : IDisposable
	{
		static readonly Guid LromAccount = new Guid("b1000000-0000-0000-0000-000000000002");
		WebApplication _server;
		readonly AndroidHost.Host _host = new AndroidHost.Host();

		/// <summary>A fresh phone, the stand-in server on a free loopback port, the seed customer signed in on the dashboard.</summary>
		void SignIn()
		{
			Environment.SetEnvironmentVariable("ESSENTIALS_DATA_DIR", Directory.CreateTempSubdirectory().FullName);
			_server = Server.Program.Build(new[] { "--urls", "http://127.0.0.1:0" });
			_server.StartAsync().GetAwaiter().GetResult();
			AppConfig.clientPortalConfig.BaseApiUrl = _server.Urls.First().TrimEnd('/') + "/";
			// No LROM test window is open while a test signs in, so no "time to take test" alert comes in between.
			Store.Account(LromAccount).Remove("TestSchedule");
			_host.Start();
			_host.Execute("tap continue_button");
			_host.Execute("type email_edit_text alex.driver@example.com");
			_host.Execute("type password_edit_text Passw0rd!");
			_host.Execute("tap login_button");
			WaitFor("DashboardActivity");
		}

		public void Dispose() => System.Threading.Tasks.Task.Run(() => _server.StopAsync()).GetAwaiter().GetResult();

		Server.Store Store => _server.Services.GetRequiredService<Server.Store>();

		[Fact]
		public void CheckInFromTheMenuLeadsThroughSplashPermissionsAndInstructionsToTheCamera()
		{
			SignIn();
			_host.Execute("tap home");
			_host.Execute("tap nav_check_in_test");
			WaitFor("LROMSplashScreenActivity");
			Assert.Equal("On-demand test", Device.TextOf(Device.Find("time_remaining_text_view")));

			_host.Execute("tap continue_button");
			WaitFor("PermissionsActivity");
			Assert.Equal("CAMERA ENABLED", Device.TextOf(Device.Find("camera_card").FindViewById<Android.Widget.TextView>(Droid.App.Resource.Id.permission_text_view)));

			_host.Execute("tap continue_button");
			WaitFor("CheckinInstructionsActivity");
			_host.Execute("tap continue_button");
			WaitFor("CheckinActivity");
			Assert.Equal("Camera setup", Device.TextOf(Device.Find("step_one_text_view")));
		}

		[Fact]
		public void PushWhileATestWindowIsOpenAlertsAndOpensTheCheckIn()
		{
			SignIn();
			Store.Account(LromAccount)["TestSchedule"] = System.Text.Json.Nodes.JsonNode.Parse(
				"{\"Times\": [\"00:00\"], \"WindowMinutes\": 2880, \"TestType\": 1, \"WindowType\": 1}");

			_host.Execute("push {\"alert\": \"Your test window is open\"}");
			WaitForDialog("Time to take test");
			_host.Execute("dialog OK");
			WaitFor("LROMSplashScreenActivity");
		}

		[Fact]
		public void BareAccountSummaryOpensFromTheDashboard()
		{
			SignIn();
			_host.Execute("tap view_bare_account_summary_button");
			WaitFor("BareAccountSummaryActivity");
			Assert.Equal("Begin consumption", Device.TextOf(Device.Find("toggleConsumptionButtonTextView")));
		}

		static void WaitFor(string activity)
		{
			var clock = Stopwatch.StartNew();
			while (Device.CurrentActivity?.GetType().Name != activity && clock.ElapsedMilliseconds < 15000)
				Device.Pump(100);
			Assert.Equal(activity, Device.CurrentActivity?.GetType().Name);
		}

		static void WaitForDialog(string text)
		{
			var clock = Stopwatch.StartNew();
			while (Device.TopDialog?.Message != text && Device.TopDialog?.Title != text && clock.ElapsedMilliseconds < 15000)
				Device.Pump(100);
			Assert.Contains(text, new[] { Device.TopDialog?.Title, Device.TopDialog?.Message });
		}
	}
}
