using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Android.Headless;
using Xunit;

namespace EndToEnd.Tests
{
	/// <summary>
	/// Opening a new account from the dashboard and its onboarding, each from the app's start.
	/// </summary>
	public class OnboardingTests : IDisposable
	{
		static readonly Guid BareAccount = new Guid("b1000000-0000-0000-0000-000000000003");
		Phone _phone;

		string Do(string line) => _phone.Do(line);

		static void WaitFor(string activity) => Phone.WaitFor(activity);

		public void Dispose() => _phone?.Dispose();

		/// <summary>Row of the state spinner for <paramref name="state"/> (row 0 is the prompt).</summary>
		static int StateRow(string state) => Domain.StaticData.StateData.States.Keys.ToList().IndexOf(state) + 1;

		[Fact]
		public void NewInterlockAccountIsSetUpScheduledDocumentedAndListed()
		{
			_phone = new Phone();
			_phone.SignIn();
			Do("tap dashboard_account_add_account_button");
			WaitFor("NewAccountTypeSelectionActivity");
			Do("tap interlock_button");
			WaitFor("ConvictionVehicleInfoActivity");
			Do("select state_spinner " + StateRow("WA"));
			Do("select county_spinner 1");
			Do("type case_number_edit_text 24-1-01234-5");
			Do("type color_edit_text Blue");
			Do("type license_plate_edit_text ABC1234");
			Do("type vin_edit_text 1HGCM82633A004352");
			Do("check termsAndConditionsCheckBox");
			Do("tap continue_button");
			_phone.ScheduleAppointment();
			Assert.Equal("$150.00", Phone.Text("upfront_payment_amount_text_view"));
			Do("tap continue_button");
			WaitFor("ConfirmAppointmentActivity");
			Do("select payment_method_spinner 1");
			Do("tap confirm_button");
			WaitFor("OnboardingDocumentsActivity");
			// Rows 1 and 2 are the court order and the install consent form, both required.
			UploadRows(1, 2);
			Do("tap continue_button");
			WaitFor("OnboardingVideosActivity");
			WatchVideos(2);
			WaitFor("DashboardActivity");
			Device.Pump(500);
			Assert.Contains("\"New account\"", Do("screen"));

			var account = _phone.Store.Accounts(_phone.Customer).Last();
			Assert.Equal(1, (int)account["DeviceType"]);
			Assert.Equal("1HGCM82633A004352", (string)account["Vehicle"]["VinNumber"]);
			Assert.Equal(150m, (decimal)account["Appointments"][0]["UpfrontPaymentPrice"]);
			Assert.NotNull(account["Appointments"][0]["Receipt"]);
			Assert.True((bool)account["Onboarding"]["VideoViewingComplete"]);
		}

		[Fact]
		public void NewInHomeAccountTakesItsConvictionWithoutAVehicleAndGoesOnToTheAppointment()
		{
			_phone = new Phone();
			_phone.SignIn();
			Do("tap dashboard_account_add_account_button");
			WaitFor("NewAccountTypeSelectionActivity");
			Do("tap in_home_button");
			WaitFor("ConvictionSetupActivity");
			Do("select state_spinner " + StateRow("WA"));
			Do("select county_spinner 1");
			Do("type case_number_edit_text 24-1-05555-1");
			Do("check termsAndConditionsCheckBox");
			Do("tap continue_button");
			WaitFor("ScheduleAppointmentActivity");

			var account = _phone.Store.Accounts(_phone.Customer).Last();
			Assert.Equal(2, (int)account["DeviceType"]);
			Assert.Equal("24-1-05555-1", (string)account["Condition"]["CaseNumber"]);
			Assert.Null(account["Vehicle"]);
		}

		[Fact]
		public void NewBareAccountForACustomerWithoutOneTakesCustomerDetailsAndRegistersTheDevice()
		{
			// The customer's alcohol monitoring account is taken away, so one may be opened.
			_phone = new Phone(store => store.List("Accounts").Remove(store.Account(BareAccount)));
			_phone.SignIn();
			SetUpBareAccount();

			var account = _phone.Store.Accounts(_phone.Customer).Last();
			Assert.Equal(4, (int)account["DeviceType"]);
			Assert.Equal(70, (int)account["BareCustomerDetails"]["HeightInInches"]);
			Assert.Equal("BR1000234", (string)account["DeviceSerialNumber"]);
		}

