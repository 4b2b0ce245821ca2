// Stand-in of the app's backend: payments — payment methods, purchase items and prices, purchases
// (which record a transaction and change the balance and lockout date), challenge codes, autopay.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Routing;

namespace Server
{
	public static class PaymentEndpoints
	{
		static readonly string[] Intervals = { "None", "Year", "Month", "Week", "Day", "Hour", "Minute" };
		static readonly string[] ItemPrivate = { "DeviceTypes", "AutopayPrice", "StoreItem", "StoreId" };

		public static void Record(JsonObject account, decimal amount, string description, JsonArray items = null, string receipt = null)
		{
			account.Arr("Transactions").Add(new JsonObject
			{
				["Amount"] = amount, ["Date"] = DateTime.UtcNow, ["Description"] = description, ["Items"] = items ?? new JsonArray(),
				["Payment"] = receipt != null, ["Receipt"] = receipt,
			});
		}

		public static JsonObject Enrollment(Store store, JsonObject account) =>
			store.List("AutopayEnrollments").OfType<JsonObject>().FirstOrDefault(e => e.Guid("VehicleProgramId") == account.Guid("AccountId"));

		static int Interval(string value) =>
			int.TryParse(value, out var i) ? i : Math.Max(0, Array.FindIndex(Intervals, n => n.Is(value)));

		static DateTimeOffset Advance(DateTimeOffset from, int numeral, int interval) => interval switch
		{
			1 => from.AddYears(numeral),
			2 => from.AddMonths(numeral),
			3 => from.AddDays(7 * numeral),
			4 => from.AddDays(numeral),
			5 => from.AddHours(numeral),
			6 => from.AddMinutes(numeral),
			_ => from,
		};

		/// <summary>The next lockout date: later of today and the current one, moved on by the period.</summary>
		static DateTimeOffset NextLockout(JsonObject account, int numeral, int interval)
		{
			var current = account.Date("LockoutDate") ?? DateTimeOffset.UtcNow;
			return Advance(current < DateTimeOffset.UtcNow ? DateTimeOffset.UtcNow : current, numeral, interval);
		}

		static JsonObject CatalogueItem(Store store, string id) =>
			store.Find("PurchaseItems", "PurchaseItemId", id ?? "-") ?? throw new ApiError(Codes.BadParameters, "No such purchase item.");

		/// <summary>A purchase item as offered to one account: balance items priced at the balance.</summary>
		static JsonObject Offer(JsonObject account, JsonObject item, bool autopayPrice)
		{
			var offer = item.Copy(ItemPrivate);
			var type = item.Int("PurchaseType");
			var balance = account.Dec("AccountBalance");
			var price = type == AppEnums.FullBalance ? balance : autopayPrice && item["AutopayPrice"] != null ? item.Dec("AutopayPrice") : item.Dec("Price");
			string disabled = null;
			if ((type == AppEnums.FullBalance || type == AppEnums.PartialBalance) && balance <= 0)
				disabled = "There is no balance to pay.";
			else if (type == AppEnums.UnlockCode && !(account.Date("LockoutDate") <= DateTimeOffset.UtcNow))
				disabled = "The account is not in lockout.";
			offer["Price"] = price;
			offer["PriceDisplay"] = price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			offer["Total"] = price + item.Dec("Tax");
			offer["Quantity"] = Math.Max(1, item.Int("Quantity"));
			var now = DateTimeOffset.UtcNow;
			offer["TimeExtensionInDays"] = (int)(Advance(now, item.Int("TimeNumeral"), item.Int("TimeInterval")) - now).TotalDays;
			offer["Disabled"] = disabled != null;
			offer["DisabledReason"] = disabled;
			return offer;
		}

		static IEnumerable<JsonObject> ItemsFor(Store store, JsonObject account, bool storeItems) =>
			store.List("PurchaseItems").OfType<JsonObject>().Where(i => i.Bool("StoreItem") == storeItems &&
				(i["DeviceTypes"] as JsonArray)?.Any(d => d.GetValue<int>() == account.Int("DeviceType")) != false);

