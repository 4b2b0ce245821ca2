/*
 * Each test signs in on a new Phone, optionally changing accounts by name first, then drives
 * payment screens from the dashboard card or the side menu and checks the result in the server's
 * Store: balances, lockout dates, enrollments, saved cards and orders. SignIn and WaitFor both run
 * the main loop until idle once a screen is reached, so the assertions that follow see loaded
 * data. BradeNexService.AcceptPayments is static and shared across tests, so Dispose sets it back
 * to false.
 */
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Android.Headless;
using JavaSdks.Bradenex;
using Xunit;

namespace EndToEnd.Tests
{
	/// <summary>
	/// Payments and the store, each from the signed-in dashboard with the stand-in server in process:
	/// a payment reviewed and confirmed (with an unlock code in lockout), a declined card, promo
	/// codes, payment history, payment methods, autopay and the equipment store.
	/// </summary>
	public class PaymentsTests : IDisposable
	{
		Phone _phone;

		Server.Store Store => _phone.Store;

		/// <summary>A fresh phone and server (changed first by <paramref name="setup"/>), then the seed customer signs in.</summary>
		void SignIn(Action<Server.Store> setup = null)
		{
			_phone = new Phone(setup);
			_phone.SignIn();
			// Without this the first tap could land before the dashboard's loads have finished.
			MainLoop.RunUntilIdle(baseline: 0);
		}

		string Do(string line) => _phone.Do(line);

		/// <summary>The screen is shown and has loaded what it shows (its async loads have finished).</summary>
		static void WaitFor(string activity)
		{
			Phone.WaitFor(activity);
			MainLoop.RunUntilIdle(baseline: 0);
		}

		/// <summary>Pumps the app until <paramref name="done"/> (at most 15 s).</summary>
		static void Until(Func<bool> done)
		{
			// Stops quietly at 15 s; on a timeout it is the caller's next assertion that fails.
			var clock = System.Diagnostics.Stopwatch.StartNew();
			while (!done() && clock.ElapsedMilliseconds < 15000) Device.Pump(100);
		}

		/// <summary>Opens a screen from the side menu.</summary>
		void Open(string menuItem, string activity)
		{
			Do("tap home");
			Do("tap " + menuItem);
			WaitFor(activity);
		}

		/// <summary>
		/// Returns the first account with that exact AccountName, or null when none matches.
		/// </summary>
		static JsonObject Account(Server.Store store, string name) => store.Find("Accounts", "AccountName", name);

		decimal Balance(string account) => Account(Store, account)["AccountBalance"].GetValue<decimal>();

		/// <summary>
		/// All stored payment methods; the seed has two, the count the card tests come back to.
		/// </summary>
		JsonObject[] Cards() => Store.List("PaymentMethods").OfType<JsonObject>().ToArray();

		void TypeNewCard()
		{
			Do("type et_first_name_text_field Alex");
			Do("type et_last_name_text_field Driver");
			Do("type et_card_number_text_field 4111111111111111");
			Do("select spinner_expiration_month 12");
			Do("select spinner_expiration_year 3");
			Do("type et_security_code_text_field 123");
			Do("check cb_address");
			Do("tap save_card_button");
		}

		public void Dispose()
		{
			// The flag is static, so a test that turned payments on would otherwise leave them on
			// for the next test.
			BradeNexService.AcceptPayments = false;
			_phone?.Dispose();
		}

		[Fact]
		public void MakePaymentReviewsThenPaysTheBalanceWithASavedCard()
		{
			SignIn();
			Do("tap dashboard_account_item_make_payment_button");
			WaitFor("MakePaymentActivity");
			Do("tap review_order_details_button");
			WaitFor("PaymentReviewActivity");
			// Paying with no card chosen is refused, and the payment can still be made once one is.
			Do("select PaymentReviewFragment_PaymentMethodSpinner 0");
			Do("tap PaymentReviewFragment_CompletePaymentButton");
			Phone.WaitForDialog(Domain.Resource.SelectOrAddPaymentMethod);
			Do("dialog OK");
			Do("select PaymentReviewFragment_PaymentMethodSpinner 1");
			Do("tap PaymentReviewFragment_CompletePaymentButton");

			WaitFor("PaymentConfirmationActivity");
			// The seed's 125.50 balance is paid in full, leaving 0.
			Assert.Equal(0m, Balance("2016 Honda Civic"));
			var screen = Do("screen");
			Assert.Contains("\"Pay the whole balance due\"", screen);
			// Outside lockout the confirmation has no unlock code section.
			Assert.DoesNotContain("unlock_code_content_layout", screen);
			Do("tap continue_button");
			WaitFor("DashboardActivity");
		}

