using System.Text.RegularExpressions;
using Android.Headless;
using Domain;
using Xunit;

namespace EndToEnd.Tests
{
	public class SignInTests
	{
		[Fact]
		public void LauncherLeadsToLoginAndTheSeedCustomerSignsInToTheirAccounts()
		{
			using var phone = new Phone();
			var host = phone.Host;
			// A fresh phone asks for the language first.
			WaitFor("LanguageSettingsActivity");
			host.Execute("tap continue_button");
			WaitFor("LoginActivity");

			host.Execute("type email_edit_text alex.driver@example.com");
			host.Execute("type password_edit_text Wr0ngPassword!");
			host.Execute("tap login_button");
			Assert.Equal("LoginActivity", Device.CurrentActivity.GetType().Name);
			Assert.Equal(Resource.AuthorizationFailed, Device.TextOf(Device.Find("important_info_text_view")));

			host.Execute("type password_edit_text Passw0rd!");
			host.Execute("tap login_button");
			WaitFor("DashboardActivity");
			var screen = host.Execute("screen");
			Assert.Contains("2016 Honda Civic", screen);
			Assert.Contains("Remote monitoring", screen);
			Assert.Contains("Alcohol monitoring", screen);
			// Only the Honda has a balance due: the other cards show no balance, and the finished
			// user onboarding shows no banner.
			Assert.Single(Regex.Matches(screen, "\"Account balance due\""));
			Assert.Contains("\"$125.50\"", screen);
			Assert.DoesNotContain("ContinueUserOnboardingTextView", screen);
			// No account is in lockout, so the first card shows the unlocked account icon.
			Assert.Contains("image=ic_account_unlocked", Device.Describe(Device.Shown("dashboard_account_item_account_status_imageview", 0)));
		}

		static void WaitFor(string activity) => Phone.WaitFor(activity);
	}
}