		[Fact]
		public void NewRemoteMonitoringAccountTakesItsCourtAndAuthorityFromTheReferenceCodeThenABareAccountFollows()
		{
			// The customer's remote and alcohol monitoring accounts are taken away, so both may be opened.
			_phone = new Phone(store =>
			{
				store.List("Accounts").Remove(store.Account(Phone.LromAccount));
				store.List("Accounts").Remove(store.Account(BareAccount));
			});
			_phone.SignIn();
			Do("tap dashboard_account_add_account_button");
			WaitFor("NewAccountTypeSelectionActivity");
			Do("tap lrom_button");
			WaitFor("ReferenceCodeSetupActivity");
			Do("type reference_code_edit_text LROM-WA-02");
			Do("tap referenceCodeLookUpButton");
			Assert.Equal("Pierce", Phone.Text("reference_code_ma_county_text_view"));
			Do("check termsAndConditionsCheckBox");
			Do("tap continue_button");
			WaitFor("OnboardingDocumentsActivity");

			var account = _phone.Store.Accounts(_phone.Customer).Last();
			Assert.Equal(3, (int)account["DeviceType"]);
			Assert.Equal("LROM-WA-02", (string)account["ReferenceCode"]);
			Assert.Equal("Pierce", (string)account["Condition"]["CountyOfConviction"]);
			Assert.Equal("Officer", (string)account["RequestedAuthority"]["LastName"]);

			// Its documents and video, then the appointment step, whose Continue ends the onboarding.
			Do("tap continue_button");
			WaitFor("OnboardingVideosActivity");
			WatchVideos(1);
			_phone.ScheduleAppointment();
			Do("tap continue_button");
			WaitFor("DashboardActivity");

			// A BARE account set up next in the same session follows its own steps to the dashboard.
			SetUpBareAccount();
			Assert.Equal(4, (int)_phone.Store.Accounts(_phone.Customer).Last()["DeviceType"]);
		}

		[Fact]
		public void BarePreInstallFromTheDashboardTakesCustomerDetailsAndTheDeviceThenHidesItsButton()
		{
			_phone = new Phone();
			_phone.SignIn(email: "riley.bare@example.com");
			Do("tap dashboard_account_item_complete_pre_install_button");
			TakeBareDetailsAndDevice();
			// The dashboard shows its cached cards first, then the server's.
			for (var waited = 0; Do("screen").Contains("dashboard_account_item_complete_pre_install_button") && waited < 15000; waited += 100)
				Device.Pump(100);
			Assert.DoesNotContain("dashboard_account_item_complete_pre_install_button", Do("screen"));
		}

		/// <summary>From the dashboard, opens a BARE account: reference code, customer details, and the device registered.</summary>
		void SetUpBareAccount()
		{
			Do("tap dashboard_account_add_account_button");
			WaitFor("NewAccountTypeSelectionActivity");
			Do("tap bare_button");
			WaitFor("ReferenceCodeSetupActivity");
			Do("type reference_code_edit_text BARE-WA-03");
			Do("tap referenceCodeLookUpButton");
			Do("check termsAndConditionsCheckBox");
			Do("tap continue_button");
			TakeBareDetailsAndDevice();
		}

		/// <summary>The BARE customer details, then the device registered, back to the dashboard.</summary>
		void TakeBareDetailsAndDevice()
		{
			WaitFor("BARECustomerDetailsActivity");
			Do("type weight_edit_form_field 180");
			Do("type feet_edit_form_field 5");
			Do("type inches_edit_form_field 10");
			Do("tap continue_button");
			WaitFor("BareRegisterActivity");
			Do("tap scan_button");
			Do("item device_list 0");
			Do("tap continue_button");
			WaitFor("DashboardActivity");
		}

		/// <summary>Picks a document file for each of the onboarding documents rows given.</summary>
		void UploadRows(params int[] rows)
		{
			var file = Path.Combine(Directory.CreateTempSubdirectory().FullName, "form.pdf");
			File.WriteAllText(file, "%PDF-1.4");
			foreach (var row in rows)
			{
				Do("file " + file);
				Do("item recyclerView " + row);
				Do("tap documentButton");
			}
		}

		/// <summary>Plays the first of the onboarding videos and goes on past each of them.</summary>
		void WatchVideos(int count)
		{
			Google.YouTube.Player.YouTubePlayerFragment.VideoDurationMillis = 300;
			for (var video = 0; video < count; video++)
			{
				if (video == 0) Do("play");
				Device.Pump(1000);
				Do("tap continue_button");
			}
		}
	}
}