		[Fact]
		public void AnUnlockCodeBoughtInLockoutWithTheChallengeCodeIsShownOnTheConfirmation()
		{
			// A lockout date one day in the past puts this account in lockout, and that is what
			// offers the unlock code.
			SignIn(store => Account(store, "Remote monitoring")["LockoutDate"] = DateTime.UtcNow.AddDays(-1));
			Do("tap dashboard_account_item_make_payment_button");
			WaitFor("MakePaymentActivity");
			Do("select account_form_field 1");
			Do("tap yes_unlock_code_layout");
			Do("select unlock_code_option_form_field 1");
			// This challenge code must be in the server's ChallengeCodes list; the purchase marks
			// it Used.
			Do("type challenge_code_form_field 482913");
			Do("tap review_order_details_button");
			WaitFor("PaymentReviewActivity");
			Do("tap PaymentReviewFragment_CompletePaymentButton");

			WaitFor("PaymentConfirmationActivity");
			Assert.Matches("^[0-9]{6}$", Phone.Text("unlock_code_text_view"));
			Assert.True(Store.Find("ChallengeCodes", "Code", "482913")["Used"].GetValue<bool>());
			// The purchase also moves the lockout past the current time.
			Assert.True(Server.Api.Date(Account(Store, "Remote monitoring"), "LockoutDate") > DateTimeOffset.UtcNow);
		}

		[Fact]
		public void AnExtensionBoughtWithAutopaySignUpMovesTheLockoutAndEnrollsTheAccount()
		{
			// A zero balance leaves the extension as the only thing bought.
			SignIn(store => Account(store, "2016 Honda Civic")["AccountBalance"] = 0m);
			Do("tap dashboard_account_item_make_payment_button");
			WaitFor("MakePaymentActivity");
			Do("item time_extension_options_recycler_view 1");
			Do("check sign_up_for_autopay_check_box");
			Do("tap review_order_details_button");
			WaitFor("PaymentReviewActivity");
			Do("tap PaymentReviewFragment_CompletePaymentButton");

			WaitFor("PaymentConfirmationActivity");
			Assert.Contains("AutoPayDetailsContentLayout", Do("screen"));
			// The expected lockout is a fixed date, not one relative to today.
			Assert.Equal(new DateTimeOffset(2027, 7, 30, 0, 0, 0, TimeSpan.Zero), Server.Api.Date(Account(Store, "2016 Honda Civic"), "LockoutDate"));
			Assert.True(Server.PaymentEndpoints.Enrollment(Store, Account(Store, "2016 Honda Civic"))["IsActive"].GetValue<bool>());
			// The Honda has a Bluetooth module: the next step offered syncs it.
			Do("tap next_steps_action_button");
			WaitFor("WizardActivity");
		}

		[Fact]
		public void ADeclinedCardLeavesTheBalanceUnpaidAndTheReviewOpen()
		{
			SignIn();
			Do("tap dashboard_account_item_make_payment_button");
			WaitFor("MakePaymentActivity");
			Do("tap review_order_details_button");
			WaitFor("PaymentReviewActivity");
			// Row 2 is the saved card the server declines; the review screen stays open and the
			// balance keeps its 125.50.
			Do("select PaymentReviewFragment_PaymentMethodSpinner 2");
			Do("tap PaymentReviewFragment_CompletePaymentButton");

			Phone.WaitForDialog(Domain.Resource.PaymentMethodDeclined);
			Assert.Equal("PaymentReviewActivity", Device.CurrentActivity.GetType().Name);
			Assert.Equal(125.50m, Balance("2016 Honda Civic"));
		}

		[Fact]
		public void PromoCodeIsCheckedThenCreditedToTheChosenAccount()
		{
			SignIn();
			Open("promo_codes", "PromoCodeActivity");
			Do("type promo_code_edit_text NOPE");
			Do("tap apply_button");
			// An unknown code only shows the error text.
			Assert.Equal(Domain.Resource.InvalidPromoCode, Phone.Text("error_text"));

			Do("type promo_code_edit_text WELCOME10");
			Do("tap apply_button");
			Assert.Equal(Domain.Resource.PromoCodeAccepted, Phone.Text("success_text"));
			// WELCOME10 takes 10.00 off the 125.50 balance, leaving 115.50.
			Assert.Equal(115.50m, Balance("2016 Honda Civic"));
		}

		[Fact]
		public void PaymentHistoryListsTheChosenAccountsPayments()
		{
			SignIn();
			Open("payment_history", "PaymentHistoryActivity");
			Do("select account_selector_spinner 1");

			var screen = Do("screen");
			Assert.Contains("\"Extend one month (autopay)\"", screen);
			// Only the autopay payment belongs to the account at row 1; the plain extension entry
			// must not be listed.
			Assert.DoesNotContain("\"Extend one month\"", screen);
		}

