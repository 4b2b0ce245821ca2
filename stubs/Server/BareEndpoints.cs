// Stand-in of the app's backend: BARE devices (association, configuration, event logs), consumption
// windows and events, user, water and contamination events, and the shared device API (units,
// firmware).
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Routing;

namespace Server
{
	public static class BareEndpoints
	{
		public static JsonObject OpenWindow(JsonObject account) =>
			account.Arr("ConsumptionWindows").OfType<JsonObject>().LastOrDefault(w => w["StopTimestamp"] == null);

		static JsonObject Bare(Call c, string query) => Bare(c, c.QGuid(query));

		static JsonObject Bare(Call c, Guid id)
		{
			var account = c.Account(id);
			if (account.Int("DeviceType") != AppEnums.BARE)
				throw new ApiError(Codes.BadParameters, "This is not a BARE account.");
			return account;
		}

		/// <summary>The device configuration for an account; the key and config id are kept once made.</summary>
		static JsonObject Configuration(Call c, JsonObject account)
		{
			if (account["BareConfigId"] == null)
			{
				account["BareConfigId"] = Store.NewId();
				account["EncryptionKey"] = Convert.ToBase64String(RandomNumberGenerator.GetBytes(16));
			}
			var config = c.Store.Section("BareConfiguration").Copy();
			config["ConfigId"] = account.Str("BareConfigId");
			config["AccountNo"] = account.Str("AccountName");
			config["ProgramNo"] = account.Str("ReferenceCode");
			config["EncryptionKey"] = account.Str("EncryptionKey");
			return config;
		}

		static JsonObject Associate(Call c, bool swap)
		{
			var account = Bare(c, "accountId");
			var serial = c.Q("deviceSerialNumber");
			if (swap != (account.Str("DeviceSerialNumber") != null))
				throw new ApiError(Codes.BadParameters, swap ? "No device is associated to swap." : "A device is already associated.");
			if (c.Store.Find("Accounts", "DeviceSerialNumber", serial) != null)
				throw new ApiError(Codes.BadParameters, "The device is associated with an account.");
			var units = account.Arr("Units");
			foreach (var unit in units.OfType<JsonObject>().Where(u => u["Unit"].Str("SerialNumber").Is(account.Str("DeviceSerialNumber"))))
				unit["DeactivationDate"] = DateTime.UtcNow;
			units.Add(new JsonObject { ["Unit"] = new JsonObject { ["UnitType"] = 11, ["SerialNumber"] = serial }, ["DeactivationDate"] = null });
			account["DeviceSerialNumber"] = serial;
			account["TimeZone"] = c.Opt("timeZone");
			account.Child("Onboarding")["UnitAssociationComplete"] = true;
			return Configuration(c, account);
		}

		static JsonObject Window(JsonObject account, Guid? id) =>
			(id == null ? OpenWindow(account) : account.Arr("ConsumptionWindows").OfType<JsonObject>().FirstOrDefault(w => w.Guid("Id") == id))
			?? throw new ApiError(Codes.BadParameters, "No such consumption window.", 404);

		static JsonObject Stored(JsonObject account, string list, JsonObject item)
		{
			item["Id"] = Store.NewId();
			account.Arr(list).Add(item);
			return item.Copy();
		}

