/*
 * Signs in on a Phone and drives the LROM check-in flows screen by screen, using the view model's
 * phases to follow the camera and key-phrase steps. It then polls the server store for the
 * uploaded result and its video. Each wait pumps the main loop in 100 ms steps for up to 15
 * seconds. Dispose resets the first breath device's NextBrac to 0, so a breath level set in one
 * test does not carry into the next.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Android.Headless;
using Config;
using Domain.Enums;
using Domain.ViewModels;
using Droid.VelsaVio.Activities;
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

		public void Dispose()
		{
			JavaSdks.Devices.BreathCheckApi.Devices[0].NextBrac = 0;
			_phone?.Dispose();
		}

		Server.Store Store => _phone.Store;

		[Fact]
		public void CheckInFromTheMenuRecordsTheFaceAndKeyPhraseAndSendsTheResultWithItsVideo()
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

			FaceAndKeyPhrase();
			WaitFor("CheckInCompleteActivity");
			var result = WaitForResult();
			Assert.Equal((int)BRAC_RESULTS.PASS, (int)result["Result"]);
			var video = (string)result["VideoObjectKey"];
			// The thumbnail key is the video key with a .jpg extension, and the loop waits until
			// both objects are in the S3 store.
			var thumb = Path.ChangeExtension(video, ".jpg");
			var clock = Stopwatch.StartNew();
			while (!(Server.S3Endpoints.Objects.ContainsKey(video) && Server.S3Endpoints.Objects.ContainsKey(thumb)) && clock.ElapsedMilliseconds < 15000) Device.Pump(100);
			Assert.True(Server.S3Endpoints.Objects.ContainsKey(thumb));
			// The video bytes must begin like an MP4 file: a four-byte box size followed by
			// "ftyp".
			Assert.StartsWith("\0\0\0\u0014ftyp", System.Text.Encoding.ASCII.GetString(Server.S3Endpoints.Objects[video]));
		}

		[Fact]
		public void BrACTestConnectsTheDeviceAndSendsTheBreathResult()
		{
			SignIn();
			// The breath reading is set before the test starts, so the result carries 0.031 and is
			// a FAIL.
			_phone.Do("breath 0.031");
			_phone.Do("tap home");
			_phone.Do("tap brac_test");
			WaitFor("LROMSplashScreenActivity");
			_phone.Do("tap continue_button");
			WaitFor("PermissionsActivity");
			_phone.Do("tap continue_button");
			WaitFor("BluetoothConnectActivity");
			_phone.Do("tap continue_button");
			WaitFor("CheckinInstructionsActivity");
			_phone.Do("tap continue_button");
			WaitFor("CheckinActivity");

			FaceAndKeyPhrase();
			WaitFor("CheckInCompleteActivity");
			var result = WaitForResult();
			// Compared to three decimal places because the value goes through a float.
			Assert.Equal(0.031f, (float)result["BrAC"], 3);
			Assert.Equal((int)BRAC_RESULTS.FAIL, (int)result["Result"]);
		}

		[Fact]
		public void CheckInTakenDuringItsWindowFromTheAlertLeavesTheDashboardWithoutAlert()
		{
			// The store is changed before the app starts, so a window is already open at sign-in
			// and the alert dialog appears straight away.
			_phone = new Phone(OpenWindowNow);
			_phone.SignIn();
			WaitForDialog("Time to take test");
			_phone.Do("dialog OK");
			WaitFor("LROMSplashScreenActivity");
			Continue("PermissionsActivity");
			// Checked at each step, so the window alert must not reappear while the check-in is
			// under way or after it is done.
			NoAlert();
			Continue("CheckinInstructionsActivity");
			Continue("CheckinActivity");

			FaceAndKeyPhrase();
			WaitFor("CheckInCompleteActivity");
			Assert.NotNull(WaitForResult()["PendingTestId"]);
			NoAlert();
			Continue("DashboardActivity");
			NoAlert();
		}

		void Continue(string activity)
		{
			_phone.Do("tap continue_button");
			WaitFor(activity);
		}

		/// <summary>The LROM account's schedule opens its first window at the server's start.</summary>
		static void OpenWindowNow(Server.Store store) => store.Account(LromAccount)["TestSchedule"]["FirstAfterMinutes"] = 0;

		/// <summary>The screen's test-window check has had time to answer, and no dialog is open.</summary>
		static void NoAlert()
		{
			// A fixed 1.5 s pump rather than a poll, because the absence of a dialog can only be
			// shown by waiting long enough for one to appear.
			Device.Pump(1500);
			Assert.True(Device.TopDialog == null, Device.TopDialog?.Message + Device.Screen());
		}

		/// <summary>On the check-in screen: the camera finds the face, the key phrase is said, continue.</summary>
		void FaceAndKeyPhrase()
		{
			// The view model is captured before the first tap so its Phase can be polled while the
			// camera works.
			var vm = (CheckInVM)((BaseActivity)Device.CurrentActivity).ViewModel;
			_phone.Do("tap continue_button");
			WaitForPhase(vm, TestingPhase.FACE_DETECTED);
			_phone.Do("tap continue_button");
			// After the face is detected, one tap moves straight to waiting for the key phrase.
			// Speaking the exact phrase the view model holds then reaches KEY_PHRASE_DETECTED
			// without any wait.
			Assert.Equal(TestingPhase.KEY_PHRASE_WAIT, vm.Phase);
			_phone.Do("speak " + vm.KeyPhrase);
			Assert.Equal(TestingPhase.KEY_PHRASE_DETECTED, vm.Phase);
			_phone.Do("tap continue_button");
		}

		static void WaitForPhase(CheckInVM vm, TestingPhase phase)
		{
			var clock = Stopwatch.StartNew();
			while (vm.Phase != phase && clock.ElapsedMilliseconds < 15000) Device.Pump(100);
			Assert.Equal(phase, vm.Phase);
		}

		/// <summary>The check-in result the server received for the LROM account.</summary>
		System.Text.Json.Nodes.JsonObject WaitForResult()
		{
			var results = Store.Account(LromAccount)["CheckInResults"]?.AsArray();
			var clock = Stopwatch.StartNew();
			while ((results = Store.Account(LromAccount)["CheckInResults"]?.AsArray()) == null || results.Count == 0)
			{
				// Fails with the current screen appended if no result arrives within 15 s; Last()
				// returns the newest result.
				Assert.True(clock.ElapsedMilliseconds < 15000, "No check-in result" + Device.Screen());
				Device.Pump(100);
			}
			return results.Last().AsObject();
		}

		[Fact]
		public void PushWhileATestWindowIsOpenAlertsAndOpensTheCheckIn()
		{
			SignIn();
			OpenWindowNow(Store);

			_phone.Do("push {\"alert\": \"Your test window is open\"}");
			WaitForDialog("Time to take test");
			_phone.Do("dialog OK");
			WaitFor("LROMSplashScreenActivity");
			NoAlert();
			// After OK, the splash shows a countdown rather than the on-demand text the menu
			// check-in shows.
			Assert.StartsWith("Time remaining", Device.TextOf(Device.Find("time_remaining_text_view")));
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
