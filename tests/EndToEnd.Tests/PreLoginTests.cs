using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Android.App;
using Android.Headless;
using Config;
using Xunit;

namespace EndToEnd.Tests
{
	/// <summary>
	/// The jobs before sign-in: the language screen of a fresh phone, registration (existing customer
	/// with or without a device), forgot password, resending the verification e-mail and the login
	/// screen's links, each driven through the app with the stand-in server in process.
	/// </summary>
	public class PreLoginTests : IDisposable
	{
		Phone _phone;

		Server.Store Store => _phone.Store;

		/// <summary>A fresh phone and server; the app starts at its launcher and stops on the login screen.</summary>
		void StartAtLogin(string language = "0")
		{
			_phone = new Phone();
			_phone.ToLogin(language);
		}

		// The same phone started again.
		void Launch()
		{
			Device.Reset();
			_phone.Host.Start();
		}

		string Do(string line) => _phone.Do(line);

		static void WaitFor(string activity) => Phone.WaitFor(activity);

		static bool Shown(string id) => Device.VisibleViews().Any(v => v.View.IdName == id);

		bool Mailed(string to, string subject) =>
			Store.List("Outbox").OfType<JsonObject>().Any(m => (string)m["To"] == to && (string)m["Subject"] == subject);

		public void Dispose() => _phone?.Dispose();

		[Fact]
		public void LanguageChosenOnAFreshPhoneIsKeptAndTheNextLaunchOpensLogin()
		{
			StartAtLogin(language: "1");
			Assert.Equal("es", Domain.Resource.Culture.Name);

			// The next launch of the same phone skips the language screen and applies the stored choice.
			Domain.Resource.Culture = null;
			Launch();
			WaitFor("LoginActivity");
			Assert.Equal("es", Domain.Resource.Culture.Name);
		}

		[Fact]
		public void ExistingCustomerWithDeviceRegistersAndIsSentAVerificationMail()
		{
			StartAtLogin();
			Do("tap register_button");
			WaitFor("CheckExistingCustomerActivity");
			Do("tap yes_button");
			WaitFor("CheckDeviceInstalledActivity");
			Do("tap yes_button");
			WaitFor("RegisterCustomerWithDeviceActivity");
			Do("type email_edit_text jordan.lee@example.com");
			Do("type verify_email_edit_text jordan.lee@example.com");
			Do("type password_edit_text Secret123");
			Do("type verify_password_edit_text Secret124");
			Do("type device_serial_number_edit_text HD-777001");
			Do("tap termsAndConditionsCheckBox");

			// Passwords that differ keep the form open with the match error and send nothing.
			Do("tap register_button");
			Assert.True(Shown("verify_password_error_text_view"));
			Assert.False(Shown("email_error_text_view"));
			Assert.False(Mailed("jordan.lee@example.com", "Verify your e-mail address"));

			Do("type verify_password_edit_text Secret123");
			Do("tap register_button");
			WaitFor("LoginActivity");
			Assert.Equal(Domain.Resource.RegistrationSuccess, Device.TextOf(Device.Find("important_info_text_view")));
			Assert.True(Mailed("jordan.lee@example.com", "Verify your e-mail address"));

			// The mailed link, tapped, opens the app, which verifies the address; then the customer signs in.
			Do("link " + Store.List("Outbox").OfType<JsonObject>().Last(m => (string)m["To"] == "jordan.lee@example.com")["Body"]);
			WaitFor("LoginActivity");
			Assert.Equal(Domain.Resource.VerifySuccess, Device.TextOf(Device.Find("important_info_text_view")));
			Do("type email_edit_text jordan.lee@example.com");
			Do("type password_edit_text Secret123");
			Do("tap login_button");
			WaitFor("CommunicationPreferencesActivity");
		}

		[Fact]
		public void ExistingCustomerWithoutDeviceIsFoundByNameBirthDateAndZip()
		{
			StartAtLogin();
			Do("tap register_button");
			Do("tap yes_button");
			Do("tap no_button");
			WaitFor("RegisterCustomerWithoutDeviceActivity");
			Do("type registerNewCustomerScreen_firstNameEditText Jordan");
			Do("type registerNewCustomerScreen_lastNameEditText Lee");
			Do("type registerNewCustomerScreen_postalCodeEditText 98005");
			Do("type registerNewCustomerScreen_emailEditText jordan.lee@example.com");
			Do("type verify_email_edit_text jordan.lee@example.com");
			Do("type registerNewCustomerScreen_passwordEditText Secret123");
			Do("type verify_password_edit_text Secret123");
			Do("tap registerNewCustomerScreen_selectDateOfBirthButton");
			Do("type - 1979-01-20");
			Do("dialog OK");
			Do("tap termsAndConditionsCheckBox");

			// A zip no customer has: the server finds nobody and the app says so.
			Do("tap registerCustomerScreen_registerButton");
			Assert.Equal(Domain.Resource.CustomerSearchReturnedNoCustomers, Device.TopDialog?.Message);
			Do("dialog OK");

			Do("type registerNewCustomerScreen_postalCodeEditText 98004");
			Do("tap registerCustomerScreen_registerButton");
			WaitFor("LoginActivity");
			Assert.Equal(Domain.Resource.RegistrationSuccess, Device.TextOf(Device.Find("important_info_text_view")));
			Assert.Equal("Secret123", (string)Store.CustomerByEmail("jordan.lee@example.com")?["Password"]);
		}

