// Stand-in of the app's backend: accounts (vehicle programs), dashboard, notes, transactions, promo
// codes, reference codes, document types, addresses and e-mail.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Routing;

namespace Server
{
	public static class AccountEndpoints
	{
		/// <summary>Account fields that are the server's own and not part of AccountSummaryDto.</summary>
		static readonly string[] Private = { "TestSchedule", "CompletedTests", "Onboarding", "ConsumptionWindows", "WaterEvents",
			"ContaminationEvents", "UserEvents", "DeviceConfigurations", "EventLogs", "PermissionStatuses", "CheckInResults",
			"Transactions", "WatchedVideos", "UsedPromoCodes", "BareCustomerDetails", "Appointments" };

		public static JsonObject Summary(Store store, JsonObject account)
		{
			var summary = account.Copy(Private);
			var now = DateTimeOffset.UtcNow;
			var balance = account.Dec("AccountBalance");
			summary["HasUnpaidBalance"] = balance > 0;
			summary["IsInLockout"] = account.Date("LockoutDate") <= now;
			summary["IsInPaidLockout"] = account.Date("PaidLockoutDate") <= now;
			summary["PastServiceDate"] = account.Date("NextPhysicalServiceDate") < now;
			summary["OnAutopay"] = PaymentEndpoints.Enrollment(store, account)?.Bool("IsActive") == true;
			summary["IsInConsumptionWindow"] = BareEndpoints.OpenWindow(account) != null;
			// Pre-install is done once the account is installed or each of its onboarding steps is complete.
			summary["HideCompleteProfileButton"] = account.Bool("HideCompleteProfileButton") || account.Bool("Installed") ||
				OnboardingEndpoints.AccountSteps.Where(step => step != "HasInstalled").All(step => account["Onboarding"].Bool(step));
			return summary;
		}

		// The app's device types by number, as its enum names them in a query (deviceType=LROM).
		static readonly string[] DeviceTypeNames = ("None IID INHOM LROM BARE - SMI SSI DCM Phone Handheld MVR IGR BLM CTM BlueTrace BlueTraceMax SafeToDrive " +
			"SafeToDriveMax OutlookMV OutlookPro AssistiveDevice Buyer DesktopBrowser BreathScan EvriLor OBD BLE MagneticStrip RFID MobileFob TabletBAV").Split(' ');