		[Fact]
		public void NewCardIsTokenisedAndSavedThenDeleted()
		{
			SignIn();
			// Set after sign-in and reset in Dispose; with it false the same card is declined, as
			// the next test shows.
			BradeNexService.AcceptPayments = true;
			Open("payment_methods", "ManagePaymentMethodsActivity");
			Do("tap add_payment_method_button");
			TypeNewCard();
			// Both the dialog being gone and the add-card form being hidden must hold before the
			// new card is read.
			Until(() => Device.TopDialog == null && Device.Find("add_payment_method_view").Visibility != Android.Views.ViewStates.Visible);
			var added = Cards().Last()["DisplayName"].GetValue<string>();
			// The newest card is last in the list, and its display name begins with the
			// cardholder's name.
			Assert.StartsWith("Alex Driver ...", added);
			Assert.Contains(added, Do("screen"));

			// Row 0 is the empty choice and rows 1 and 2 are the seeded cards, so row 3 is the one
			// just added.
			Do("select payment_method_spinner 3");
			Do("tap delete_payment_method_button");
			Do("dialog " + Domain.Resource.Yes);
			Until(() => !Device.Screen().Contains(added));
			Assert.DoesNotContain(added, Do("screen"));
			// Back to the two seeded cards.
			Assert.Equal(2, Cards().Length);
		}

		[Fact]
		public void ACardTheProcessorDeclinesIsNotSaved()
		{
			SignIn();
			Open("payment_methods", "ManagePaymentMethodsActivity");
			Do("tap add_payment_method_button");
			// AcceptPayments is still false here, so the processor declines this card.
			TypeNewCard();

			Phone.WaitForDialog(Domain.Resource.Error);
			Assert.Equal(2, Cards().Length);
			Do("dialog " + Domain.Resource.Ok);
			// Dismissing the error leaves the card screen for the dashboard.
			WaitFor("DashboardActivity");
		}

		[Fact]
		public void AutoPaySignUpEnrollsTheAccountWithTheChosenCardAndPlan()
		{
			SignIn(store => Account(store, "2016 Honda Civic")["AccountBalance"] = 0m);
			Open("autopay", "AutoPayActivity");
			// The account spinner opens on this account.
			Assert.Equal("2016 Honda Civic", Phone.Text("auto_pay_spinner_spinnerformfieldview_accountview"));
			Do("select auto_pay_spinner_spinnerformfieldview_paymentmethodview 1");
			Do("tap auto_pay_update_button");

			WaitFor("DashboardActivity");
			var enrollment = Server.PaymentEndpoints.Enrollment(Store, Account(Store, "2016 Honda Civic"));
			Assert.True(enrollment["IsActive"].GetValue<bool>());
			// The id of the card at row 1 of the payment method spinner.
			Assert.Equal("9a000000-0000-0000-0000-000000000001", enrollment["PaymentMethodId"].GetValue<string>());
			Assert.Equal("Extend one month", enrollment["PurchaseItem"]["Name"].GetValue<string>());
		}

		[Fact]
		public void StoreItemInTheCartIsCheckedOutAndOrdered()
		{
			SignIn();
			Open("equipment", "PurchaseOrdersActivity");
			Do("tap btnAddToCart");
			Phone.WaitForNoDialog();
			Do("tap toggle_shopping_cart");
			// A quantity that is not a number is taken back to the one in the cart when the field
			// loses focus, here as the cart closes.
			Do("type shoppingCartItemQuantitiy 1x");
			Do("tap toggle_shopping_cart");
			// Reopened so the quantity field can be read back.
			Do("tap toggle_shopping_cart");
			// The invalid 1x was replaced by the cart's quantity, 1.
			Assert.Equal("1", Phone.Text("shoppingCartItemQuantitiy"));
			Do("tap checkout");
			WaitFor("CheckoutActivity");
			Do("select payment_method_spinner 1");
			// Shipping to the physical address is what puts the customer's street address on the
			// order.
			Do("check chkShipToPhysicalAddress");
			Do("tap place_order_button");

			Phone.WaitForDialog(Domain.Resource.PaymentSuccessfulCheckEmail);
			// Single: the checkout placed exactly one order in the store.
			var order = Assert.Single(Store.List("Orders").OfType<JsonObject>());
			Assert.Equal("c0000000-0000-0000-0000-000000000007", order["PurchaseItemId"].GetValue<string>());
			Assert.Equal("742 Evergreen Ave", order["ShippingAddress"]["StreetAddress1"].GetValue<string>());
		}
	}
}