		[Fact]
		public void NewCustomerRegistersWithAddressFoundByZipAndSeesTheRegistrationNotice()
		{
			StartAtLogin();
			Do("tap register_button");
			Do("tap no_button");
			WaitFor("RegisterNewCustomerActivity");
			Do("type first_name_edit_text Casey");
			Do("type last_name_edit_text New");
			Do("type email_edit_text casey.new@example.com");
			Do("type verify_email_edit_text casey.new@example.com");
			Do("type password_edit_text Secret123");
			Do("type verify_password_edit_text Secret123");
			Do("tap select_date_of_birth_button");
			Do("type - 1990-05-06");
			Do("dialog OK");
			// The mailing address is the physical one, whose city comes from the zip's look-up.
			Do("check same_as_physical_address_cb");
			Do("select country 1");
			Do("type zip 98004");
			Do("type address_one 1 Main St");
			Do("check accept_terms_conditions_checkbox");
			// Refused for the missing phone; turning the reuse off and on again keeps the physical address.
			Do("tap register_button");
			Do("check same_as_physical_address_cb");
			Do("check same_as_physical_address_cb");
			Do("type phone_et 2065550101");
			Do("tap register_button");

			WaitFor("LoginActivity");
			Assert.True(Shown("registration_info_text_view"));
			Assert.False(Shown("login_button"));
			var customer = Store.CustomerByEmail("casey.new@example.com");
			Assert.Equal("Casey", (string)customer["FirstName"]);
			Assert.Equal("98004", (string)customer["PhysicalAddress"]["ZipCode"]);
			Assert.Equal("1 Main St", (string)customer["MailAddress"]["StreetAddress1"]);
			Assert.True(Mailed("casey.new@example.com", "Verify your e-mail address"));

			// Continue swaps the notice for the login form.
			Do("tap continue_button");
			Assert.True(Shown("login_button"));
			Assert.False(Shown("registration_info_text_view"));
		}

		[Fact]
		public void ForgotPasswordMailsAKnownCustomerAndTheLoginScreenSaysSo()
		{
			StartAtLogin();
			Do("tap forgot_password_button");
			WaitFor("ForgotPasswordActivity");

			// An address with no user is refused and the screen stays.
			Do("type email_ed nobody@example.com");
			Do("tap submit_button");
			Assert.Equal(Domain.Resource.UnknownError, Device.TopDialog?.Message);
			Do("dialog OK");
			Assert.Equal("ForgotPasswordActivity", Device.CurrentActivity.GetType().Name);

			Do("type email_ed alex.driver@example.com");
			Do("tap submit_button");
			WaitFor("LoginActivity");
			Assert.Equal(string.Format(Domain.Resource.ForgotPasswordSuccessMessage, "alex.driver@example.com"), Device.TextOf(Device.Find("important_info_text_view")));
			Assert.True(Mailed("alex.driver@example.com", "Your temporary password"));
		}

		[Fact]
		public void UnverifiedCustomerIsOfferedAndSentANewVerificationMail()
		{
			StartAtLogin();
			Do("type email_edit_text sam.pending@example.com");
			Do("type password_edit_text Passw0rd!");
			Do("tap login_button");
			Assert.Equal("LoginActivity", Device.CurrentActivity.GetType().Name);
			Assert.Equal(Domain.Resource.EmailNotVerified, Device.TextOf(Device.Find("important_info_text_view")));

			Do("tap resend_email_button");
			Assert.Equal(string.Format(Domain.Resource.ResentVerifcation, "sam.pending@example.com"), Device.TextOf(Device.Find("important_info_text_view")));
			Assert.False(Shown("resend_email_button"));
			Assert.True(Mailed("sam.pending@example.com", "Verify your e-mail address"));

			// With the server out of reach the resend is not reported as sent, and can be tried again.
			Do("tap login_button");
			System.Threading.Tasks.Task.Run(() => _phone.Server.StopAsync()).GetAwaiter().GetResult();
			Do("tap resend_email_button");
			Do("dialog OK");
			Assert.NotEqual(string.Format(Domain.Resource.ResentVerifcation, "sam.pending@example.com"), Device.TextOf(Device.Find("important_info_text_view")));
			Assert.True(Shown("resend_email_button"));
		}

		[Fact]
		public void LoginLinksOpenStoreLocatorFaqAndTrainingVideosInTheBrowser()
		{
			StartAtLogin();
			ActivityStack.ExternalIntents.Clear();
			Do("tap store_locator_button");
			Do("tap faqs_btn");
			Do("tap training_videos_button");
			Assert.Equal(new[] { Domain.Resource.StoreLocatorLink, Domain.Resource.FAQLink, Domain.Resource.TrainingVideosLink },
				ActivityStack.ExternalIntents.Select(i => i.Data?.ToString()));
		}
	}
}
