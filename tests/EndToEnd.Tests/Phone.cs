using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Android.App;
using Android.Headless;
using Config;
using Mobile.Shared.VelsaVio.IoC;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace EndToEnd.Tests
{
	/// <summary>
	/// One test's phone: a fresh phone (its stored preferences in a folder of its own), the stand-in
	/// server from seed.json on a free loopback port with the app's API address pointed at it, and
	/// the app started at its launcher as the host starts it.
	/// </summary>
	public sealed class Phone : IDisposable
	{
		public const string Email = "alex.driver@example.com";
		public const string Password = "Passw0rd!";
		public static readonly Guid LromAccount = new Guid("b1000000-0000-0000-0000-000000000002");

		public readonly WebApplication Server;
		public readonly AndroidHost.Host Host = new AndroidHost.Host();
		public readonly string Data = Directory.CreateTempSubdirectory().FullName;

		public Server.Store Store => Server.Services.GetRequiredService<Server.Store>();
		public JsonObject Customer => Store.CustomerByEmail(Email);

		/// <summary>Starts the server (changed first by <paramref name="setup"/>) and the app.</summary>
		public Phone(Action<Server.Store> setup = null)
		{
			Device.Reset();
			ActivityStack.ExternalIntents.Clear();
			IocContainer.Dispose();
			Environment.SetEnvironmentVariable("ESSENTIALS_DATA_DIR", Data);
			Server = global::Server.Program.Build(new[] { "--urls", "http://127.0.0.1:0" });
			Server.StartAsync().GetAwaiter().GetResult();
			setup?.Invoke(Store);
			AppConfig.clientPortalConfig.BaseApiUrl = Server.Urls.First().TrimEnd('/') + "/";
			// The check-in videos go to the server's S3 bucket (as run.sh sets it).
			Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL_S3", Server.Urls.First());
			Host.Start();
		}

		/// <summary>A fresh phone asks for the language first; this one continues to the login screen.</summary>
		public void ToLogin(string language = null)
		{
			WaitFor("LanguageSettingsActivity");
			if (language != null) Do("select language_spinner " + language);
			Do("tap continue_button");
			WaitFor("LoginActivity");
		}

		/// <summary>The seed customer (or the one with <paramref name="email"/>) signs in and lands on <paramref name="landsOn"/>.</summary>
		public void SignIn(string landsOn = "DashboardActivity", string email = Email)
		{
			ToLogin();
			Do("type email_edit_text " + email);
			Do("type password_edit_text " + Password);
			Do("tap login_button");
			WaitFor(landsOn);
		}

		/// <summary>Fills the appointment step: a part of the day, the first store near 98101 and a way to be told.</summary>
		public void ScheduleAppointment()
		{
			WaitFor("ScheduleAppointmentActivity");
			Do("select part_of_day_spinner 1");
			Do("type zip_postal_code_edit_text 98101");
			Do("tap find_stores_button");
			Do("select service_center_spinner 1");
			Do("select comm_pref_spinner 2");
		}

		/// <summary>Runs one host command; a command that fails fails the test, with the screen.</summary>
		public string Do(string line)
		{
			var result = Host.Execute(line);
			Assert.False(result.Contains("error:"), result + Device.Screen());
			return result;
		}

		public static void WaitFor(string activity)
		{
			var clock = Stopwatch.StartNew();
			while (Device.CurrentActivity?.GetType().Name != activity && clock.ElapsedMilliseconds < 15000)
				Device.Pump(100);
			Assert.Equal(activity, Device.CurrentActivity?.GetType().Name);
		}

		public static void WaitForDialog(string text)
		{
			var clock = Stopwatch.StartNew();
			while (Device.TopDialog?.Message != text && Device.TopDialog?.Title != text && clock.ElapsedMilliseconds < 15000)
				Device.Pump(100);
			Assert.Contains(text, new[] { Device.TopDialog?.Title, Device.TopDialog?.Message });
		}

		/// <summary>Waits, as a user would, until the feedback popup or dialog over the screen has closed.</summary>
		public static void WaitForNoDialog()
		{
			var clock = Stopwatch.StartNew();
			while (Device.TopDialog != null && clock.ElapsedMilliseconds < 15000)
				Device.Pump(100);
			Assert.Null(Device.TopDialog);
		}

		public static string Text(string id) => Device.TextOf(Device.Find(id));

		public void Dispose()
		{
			// The next test finds a phone with nothing open; the host made this thread the app's
			// main thread, so the server stops off it.
			Device.Reset();
			Device.VersionCode = 1;
			// The display language chosen is app-wide; the next test's phone starts without it.
			Domain.Resource.Culture = null;
			Task.Run(() => Server.StopAsync()).GetAwaiter().GetResult();
			try { Directory.Delete(Data, true); } catch (IOException) { }
		}
	}
}
