/*
 * Each test builds a Phone. Most then sign in and tap home to open the drawer, tap a menu item,
 * and check the screen dump, the server store, external intents or secure storage. The update test
 * lowers Device.VersionCode before starting, so the app runs below the server's minimum build.
 */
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
		Phone _phone;

		// A fresh phone and server, then the app started as the launcher starts it.
		void Start() => _phone = new Phone();

		// The seed customer signed in, on the dashboard, with the drawer open.
		void StartSignedInWithMenuOpen()
		{
			Start();
			_phone.SignIn();
			_phone.Do("tap home");
		}

		public void Dispose() => _phone?.Dispose();

		static void WaitFor(string activity) => Phone.WaitFor(activity);

		void ContinueTo(string activity)
		{
			_phone.Do("tap continue_button");
			WaitFor(activity);
		}

		/// <summary>
		/// Read through the app's own SecureStorageService by blocking on the async call; null or
		/// empty after logout means the stored sign-in was cleared.
		/// </summary>
		static string StoredEmail() =>
			IocContainer.GetContainer().Resolve<SecureStorageService>().GetCustomerEmail().GetAwaiter().GetResult();

		[Fact]
		public void LogOutReturnsToLoginWithTheStoredSignInCleared()
		{
			StartSignedInWithMenuOpen();
			Assert.Equal("alex.driver@example.com", StoredEmail());

			_phone.Do("tap logout");

			WaitFor("LoginActivity");
			Assert.True(string.IsNullOrEmpty(StoredEmail()));
		}

		[Fact]
		public void UploadLogsSendsTheLogsOfALoggedTestAndShowsTheSupportCode()
		{
			StartSignedInWithMenuOpen();
			// The seed customer has diagnostic logging on: a BrAC test started and cancelled at
			// the breath device's screen leaves its app and device logs.
			_phone.Do("tap brac_test");
			WaitFor("LROMSplashScreenActivity");
			ContinueTo("PermissionsActivity");
			ContinueTo("BluetoothConnectActivity");
			_phone.Do("tap back_button");
			WaitFor("DashboardActivity");
			_phone.Do("tap home");

			_phone.Do("tap upload_logs");

			var submissions = _phone.Store;
			// Single() also requires that exactly one diagnostic submission was made, and its
			// reference code must appear in the dialog.
			var reference = submissions.List("DiagnosticSubmissions").Single()["ReferenceCode"].ToString();
			Assert.Contains("Support code: " + reference, Device.TopDialog.Message);
			Assert.Contains("/BreathCheckSDK connected to", submissions.List("DiagnosticSubmissions").Single().ToJsonString());

			// The uploaded logs were deleted: a second upload finds none.
			_phone.Do("dialog OK");
			// A short pump so the dialog has closed before the drawer is opened again.
			Device.Pump(500);
			_phone.Do("tap home");
			_phone.Do("tap upload_logs");
			Assert.Equal("No diagnostic logs found", Device.TopDialog.Message);
		}

		[Fact]
		public void FaqStoreLocatorAndTrainingVideosOpenTheirPagesInTheBrowser()
		{
			StartSignedInWithMenuOpen();

			_phone.Do("tap faq");
			_phone.Do("tap home");
			_phone.Do("tap store_locator");
			_phone.Do("tap home");
			_phone.Do("tap training_videos");

			// ExternalIntents records the URIs handed outside the app, in order, while the app
			// itself stays on the dashboard.
			Assert.Equal(new[] { Domain.Resource.FAQLink, Domain.Resource.StoreLocatorLink, Domain.Resource.TrainingVideosLink },
				ActivityStack.ExternalIntents.Select(i => i.Data.ToString()));
			Assert.Equal("DashboardActivity", Device.CurrentActivity.GetType().Name);
		}

		[Fact]
		public void VersionRowTogglesToThePendingUploadsAndBack()
		{
			StartSignedInWithMenuOpen();
			var version = _phone.Do("screen");
			Assert.Contains("version=\"App 1.0 Build 1\"", version);

			// Each tap flips the row's text, so a second tap restores the version string.
			_phone.Do("tap version");
			Assert.Contains("version=\"0 pending uploads\"", _phone.Do("screen"));

			_phone.Do("tap version");
			Assert.Contains("version=\"App 1.0 Build 1\"", _phone.Do("screen"));
		}

		[Fact]
		public void CheckInAndBrACItemsOpenTheTestOfTheirType()
		{
			StartSignedInWithMenuOpen();

			_phone.Do("tap nav_check_in_test");
			WaitFor("LROMSplashScreenActivity");
			// The splash image differs by test type, which tells the two menu items apart on the
			// same activity.
			Assert.Contains("image=evrilor_home_screen_no_smart_device", _phone.Do("screen"));

			_phone.Do("back");
			WaitFor("DashboardActivity");
			_phone.Do("tap home");
			_phone.Do("tap brac_test");
			WaitFor("LROMSplashScreenActivity");
			Assert.Contains("image=competency_frame_no_smart_device", _phone.Do("screen"));
		}

		[Fact]
		public void BrACTestWalksFromItsSplashToTheBlowIntoDeviceStep()
		{
			StartSignedInWithMenuOpen();
			_phone.Do("tap brac_test");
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
			Assert.Contains(Domain.Resource.UpdateRequired, _phone.Do("screen"));

			// Cleared first, so the Single assertion sees only the store open caused by the
			// continue tap.
			Plugin.StoreReview.CrossStoreReview.Current.Opened.Clear();
			_phone.Do("tap continue_button");

			Assert.Single(Plugin.StoreReview.CrossStoreReview.Current.Opened, o => o.StartsWith("listing:"));
			// Opening the store listing leaves the app held on the update screen.
			Assert.Equal("ForceUpdateActivity", Device.CurrentActivity.GetType().Name);
		}
	}
}