		public static void Map(IEndpointRouteBuilder cp, IEndpointRouteBuilder shared)
		{
			cp.Post("bare/UnitAssociations", c => Associate(c, false));
			cp.Put("bare/UnitAssociations", c => Associate(c, true));
			cp.Get("bare/UnitAssociations", c => Bare(c, "accountId").Str("DeviceSerialNumber"));
			cp.Get("bare/GetAllUnitAssociations", c =>
			{
				var serial = Bare(c, "accountId").Str("DeviceSerialNumber");
				return serial == null ? null : new JsonObject { ["Unit"] = new JsonObject { ["UnitType"] = 11, ["SerialNumber"] = serial } };
			});
			cp.Get("bare/DeviceActivationConfiguration", c => Configuration(c, Bare(c, "accountId")));

			cp.Post("bare/DeviceConfiguration", c =>
			{
				var account = Bare(c, c.Obj.Guid("AccountId"));
				if (!account.Str("DeviceSerialNumber").Is(c.Obj.Str("DeviceSerialNumber")))
					throw new ApiError(Codes.BadParameters, "The device is not associated with this account.");
				account.Arr("DeviceConfigurations").Add(c.Obj.Copy());
				return c.Obj.Str("ConfigId");
			});

			cp.Post("bare/DeviceEventLogs", c =>
			{
				var account = Bare(c, c.Obj.Guid("AccountId"));
				account["LastConnectionDate"] = DateTime.UtcNow;
				return Stored(account, "EventLogs", c.Obj.Copy()).Str("Id");
			});

			cp.Post("bare/CustomerDetails", c =>
			{
				var account = Bare(c, c.Obj.Guid("AccountId"));
				account["BareCustomerDetails"] = c.Obj.Copy();
				account.Child("Onboarding")["CustomerDetailsComplete"] = true;
				return account.Str("AccountId");
			});

			cp.Get("bare/MockUnassociatedSerialNumbers", c =>
			{
				var serials = new JsonArray();
				for (var n = 1; serials.Count < c.QInt("number"); n++)
				{
					var serial = $"BARE{n:00000}";
					if (c.Store.Find("Accounts", "DeviceSerialNumber", serial) == null)
						serials.Add(serial);
				}
				return serials;
			});

			cp.Get("bare/ConsumptionWindows/current", c => OpenWindow(Bare(c, "accountId"))?.Copy());
			cp.Get("bare/ConsumptionWindows", c =>
				Bare(c, "accountId").Arr("ConsumptionWindows").OfType<JsonObject>().OrderByDescending(w => w.Date("StartTimestamp")).Select(w => w.Copy()).ToArray());

			cp.Get("bare/AccountStatus", c =>
			{
				var account = Bare(c, "vehicleProgramId");
				var last = account.Arr("UserEvents").OfType<JsonObject>().LastOrDefault();
				return new JsonObject
				{
					["CurrentConsumptionWindow"] = OpenWindow(account)?.Copy(),
					["UserInteractionStatus"] = last == null ? 0 : last.Int("UserEventType") == 1 ? 1 : 2,
				};
			});

			cp.Post("bare/ConsumptionWindows", c =>
			{
				var account = Bare(c, c.Obj.Guid("AccountId"));
				if (OpenWindow(account) != null)
					throw new ApiError(Codes.BadParameters, "A consumption window is already open.");
				return Stored(account, "ConsumptionWindows", new JsonObject
				{
					["StartTimestamp"] = DateTimeOffset.UtcNow, ["StopTimestamp"] = null, ["ConsumptionEvents"] = new JsonArray(),
					["Timezone"] = c.Obj.Str("Timezone"), ["MobilePushId"] = c.Obj.Str("MobilePushId"),
				});
			});

			cp.Put("bare/ConsumptionWindows", c =>
			{
				var account = c.Store.Accounts(c.Customer).FirstOrDefault(a => a.Int("DeviceType") == AppEnums.BARE &&
					a.Arr("ConsumptionWindows").OfType<JsonObject>().Any(w => c.Obj["WindowId"] == null ? w["StopTimestamp"] == null : w.Guid("Id") == c.Obj.Guid("WindowId")))
					?? throw new ApiError(Codes.BadParameters, "No such consumption window.", 404);
				var window = Window(account, c.Obj["WindowId"] == null ? null : c.Obj.Guid("WindowId"));
				if (c.Obj.Int("State") == 0 && window["StopTimestamp"] == null)
					window["StopTimestamp"] = DateTimeOffset.UtcNow;
				return window.Str("Id");
			});

			cp.Post("bare/ConsumptionEvents", c =>
			{
				var b = c.Obj;
				var id = b["ConsumptionWindowId"] == null ? (Guid?)null : b.Guid("ConsumptionWindowId");
				var account = c.Store.Accounts(c.Customer).FirstOrDefault(a => a.Int("DeviceType") == AppEnums.BARE &&
					a.Arr("ConsumptionWindows").OfType<JsonObject>().Any(w => id == null ? w["StopTimestamp"] == null : w.Guid("Id") == id))
					?? throw new ApiError(Codes.BadParameters, "No such consumption window.", 404);
				var window = Window(account, id);
				if (window["StopTimestamp"] != null && !b.Bool("AddedUponClosingWindow"))
					throw new ApiError(Codes.BadParameters, "The consumption window is closed.");
				var consumption = new JsonObject
				{
					["Id"] = Store.NewId(), ["ConsumptionTimestamp"] = b.Date("ConsumptionTimestamp") ?? DateTimeOffset.UtcNow,
					["DrinkType"] = b.Int("DrinkType"), ["DrinkStrength"] = b.Int("DrinkStrength"), ["DrinkVolume"] = b.Int("DrinkVolume"),
					["Notes"] = b.Str("Notes"), ["AddedUponClosingWindow"] = b.Bool("AddedUponClosingWindow"),
				};
				window.Arr("ConsumptionEvents").Add(consumption);
				return consumption.Copy();
			});

			cp.Post("bare/UserEvent", c =>
			{
				var account = Bare(c, c.Obj.Guid("VehicleProgramId"));
				var type = c.Obj.Int("UserEventType");
				if (type != 1 && type != 2)
					throw new ApiError(Codes.BadParameters, "Unknown user event.");
				return Stored(account, "UserEvents", new JsonObject
				{
					["UserEventType"] = type, ["TimeZone"] = c.Obj.Str("TimeZone"), ["Timestamp"] = DateTimeOffset.UtcNow,
				}).Str("Id");
			});

			cp.Post("bare/ContaminationEvents", c =>
			{
				var b = c.Obj;
				var account = Bare(c, b.Guid("VehicleProgramId"));
				return Stored(account, "ContaminationEvents", new JsonObject
				{
					["VehicleProgramId"] = account.Str("AccountId"), ["ContaminationTimestamp"] = b.Date("ContaminationTimestamp") ?? DateTimeOffset.UtcNow,
					["ContaminationType"] = b.Int("ContaminationType"), ["Notes"] = b.Str("Notes"),
				});
			});
			cp.Get("bare/ContaminationEvents", c =>
				Bare(c, "vehicleProgramId").Arr("ContaminationEvents").OfType<JsonObject>().OrderByDescending(e => e.Date("ContaminationTimestamp")).Select(e => e.Copy()).ToArray());

			cp.Post("bare/WaterEvents", c =>
			{
				var b = c.Obj;
				var account = Bare(c, b.Guid("AccountId"));
				var type = Array.FindIndex(new[] { "None", "Dishes", "Showering", "Other" }, n => n.Is(b.Str("Type")));
				if (type < 1 && !int.TryParse(b.Str("Type"), out type))
					throw new ApiError(Codes.BadParameters, "Unknown water event type.");
				return Stored(account, "WaterEvents", new JsonObject
				{
					["AccountId"] = account.Str("AccountId"), ["Timestamp"] = b.Date("Timestamp") ?? DateTimeOffset.UtcNow,
					["Type"] = type, ["Notes"] = b.Str("Notes"),
				});
			});
			cp.Get("bare/WaterEvents", c =>
				Bare(c, "accountId").Arr("WaterEvents").OfType<JsonObject>().OrderByDescending(e => e.Date("Timestamp")).Select(e => e.Copy()).ToArray());

			shared.Get("device/UnitAssociations", c =>
			{
				// The active unit first, then the removed ones: the device list shows them in that order.
				return c.Account("accountId").Arr("Units").OfType<JsonObject>().OrderBy(u => u["DeactivationDate"] != null).Select(u => u.Copy()).ToArray();
			});

			shared.Post("device/CheckFirmware", c =>
			{
				var b = c.Obj;
				Version.TryParse(b.Str("CurrentVersion") ?? "0.0", out var current);
				var type = b.Str("FirmwareType");
				var newest = c.Store.List("FirmwareReleases").OfType<JsonObject>()
					.Where(f => type == null || f.Str("FirmwareType") == type)
					.Select(f => (Release: f, Version: Version.Parse(f.Str("Version")))).Where(f => current == null || f.Version > current)
					.OrderByDescending(f => f.Version).FirstOrDefault().Release;
				return newest?.Copy("Content");
			});

			shared.Get("device/FirmwareReleases/{id}", c =>
				(c.Store.Find("FirmwareReleases", "Id", c.Http.Request.RouteValues["id"]?.ToString()) ?? throw new ApiError(Codes.BadParameters, "No such firmware release.", 404))
					.Str("Content"));
		}
	}
}
