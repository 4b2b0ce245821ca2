using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Headless;
using Config;
using Mobile.Shared.VelsaVio.IoC;
using Unity;
using VelsaVio.Services;
using Xunit;

namespace EndToEnd.Tests
{
	/// <summary>The side menu's own items from a signed-in dashboard, and the forced update at start.</summary>
	public class MenuTests : IDisposable
	{
		Microsoft.AspNetCore.Builder.WebApplication _server;
		AndroidHost.Host _host;

		// A fresh phone and server, then the app started as the launcher starts it.
		void Start()
		{
			Device.Reset();
			ActivityStack.ExternalIntents.Clear();
			IocContainer.Dispose();
			Environment.SetEnvironmentVariable("ESSENTIALS_DATA_DIR", Directory.CreateTempSubdirectory().FullName);
			_server = Server.Program.Build(new[] { "--urls", "http://127.0.0.1:0" });
			_server.StartAsync().GetAwaiter().GetResult();
			AppConfig.clientPortalConfig.BaseApiUrl = _server.Urls.First().TrimEnd('/') + "/";
			_host = new AndroidHost.Host();
			_host.Start();
		}

		// The seed customer signed in, on the dashboard, with the drawer open.
		void StartSignedInWithMenuOpen()
		{
			Start();
			WaitFor("LanguageSettingsActivity");
			ContinueTo("LoginActivity");
			_host.Execute("type email_edit_text alex.driver@example.com");
			_host.Execute("type password_edit_text Passw0rd!");
			_host.Execute("tap login_button");
			WaitFor("DashboardActivity");
			_host.Execute("tap home");
		}

		public void Dispose()
		{
			Device.VersionCode = 1;
			if (_server != null) Task.Run(() => _server.StopAsync()).GetAwaiter().GetResult();
		}

		static void WaitFor(string activity)
		{
			var clock = Stopwatch.StartNew();
			while (Device.CurrentActivity?.GetType().Name != activity && clock.ElapsedMilliseconds < 15000)
				Device.Pump(100);
			Assert.Equal(activity, Device.CurrentActivity?.GetType().Name);
		}

		void ContinueTo(string activity)
		{
			_host.Execute("tap continue_button");
			WaitFor(activity);
		}

		static string StoredEmail() =>
			IocContainer.GetContainer().Resolve<SecureStorageService>().GetCustomerEmail().GetAwaiter().GetResult();

		[Fact]
		public void LogOutReturnsToLoginWithTheStoredSignInCleared()
		{
			StartSignedInWithMenuOpen();
			Assert.Equal("alex.driver@example.com", StoredEmail());

			_host.Execute("tap logout");

			WaitFor("LoginActivity");
			Assert.True(string.IsNullOrEmpty(StoredEmail()));
		}

		[Fact]
		public void UploadLogsSendsTheLogsOfALoggedTestAndShowsTheSupportCode()
		{
			StartSignedInWithMenuOpen();
			// The seed customer has diagnostic logging on: a BrAC test started and cancelled at
			// the breath device's screen leaves its app and device logs.
			_host.Execute("tap brac_test");
			WaitFor("LROMSplashScreenActivity");
			ContinueTo("PermissionsActivity");
			ContinueTo("BluetoothConnectActivity");
			_host.Execute("tap back_button");
			WaitFor("DashboardActivity");
			_host.Execute("tap home");

			_host.Execute("tap upload_logs");

			var submissions = _server.Services.GetService(typeof(Server.Store)) as Server.Store;
			var reference = submissions.List("DiagnosticSubmissions").Single()["ReferenceCode"].ToString();
			Assert.Contains("Support code: " + reference, Device.TopDialog.Message);
			Assert.Contains("/BreathCheckSDK connected to", submissions.List("DiagnosticSubmissions").Single().ToJsonString());

			// The uploaded logs were deleted: a second upload finds none.
			_host.Execute("dialog OK");
			Device.Pump(500);
			_host.Execute("tap home");
			_host.Execute("tap upload_logs");
			Assert.Equal("No diagnostic logs found", Device.TopDialog.Message);
		}

		[Fact]
		public void FaqStoreLocatorAndTrainingVideosOpenTheirPagesInTheBrowser()
		{
			StartSignedInWithMenuOpen();

			_host.Execute("tap faq");
			_host.Execute("tap home");
			_host.Execute("tap store_locator");
			_host.Execute("tap home");
			_host.Execute("tap training_videos");

			Assert.Equal(new[] { Domain.Resource.FAQLink, Domain.Resource.StoreLocatorLink, Domain.Resource.TrainingVideosLink },
				ActivityStack.ExternalIntents.Select(i => i.Data.ToString()));
			Assert.Equal("DashboardActivity", Device.CurrentActivity.GetType().Name);
		}

		[Fact]
		public void VersionRowTogglesToThePendingUploadsAndBack()
		{
			StartSignedInWithMenuOpen();
			var version = _host.Execute("screen");
			Assert.Contains("version=\"App 1.0 Build 1\"", version);

			_host.Execute("tap version");
			Assert.Contains("version=\"0 pending uploads\"", _host.Execute("screen"));

			_host.Execute("tap version");
			Assert.Contains("version=\"App 1.0 Build 1\"", _host.Execute("screen"));
		}

		[Fact]
		public void CheckInAndBrACItemsOpenTheTestOfTheirType()
		{
			StartSignedInWithMenuOpen();

			_host.Execute("tap nav_check_in_test");
			WaitFor("LROMSplashScreenActivity");
			Assert.Contains("image=evrilor_home_screen_no_smart_device", _host.Execute("screen"));

			_host.Execute("back");
			WaitFor("DashboardActivity");
			_host.Execute("tap home");
			_host.Execute("tap brac_test");
			WaitFor("LROMSplashScreenActivity");
			Assert.Contains("image=competency_frame_no_smart_device", _host.Execute("screen"));
		}

		[Fact]
		public void BrACTestWalksFromItsSplashToTheBlowIntoDeviceStep()
		{
			StartSignedInWithMenuOpen();
			_host.Execute("tap brac_test");
			WaitFor("LROMSplashScreenActivity");

			ContinueTo("PermissionsActivity");
			ContinueTo("BluetoothConnectActivity");
			ContinueTo("CheckinInstructionsActivity");
			Assert.Equal(Domain.Resource.Brac, Device.TextOf(Device.Find("title_text_view")));
			ContinueTo("CheckinActivity");

			Assert.Equal(Domain.Resource.BlowIntoDevice, Device.TextOf(Device.Find("step_three_text_view")));
		}

		[Fact]
		public void AnOutdatedBuildIsHeldOnTheUpdateScreenWhichOpensTheStore()
		{
			// The phone runs build 0; the server wants build 1 at least.
			Device.VersionCode = 0;
			Start();
			WaitFor("ForceUpdateActivity");
			Assert.Contains(Domain.Resource.UpdateRequired, _host.Execute("screen"));

			Plugin.StoreReview.CrossStoreReview.Current.Opened.Clear();
			_host.Execute("tap continue_button");

			Assert.Single(Plugin.StoreReview.CrossStoreReview.Current.Opened, o => o.StartsWith("listing:"));
			Assert.Equal("ForceUpdateActivity", Device.CurrentActivity.GetType().Name);
		}
	}
}
