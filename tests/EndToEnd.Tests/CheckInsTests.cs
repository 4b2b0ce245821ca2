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
		static readonly Guid LromAccount = Phone.LromAccount;
		Phone _phone;

		/// <summary>A fresh phone, the stand-in server on a free loopback port, the seed customer signed in on the dashboard.</summary>
		void SignIn()
		{
			_phone = new Phone();
			_phone.SignIn();
		}

		public void Dispose() => _phone?.Dispose();

		Server.Store Store => _phone.Store;

		[Fact]
		public void CheckInFromTheMenuLeadsThroughSplashPermissionsAndInstructionsToTheCamera()
		{
			SignIn();
			_phone.Do("tap home");
			_phone.Do("tap nav_check_in_test");
			WaitFor("LROMSplashScreenActivity");
			Assert.Equal("On-demand test", Device.TextOf(Device.Find("time_remaining_text_view")));

			_phone.Do("tap continue_button");
			WaitFor("PermissionsActivity");
			Assert.Equal("CAMERA ENABLED", Device.TextOf(Device.Find("camera_card").FindViewById<Android.Widget.TextView>(Droid.App.Resource.Id.permission_text_view)));

			_phone.Do("tap continue_button");
			WaitFor("CheckinInstructionsActivity");
			_phone.Do("tap continue_button");
			WaitFor("CheckinActivity");
			Assert.Equal("Camera setup", Device.TextOf(Device.Find("step_one_text_view")));
		}

		[Fact]
		public void PushWhileATestWindowIsOpenAlertsAndOpensTheCheckIn()
		{
			SignIn();
			Store.Account(LromAccount)["TestSchedule"] = System.Text.Json.Nodes.JsonNode.Parse(
				"{\"Times\": [\"00:00\"], \"WindowMinutes\": 2880, \"TestType\": 1, \"WindowType\": 1}");

			_phone.Do("push {\"alert\": \"Your test window is open\"}");
			WaitForDialog("Time to take test");
			_phone.Do("dialog OK");
			WaitFor("LROMSplashScreenActivity");
		}

		[Fact]
		public void BareAccountSummaryOpensFromTheDashboard()
		{
			SignIn();
			_phone.Do("tap view_bare_account_summary_button");
			WaitFor("BareAccountSummaryActivity");
			Assert.Equal("Begin consumption", Device.TextOf(Device.Find("toggleConsumptionButtonTextView")));
		}

		static void WaitFor(string activity) => Phone.WaitFor(activity);

		static void WaitForDialog(string text) => Phone.WaitForDialog(text);
	}
}