		static JsonObject Challenge(Store store, string code, string purchaseItemId) =>
			store.List("ChallengeCodes").OfType<JsonObject>().FirstOrDefault(x =>
				x.Str("Code").Is(code) && x.Str("PurchaseItemId").Is(purchaseItemId) && !x.Bool("Used"));

		/// <summary>
		/// Charges the items to a payment method (or the account's credit) and applies them; an
		/// unlock code bought goes to <paramref name="unlocked"/> (the code for the device, from its challenge code).
		/// </summary>
		public static string Purchase(Call c, JsonObject request, Action<string> unlocked = null)
		{
			var account = c.Account(request.Guid("VehicleProgramId"));
			var lines = (request["PurchaseItemBases"] as JsonArray)?.OfType<JsonObject>().ToList();
			if (lines == null || lines.Count == 0)
				throw new ApiError(Codes.BadParameters, "Nothing to purchase.");
			var balance = account.Dec("AccountBalance");
			var charges = new List<(JsonObject Item, decimal Price)>();
			foreach (var line in lines)
			{
				var item = CatalogueItem(c.Store, line.Str("PurchaseItemId"));
				var type = item.Int("PurchaseType");
				var price = type == AppEnums.PartialBalance ? line.Dec("Price") : Offer(account, item, false).Dec("Price");
				if (type == AppEnums.PartialBalance && (price <= 0 || price > balance))
					throw new ApiError(Codes.PaymentInvalid, "The amount must be more than zero and no more than the balance.");
				if ((type == AppEnums.FullBalance && balance <= 0) || price < 0)
					throw new ApiError(Codes.PaymentInvalid, "There is no balance to pay.");
				if (type == AppEnums.UnlockCode)
				{
					var challenge = Challenge(c.Store, request.Str("ChallengeCode"), item.Str("PurchaseItemId"))
						?? throw new ApiError(Codes.PaymentInvalid, "The challenge code is not valid.");
					challenge["Used"] = true;
					var hash = System.Security.Cryptography.SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(challenge.Str("Code") + account.Str("AccountId")));
					unlocked?.Invoke((BitConverter.ToUInt32(hash, 0) % 1000000).ToString("D6"));
				}
				charges.Add((item, price + item.Dec("Tax")));
			}
			var total = charges.Sum(x => x.Price);
			if (request.Bool("UseBalance"))
			{
				if (-account.Dec("AccountBalance") < total)
					throw new ApiError(Codes.PaymentInvalid, "The account's credit does not cover the purchase.");
				account["AccountBalance"] = account.Dec("AccountBalance") + total;
			}
			else
			{
				var method = c.Store.List("PaymentMethods").OfType<JsonObject>().FirstOrDefault(m =>
					m.Str("Id").Is(request.Str("PaymentProviderPaymentMethodId")) && m.Guid("CustomerId") == c.Customer.Guid("CustomerId"))
					?? throw new ApiError(Codes.PaymentInvalid, "No such payment method.");
				if (method.Bool("Declines"))
					throw new ApiError(Codes.PaymentDeclined, "The card was declined.");
			}
			foreach (var (item, price) in charges)
			{
				switch (item.Int("PurchaseType"))
				{
					case AppEnums.FullBalance:
					case AppEnums.PartialBalance:
						account["AccountBalance"] = account.Dec("AccountBalance") - (price - item.Dec("Tax"));
						break;
					case AppEnums.TimeExtension:
					case AppEnums.Daytimelights:
					case AppEnums.UnlockCode:
					case AppEnums.ViolationLockoutReset:
						account["LockoutDate"] = NextLockout(account, Math.Max(1, item.Int("TimeNumeral")), Interval(item.Str("TimeInterval") ?? "Day"));
						break;
					case AppEnums.PhysicalItem:
						c.Store.List("Orders").Add(new JsonObject
						{
							["AccountId"] = account.Str("AccountId"), ["PurchaseItemId"] = item.Str("PurchaseItemId"),
							["ShippingAddress"] = request["ShippingAddress"]?.DeepClone(), ["Ordered"] = DateTime.UtcNow,
						});
						break;
				}
			}
			var receipt = "R" + c.Store.Next();
			Record(account, total, string.Join(", ", charges.Select(x => x.Item.Str("Name"))),
				new JsonArray(charges.Select(x => (JsonNode)new JsonObject { ["Description"] = x.Item.Str("Name"), ["Amount"] = x.Price }).ToArray()), receipt);
			return receipt;
		}

