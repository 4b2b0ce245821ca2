/*
 * Each test builds a new Phone in SignIn, optionally changing the seed data through a setup
 * callback, signs in, then drives the screens with text commands and checks both the screen and
 * the server's records. Do sends one command such as tap, type, select, check, item, file or play
 * and returns text; for "screen" that text describes the whole screen. Store and Customer read
 * through the current phone, so they are usable only after SignIn, and Dispose tears that phone
 * down after each test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Android.Headless;
using Config;
using Xunit;

namespace EndToEnd.Tests
{
	/// <summary>
	/// The signed-in customer's own jobs: notes, documents, profile, password, and the user and
	/// account onboarding flows, each driven through the app with the stand-in server in process.
	/// </summary>
	public class AccountTests : IDisposable
	{
		/// <summary>
		/// The seed customer's address, which setup callbacks use to find the record they change.
		/// </summary>
		const string Email = Phone.Email;

		/// <summary>
		/// Null until SignIn runs, which the null check in Dispose allows for.
		/// </summary>
		Phone _phone;

		Server.Store Store => _phone.Store;
		JsonObject Customer => _phone.Customer;

		/// <summary>A fresh phone and server (changed first by <paramref name="setup"/>), then the seed customer signs in.</summary>
		void SignIn(Action<Server.Store> setup = null, string landsOn = "DashboardActivity")
		{
			_phone = new Phone(setup);
			// landsOn is the activity sign-in should end on; a customer with onboarding left to do
			// lands on its first step instead of the dashboard.
			_phone.SignIn(landsOn);
		}

		string Do(string line) => _phone.Do(line);

		static void WaitFor(string activity) => Phone.WaitFor(activity);

		public void Dispose() => _phone?.Dispose();

		[Fact]
		public void AddedNoteIsListedFirstAndKeptByTheServer()
		{
			SignIn();
			Do("tap home");
			Do("tap notes");
			WaitFor("NotesActivity");
			// Before anything is added, the new-note form is expected to be hidden.
			Assert.Equal(Android.Views.ViewStates.Gone, Device.Find("new_data_layout").Visibility);

			Do("tap add_button");
			Do("type note_edit_text Blew 0.00 before work");
			Do("tap save_button");
			// The note is looked for only once no dialog is left open.
			Phone.WaitForNoDialog();

			Assert.Contains("\"Blew 0.00 before work\"", Device.Describe(Device.Find("note_text_view")));
			// The note must show on screen, where Describe quotes view text, and also be in the
			// server's Notes list.
			Assert.Contains(Store.List("Notes").OfType<JsonObject>(), n => (string)n["Message"] == "Blew 0.00 before work");
		}

		[Fact]
		public void UploadedDocumentIsListedForTheAccount()
		{
			SignIn();
			var file = Path.Combine(Directory.CreateTempSubdirectory().FullName, "letter.pdf");
			File.WriteAllText(file, "%PDF-1.4");
			// Given before documentButton is tapped, this file is what the picker hands back, as
			// the filename check below shows.
			Do("file " + file);
			Do("tap home");
			Do("tap documents");
			WaitFor("DocumentsActivity");

			Do("select account_selector 1");
			Do("tap add_button");
			Do("tap documentButton");
			Assert.Equal("letter.pdf", Device.TextOf(Device.Find("filename_view")));
			// Row 2 of the pending types is the one that later shows as DMVLetters in the list.
			Do("select pending_document_types_dropdown 2");
			Do("type new_document_editText DOL letter");
			Do("tap save_button");

			var screen = Do("screen");
			Assert.Contains("\"DOL letter\"", screen);
			Assert.Contains("\"DMVLetters\"", screen);
			Assert.Null(Device.TopDialog);
		}

		[Fact]
		public void ProfileEditIsSavedToTheCustomer()
		{
			// A customer who skipped the profile picture.
			SignIn(store => store.CustomerByEmail(Email).Remove("ReferenceImage"));
			Do("tap home");
			Do("tap profile");
			WaitFor("ProfileActivity");
			// A customer without a ReferenceImage must still get the profile screen with no
			// dialog.
			Assert.Null(Device.TopDialog);

			Do("type nearest_relative_name_edit_text Jamie Driver");
			Do("type phone_edit_text 2065550199");
			Do("tap save_changes_button");

			Assert.Equal("Jamie Driver", (string)Customer["NextOfKinName"]);
			// The ten typed digits are stored in 3-3-4 groups joined by dashes.
			Assert.Equal("206-555-0199", (string)Customer["CellPhone"]);
		}

		[Fact]
		public void ChangedPasswordReplacesTheOldOne()
		{
			SignIn();
			Do("tap home");
			Do("tap change_password");
			WaitFor("ChangePasswordActivity");

			Do("type current_password_edit_text Passw0rd!");
			Do("type new_password_edit_text Secr3tPass");
			Do("type verify_password_edit_text Secr3tPass");
			Do("tap change_password_button");
			Phone.WaitForNoDialog();

			Assert.Equal(Domain.Resource.ChangePasswordSuccess, Device.TextOf(Device.Find("important_info_text_view")));
			// Password is the same field Authenticate compares, so after this only the new
			// password would sign the customer in.
			Assert.Equal("Secr3tPass", (string)Customer["Password"]);
		}

		[Fact]
		public void UserOnboardingRunsEachUnfinishedStepOnceThenOpensTheDashboard()
		{
			// A customer who has done none of the steps and has no photo yet.
			SignIn(store =>
			{
				var c = store.CustomerByEmail(Email);
				// An empty UserOnboarding object leaves every step flag absent, so each step
				// counts as unfinished.
				c["UserOnboarding"] = new JsonObject();
				c.Remove("ReferenceImage");
			}, landsOn: "CommunicationPreferencesActivity");

			Do("check emailYesRadioButton");
			// Choosing no for text is what makes CanSendSms false on every subscription checked
			// below.
			Do("check textNoRadioButton");
			Do("tap continue_button");
			WaitFor("LanguageSettingsActivity");
			// Row 1 here ends up stored as LanguageCode es and shown as row 2 of the profile's
			// language spinner.
			Do("select language_spinner 1");
			Do("tap continue_button");
			WaitFor("ProfilePictureActivity");
			Do("tap take_photo_button");
			Do("tap continue_button");
			WaitFor("CustomerInformationActivity");
			// The state spinner has a prompt at row 0, so the state's index in StateData plus one
			// picks OR; were OR missing, IndexOf's -1 would select the prompt.
			Do("select driversLicenseStateField " + (Domain.StaticData.StateData.States.Keys.ToList().IndexOf("OR") + 1));
			Do("select residency_duration_field 3");
			Do("tap continue_button");
			WaitFor("ReferralInformationActivity");
			Do("select referralType 3");
			Do("tap continue_button");
			WaitFor("DashboardActivity");

			var steps = Customer["UserOnboarding"].AsObject();
			Assert.All(new[] { "CommunicationPrefsComplete", "LanguageSettingsComplete", "CustomerProfilePictureComplete", "CustomerInformationComplete", "CustomerReferralComplete" },
				step => Assert.True((bool)steps[step], step));
			Assert.All(Customer["CommunicationSubscription"].AsArray(), s => Assert.False((bool)s["CanSendSms"]));
			Assert.NotNull(Customer["ReferenceImage"]);
			Assert.Equal("OR", (string)Customer["DlStateIssued"]);
			Do("tap home");
			Do("tap profile");
			WaitFor("ProfileActivity");
			Assert.Equal("OR", Phone.Text("driversLicenseState_edit_text"));
			// The language chosen in onboarding is the profile's, and saving the profile keeps it.
			Assert.Contains("selected=2", Device.Describe(Device.Find("spoken_language_spinner")));
			Do("tap save_changes_button");
			Phone.WaitForNoDialog();
			Assert.Equal("es", (string)Customer["LanguageCode"]);
		}
		[Fact]
		public void NewAccountTypeSelectionOffersOnlyTheKindsNotHeld()
		{
			SignIn();
			Do("tap dashboard_account_add_account_button");
			WaitFor("NewAccountTypeSelectionActivity");
			// The customer already has remote and alcohol monitoring accounts.
			var screen = Do("screen");
			// Checks go by button ids in the screen description: interlock is offered, lrom is
			// not.
			Assert.Contains("interlock_button", screen);
			Assert.DoesNotContain("lrom_button", screen);
		}

		[Fact]
		public void PreInstallAccountOnboardingSchedulesUploadsAndWatchesThenReturnsToTheDashboard()
		{
			// The Honda account before its install: appointment, documents and videos still to do.
			var honda = new Guid("b1000000-0000-0000-0000-000000000001");
			SignIn(store =>
			{
				var a = store.Account(honda);
				a["HideCompleteProfileButton"] = false;
				// Installed set to false with the button shown puts the pre-install button on the
				// card; only the three false steps are left for the flow to walk.
				a["Installed"] = false;
				a["Onboarding"] = new JsonObject { ["ScheduleAppointmentComplete"] = false, ["DocumentsUploadComplete"] = false, ["VideoViewingComplete"] = false,
					["CustomerDetailsComplete"] = true, ["UnitAssociationComplete"] = true };
			});
			var file = Path.Combine(Directory.CreateTempSubdirectory().FullName, "consent.pdf");
			File.WriteAllText(file, "%PDF-1.4");
			Do("file " + file);
			// With a 300 ms video, the one-second pump after play lasts past its end.
			Google.YouTube.Player.YouTubePlayerFragment.VideoDurationMillis = 300;

			Do("tap dashboard_account_item_complete_pre_install_button");
			// The Phone helper fills the appointment screen, then Continue leads to the
			// confirmation.
			_phone.ScheduleAppointment();
			Do("tap continue_button");
			WaitFor("ConfirmAppointmentActivity");
			Do("select payment_method_spinner 1");
			Do("tap confirm_button");
			WaitFor("OnboardingDocumentsActivity");
			// Row 2 is the install consent form, the required document not yet on file.
			Do("item recyclerView 2");
			Do("tap documentButton");
			Do("tap continue_button");
			WaitFor("OnboardingVideosActivity");
			for (var video = 0; video < 2; video++)
			{
				// Only the first video is played; the second is passed by Continue alone, yet
				// VideoViewingComplete is expected to be true.
				if (video == 0) Do("play");
				Device.Pump(1000);
				Do("tap continue_button");
			}
			WaitFor("DashboardActivity");

			var account = Store.Account(honda);
			// Single also fails if scheduling added the appointment twice.
			Assert.Single(account["Appointments"].AsArray());
			Assert.True((bool)account["Onboarding"]["DocumentsUploadComplete"]);
			Assert.True((bool)account["Onboarding"]["VideoViewingComplete"]);
			Assert.Contains(Store.List("AcquiredDocuments").OfType<JsonObject>(), d => (string)d["Category"] == "InstallConsentForm" && (string)d["AccountId"] == honda.ToString());
		}
		[Fact]
		public void RemoteMonitoringAccountOnboardingFromTheDashboardSkipsTheInterlockAppointment()
		{
			SignIn(store =>
			{
				var a = store.Account(Phone.LromAccount);
				a["HideCompleteProfileButton"] = false;
				a["Installed"] = false;
				// With documents already done, the flow skips the appointment and opens the
				// videos; reaching that screen is the whole check.
				a["Onboarding"] = new JsonObject { ["ScheduleAppointmentComplete"] = false, ["DocumentsUploadComplete"] = true, ["VideoViewingComplete"] = false,
					["CustomerDetailsComplete"] = true, ["UnitAssociationComplete"] = true };
			});
			Do("tap dashboard_account_item_complete_pre_install_button");
			WaitFor("OnboardingVideosActivity");
		}

		[Fact]
		public void DeviceCheckSendsACustomerWithADeviceToPayForTheRemoteMonitoringAccount()
		{
			// The Honda account is not installed yet, so its payment button asks about the device first.
			SignIn(store => store.Account(new Guid("b1000000-0000-0000-0000-000000000001"))["Installed"] = false);

			Do("tap dashboard_account_item_make_payment_button");
			WaitFor("DeviceCheckActivity");
			// Yes, the customer has a device: the payment screen opens with the remote monitoring
			// account chosen, not the account whose button was tapped.
			Do("tap yes_button");

			WaitFor("MakePaymentActivity");
			Assert.Contains("selected=1 \"Remote monitoring\"", Device.Describe(Device.Find("form_field")));
		}

		[Fact]
		public void ReferenceCodeLookedUpForTheRemoteMonitoringAccountReplacesItsCode()
		{
			// The added code carries the county the lookup must show; DeviceType 3 is the type the
			// remote monitoring accounts have.
			SignIn(store => store.List("ReferenceCodes").Add(new JsonObject
			{
				["Id"] = 9, ["Code"] = "LROM-WA-09", ["State"] = "WA", ["County"] = "Spokane", ["AuthorityId"] = "ab000000-0000-0000-0000-000000000009",
				["AuthorityFirstName"] = "Kim", ["AuthorityLastName"] = "Court", ["Active"] = true, ["DeviceType"] = 3,
			}));
			// Row 2 of the dashboard is the remote monitoring account; its reference code opens the update screen.
			var row = ((Android.Views.ViewGroup)Device.Find("recyclerView")).GetChildAt(2);
			// The id is looked up inside row 2, since each card has its own reference code view.
			Device.Tap(row.FindViewById(ResourceTable.IdOf("Id", "dashboard_account_item_reference_code_textview")));
			WaitFor("ReferenceCodeSetupActivity");

			Do("type reference_code_edit_text LROM-WA-09");
			Do("tap referenceCodeLookUpButton");
			Assert.Equal("Spokane", Device.TextOf(Device.Find("reference_code_ma_county_text_view")));
			Do("check termsAndConditionsCheckBox");
			Do("tap continue_button");

			WaitFor("DashboardActivity");
			// The account is read back by id, so the check is on the server's own record.
			Assert.Equal("LROM-WA-09", (string)Store.Account(new Guid("b1000000-0000-0000-0000-000000000002"))["ReferenceCode"]);
		}
	}
}