		public static void Map(IEndpointRouteBuilder cp, IEndpointRouteBuilder lrom, IEndpointRouteBuilder shared)
		{
			cp.Get("account/GetAccountSummary", c => Summary(c.Store, c.Account("vehicleProgramId")));

			cp.Get("account/GetAccountSummariesByCustomerId", c =>
			{
				var onlyActive = c.QBool("onlyActive");
				return c.Store.Accounts(c.OwnCustomer(c.Q("customerId")))
					.Where(a => !onlyActive || a.Bool("Active")).Select(a => Summary(c.Store, a)).ToArray();
			});

			cp.Get("customer/GetDashboardInfo", c =>
			{
				var customer = c.OwnCustomer(c.Q("customerId"));
				return new JsonObject
				{
					["FirstName"] = customer.Str("FirstName"),
					["LastName"] = customer.Str("LastName"),
					["ProfileImage"] = customer.Str("ReferenceImage"),
					["AccountSummaries"] = new JsonArray(c.Store.Accounts(customer).Where(a => a.Bool("Active"))
						.Select(a => (JsonNode)Summary(c.Store, a)).ToArray()),
				};
			});

			cp.Get("account/GetAccountType", c => c.Account("vehicleProgramId").Int("AccountType"));
			cp.Get("account/GetDeviceType", c => c.Account("accountId").Int("DeviceType"));
			cp.Get("customer/GetVehicleProgramIdsForCustomer", c =>
				c.Store.Accounts(c.OwnCustomer(c.Q("customerId"))).Select(a => a.Str("AccountId")).ToArray());
			cp.Get("BTM/GetBTMLastSyncDate", c => c.Account("vehicleProgramId").Str("BtmLastSyncDate"));
			shared.Get("account/LockoutDateCanBeAdvancedRemotely", c => LockoutDateCanBeAdvancedRemotely(c.Account("accountGuid")));

			cp.Get("customer/GetNotes", c =>
			{
				var id = c.OwnCustomer(c.Q("id")).Str("CustomerId");
				var skip = c.Opt("skip") == null ? 0 : c.QInt("skip");
				var take = c.Opt("take") == null ? int.MaxValue : c.QInt("take");
				var notes = c.Store.List("Notes").OfType<JsonObject>().Where(n => n.Str("CustomerId").Is(id))
					.OrderByDescending(n => n.Date("Created")).Skip(skip).Take(take).Select(n => (JsonNode)n.Copy("CustomerId"));
				return new JsonObject { ["Notes"] = new JsonArray(notes.ToArray()) };
			});

			cp.Post("customer/AddNote", c =>
			{
				var id = c.OwnCustomer(c.Q("id")).Str("CustomerId");
				var message = c.Obj.Str("Message");
				if (string.IsNullOrWhiteSpace(message))
					throw new ApiError(Codes.BadParameters, "The note is empty.");
				c.Store.List("Notes").Add(new JsonObject
				{
					["CustomerId"] = id, ["Created"] = DateTime.UtcNow, ["NoteType"] = 4, ["Message"] = message,
				});
				return true;
			});

			cp.Get("customer/GetTransactionsByVehicleProgramId", c =>
				c.Account("vehicleProgramId").Arr("Transactions").OfType<JsonObject>()
					.OrderByDescending(t => t.Date("Date")).Select(t => t.Copy()).ToArray());

			cp.Put("account/ApplyPromoCode", c =>
			{
				var account = c.Account(c.Obj.Guid("AccountId"));
				var code = c.Obj.Str("Code");
				var reference = c.Store.Find("ReferenceCodes", "Code", account.Str("ReferenceCode") ?? "-");
				if (!string.IsNullOrEmpty(reference?.Str("PromoCode")))
					throw new ApiError(Codes.AccountHasReferenceCodeWithPromocode, "The account's reference code already carries a promo code.");
				var promo = c.Store.Find("PromoCodes", "Code", code ?? "-");
				var used = account.Arr("UsedPromoCodes");
				if (promo == null || (promo.Date("Expires") < DateTimeOffset.UtcNow) || used.Any(u => u.GetValue<string>().Is(code)))
					throw new ApiError(Codes.InvalidPromoCode, "The promo code is not valid.");
				used.Add(promo.Str("Code"));
				var amount = promo.Dec("Amount");
				account["AccountBalance"] = account.Dec("AccountBalance") - amount;
				PaymentEndpoints.Record(account, -amount, "Promo code " + promo.Str("Code"));
				return $"{promo.Str("Description") ?? promo.Str("Code")}: {amount:0.00} credited.";
			});

			lrom.Put("referencecode/UpdateAccountReferenceCode", c =>
			{
				var account = c.Account(c.Obj.Guid("AccountId"));
				var reference = c.Store.Find("ReferenceCodes", "Id", c.Obj.Str("ReferenceId") ?? "-");
				if (reference == null || !reference.Bool("Active"))
					throw new ApiError(Codes.BadParameters, "No such reference code.");
				account["ReferenceCode"] = reference.Str("Code");
				account["ReferenceCodeId"] = reference.Int("Id");
				return true;
			});

			lrom.Get("referencecode/GetReferenceCode", c =>
			{
				var code = c.Q("code");
				var deviceType = c.Opt("deviceType");
				var reference = c.Store.List("ReferenceCodes").OfType<JsonObject>().FirstOrDefault(r =>
					r.Str("Code").Is(code) && r.Bool("Active") && (deviceType == null || r.Str("DeviceType") == deviceType ||
					DeviceTypeNames.ElementAtOrDefault(r.Int("DeviceType")).Is(deviceType)));
				return reference?.Copy() ?? throw new ApiError(Codes.BadParameters, "No such reference code.", 404);
			});

			shared.Get("document/GetDocumentTypes", c => c.Store.List("DocumentTypes").DeepClone());

			shared.Get("address/GetLocalitiesByPostalCode", c =>
			{
				var postal = c.Q("postalCode");
				var country = c.Opt("countryIsoCode");
				return c.Store.List("Localities").OfType<JsonObject>()
					.Where(l => l.Str("PostalCode").Is(postal) && (country == null || l.Str("CountryIsoCode").Is(country)))
					.Select(l => l.Copy()).ToArray();
			}, auth: false);

			shared.Get("address/GetIsoCodeFromCountryName", c =>
				c.Store.Section("Countries").Str(c.Q("countryName")) ?? throw new ApiError(Codes.BadParameters, "Unknown country.", 404), auth: false);

			shared.Get("address/GetCountiesByState", c =>
				c.Store.Section("Counties")[c.Q("state")]?.DeepClone() ?? new JsonArray());

			shared.Post("Email/Message", c =>
			{
				var b = c.Obj;
				if (string.IsNullOrWhiteSpace(b.Str("To")))
					throw new ApiError(Codes.BadParameters, "No recipient.");
				c.Store.SendMail(b.Str("To"), b.Str("Subject"), b.Str("Body"));
				return "MSG-" + c.Store.Next();
			});
		}

		/// <summary>The account's installed device takes a new lockout date remotely.</summary>
		public static bool LockoutDateCanBeAdvancedRemotely(JsonObject account) =>
			account.Bool("CanAdvanceLockoutRemotely") && account.Bool("Installed") && !account.Bool("Removed");
	}
}