		static object Eligibility(JsonObject account)
		{
			var reasons = new JsonArray();
			void Add(bool when, int state) { if (when) reasons.Add(state); }
			var lockout = account.Date("LockoutDate");
			Add(account.Bool("AdminHold"), 1);
			Add(account.Bool("CollectionsHold"), 2);
			Add(account.Dec("AccountBalance") > 0, 3);
			Add(account.Bool("Removed"), 4);
			Add(lockout == null, 6);
			Add(lockout?.UtcDateTime.Date == DateTime.UtcNow.Date, 8);
			return new JsonObject { ["Item1"] = reasons.Count == 0 && account.Bool("AutoPayEligible"), ["Item2"] = reasons };
		}

		public static void Map(IEndpointRouteBuilder cp, IEndpointRouteBuilder shared)
		{
			shared.Get("Payment/GetBradeNexPFToken", c =>
			{
				var token = "pf_" + Guid.NewGuid().ToString("N");
				c.Store.List("ProcessorTokens").Add(token);
				return token;
			});

			shared.Get("Payment/PaymentMethods", c =>
			{
				var id = c.OwnCustomer(c.Q("customerId")).Guid("CustomerId");
				return c.Store.List("PaymentMethods").OfType<JsonObject>().Where(m => m.Guid("CustomerId") == id)
					.Select(m => new JsonObject { ["Id"] = m.Str("Id"), ["DisplayName"] = m.Str("DisplayName") }).ToArray();
			});

			shared.Post("Payment/PaymentMethods", c =>
			{
				var b = c.Obj;
				var customer = c.OwnCustomer(b.Str("CustomerId"));
				var token = b.Str("Token");
				if (string.IsNullOrWhiteSpace(token) || string.IsNullOrWhiteSpace(b.Str("NameOnCard")))
					throw new ApiError(Codes.AddPaymentMethodInvalidError, "The card details are not complete.");
				var methods = c.Store.List("PaymentMethods");
				if (methods.OfType<JsonObject>().Any(m => m.Guid("CustomerId") == customer.Guid("CustomerId") && m.Str("Token") == token))
					throw new ApiError(Codes.AddPaymentMethodDuplicateError, "This card is already saved.");
				var id = Store.NewId();
				methods.Add(new JsonObject
				{
					["Id"] = id, ["CustomerId"] = customer.Str("CustomerId"), ["Token"] = token,
					["DisplayName"] = $"{b.Str("NameOnCard")} ...{token.Substring(Math.Max(0, token.Length - 4))}",
					["BillingAddress"] = b["BillingAddress"]?.DeepClone(),
				});
				return new JsonObject
				{
					["NewPaymentMethodId"] = id,
					["PaymentMethods"] = new JsonArray(methods.OfType<JsonObject>().Where(m => m.Guid("CustomerId") == customer.Guid("CustomerId"))
						.Select(m => (JsonNode)new JsonObject { ["Id"] = m.Str("Id"), ["DisplayName"] = m.Str("DisplayName") }).ToArray()),
				};
			});

			shared.Delete("Payment/PaymentMethods/{paymentMethodId}", c =>
			{
				var customer = c.OwnCustomer(c.Q("customerId"));
				var id = c.Http.Request.RouteValues["paymentMethodId"]?.ToString();
				var methods = c.Store.List("PaymentMethods");
				var mine = methods.OfType<JsonObject>().Where(m => m.Guid("CustomerId") == customer.Guid("CustomerId")).ToList();
				var method = mine.FirstOrDefault(m => m.Str("Id").Is(id)) ?? throw new ApiError(Codes.BadParameters, "No such payment method.", 404);
				if (c.Store.List("AutopayEnrollments").OfType<JsonObject>().Any(e => e.Bool("IsActive") && e.Str("PaymentMethodId").Is(id)))
					throw new ApiError(Codes.DeletePaymentMethodUsedForAutoPay, "The payment method is used for autopay.");
				if (mine.Count == 1 && c.Store.Accounts(customer).Any(a => a.Int("DeviceType") == AppEnums.LROM && a.Bool("Active")))
					throw new ApiError(Codes.DeleteOnlyPaymentMethodForLrom, "An LROM account needs a payment method.");
				methods.Remove(method);
				return true;
			});

			shared.Get("PurchaseItem/GetCustomerBalance", c => c.Account("vehicleProgramId").Dec("AccountBalance"));
			cp.Get("account/GetBalanceForVehicleProgram", c => c.Account("vehicleProgramId").Dec("AccountBalance"));

			shared.Get("Payment/GetRecentPaymentSummary", c =>
			{
				var last = c.Account("vehicleProgramId").Arr("Transactions").OfType<JsonObject>().Where(t => t.Bool("Payment"))
					.OrderByDescending(t => t.Date("Date")).FirstOrDefault();
				return new JsonObject { ["MostRecentPayment"] = last?.Copy() };
			});

			shared.Get("PurchaseItem/GetAvailablePurchaseItemsForAccount", c =>
			{
				var account = c.Account("vehicleProgramId");
				return ItemsFor(c.Store, account, false).Select(i => Offer(account, i, c.QBool("getAutopayPrice"))).ToArray();
			});

			cp.Get("PurchaseItem/GetStorePurchaseItemsForAccount", c =>
			{
				var account = c.Account("vehicleProgramId");
				return ItemsFor(c.Store, account, true).Select(i => Offer(account, i, false)).ToArray();
			});

			shared.Post("PurchaseItem/GetSubItemsAndPricesForItems", c =>
			{
				var account = c.Account("vehicleProgramId");
				return (c.Body as JsonArray ?? throw new ApiError(Codes.BadParameters, "A list of items is required.")).OfType<JsonObject>().Select(posted =>
				{
					var offer = Offer(account, CatalogueItem(c.Store, posted.Str("PurchaseItemId")), c.QBool("getAutopayPrice"));
					if (offer.Int("PurchaseType") == AppEnums.PartialBalance && posted.Dec("Price") > 0)
					{
						offer["Price"] = posted.Dec("Price");
						offer["PriceDisplay"] = posted.Dec("Price").ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
						offer["Total"] = posted.Dec("Price") + offer.Dec("Tax");
					}
					return offer;
				}).ToArray();
			});

			shared.Get("PurchaseItem/GetUpfrontPaymentByStoreId", c =>
			{
				var account = c.Account("accountId");
				var store = c.Q("storeId");
				var items = c.Store.List("PurchaseItems").OfType<JsonObject>().Where(i => i.Int("PurchaseType") == AppEnums.UpfrontPayment).ToList();
				var item = items.FirstOrDefault(i => i.Str("StoreId").Is(store)) ?? items.FirstOrDefault(i => i.Str("StoreId") == null)
					?? throw new ApiError(Codes.BadParameters, "No upfront payment for this store.", 404);
				return Offer(account, item, false);
			});

			// The app shows the answer as the unlock code: empty unless one was bought.
			cp.Post("PurchaseItem/PurchaseItems", c => { var unlockCode = ""; Purchase(c, c.Obj, u => unlockCode = u); return unlockCode; });

			shared.Get("Payment/CalculateNextLockoutDate", c =>
				NextLockout(c.Account("vehicleProgramId"), c.QInt("timeNumeral"), Interval(c.Q("timeInterval"))).UtcDateTime);

			shared.Get("Payment/ValidateChallengeCode", c => Challenge(c.Store, c.Q("challengeCode"), c.Q("purchaseItemId")) != null ? true
				: throw new ApiError(Codes.PaymentInvalid, "The challenge code is not valid."));

			shared.Get("Autopay/GetEnrollmentsForCustomer", c =>
			{
				var ids = c.Store.Accounts(c.OwnCustomer(c.Q("customerId"))).Select(a => a.Guid("AccountId")).ToHashSet();
				return c.Store.List("AutopayEnrollments").OfType<JsonObject>().Where(e => ids.Contains(e.Guid("VehicleProgramId")))
					.Select(e => Reply(c.Store, e)).ToArray();
			});

			shared.Get("Autopay/CheckAutoPayEligibility", c => Eligibility(c.Account("vehicleProgramId")));
			shared.Get("Autopay/IsAutopayEnabledForAccount", c => Enrollment(c.Store, c.Account("vehicleProgramId"))?.Bool("IsActive") == true);

			shared.Post("Autopay/EnrollAccount", c =>
			{
				var account = c.Account(c.Obj.Guid("VehicleProgramId"));
				if (!((JsonObject)Eligibility(account)).Bool("Item1"))
					throw new ApiError(Codes.AutopayQualificationFail, "The account does not qualify for autopay.");
				var enrollment = Enrollment(c.Store, account);
				if (enrollment == null)
				{
					enrollment = new JsonObject { ["VehicleProgramId"] = account.Str("AccountId") };
					c.Store.List("AutopayEnrollments").Add(enrollment);
				}
				return SetEnrollment(c, enrollment, true);
			});

			shared.Put("Autopay/UpdateEnrollmentForVehicleProgram", c =>
			{
				var enrollment = Enrollment(c.Store, c.Account(c.Obj.Guid("VehicleProgramId")))
					?? throw new ApiError(Codes.AutopayQualificationFail, "The account is not enrolled in autopay.");
				return SetEnrollment(c, enrollment, c.Obj["IsActive"] == null || c.Obj.Bool("IsActive"));
			});

			shared.Delete("Autopay/TurnOffAutoPayByVehicleProgramId", c =>
			{
				var enrollment = Enrollment(c.Store, c.Account("vehicleProgramId"))
					?? throw new ApiError(Codes.BadParameters, "The account is not enrolled in autopay.");
				enrollment["IsActive"] = false;
				return true;
			});
		}

		static JsonObject SetEnrollment(Call c, JsonObject enrollment, bool active)
		{
			var b = c.Obj;
			var methodId = b.Str("PaymentMethodId");
			if (!c.Store.List("PaymentMethods").OfType<JsonObject>().Any(m => m.Str("Id").Is(methodId) && m.Guid("CustomerId") == c.Customer.Guid("CustomerId")))
				throw new ApiError(Codes.AddPaymentMethodInvalidError, "No such payment method.");
			var item = CatalogueItem(c.Store, b["PurchaseItem"]?.Str("PurchaseItemId"));
			enrollment["PaymentMethodId"] = methodId;
			enrollment["PurchaseItem"] = Offer(c.Account(enrollment.Guid("VehicleProgramId")), item, true);
			enrollment["IsActive"] = active;
			return Reply(c.Store, enrollment);
		}

		/// <summary>An enrollment with its next payment: the day before the account's lockout date.</summary>
		static JsonObject Reply(Store store, JsonObject enrollment)
		{
			var reply = enrollment.Copy();
			var lockout = store.Account(enrollment.Guid("VehicleProgramId"))?.Date("LockoutDate");
			reply["NextScheduledPayment"] = enrollment.Bool("IsActive") && lockout != null ? lockout.Value.AddDays(-1).UtcDateTime : null;
			return reply;
		}
	}
}
