// Stand-in of the app's backend: LROM check-ins — test windows made from each account's schedule
// (counted from the server's start; the setting OpenTestWindow=true opens the first one at the start),
// test setup (key phrases, LED colour), permission status and check-in results.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Server
{
	public static class LromEndpoints
	{
		/// <summary>
		/// The windows (UTC) of the account's test schedule from the server's start to a day ahead, those
		/// not yet taken: the first FirstAfterMinutes after the start (at the start when openNow), then
		/// one every EveryMinutes, each WindowMinutes long.
		/// </summary>
		static IEnumerable<JsonObject> Windows(JsonObject account, DateTime started, bool openNow)
		{
			var schedule = account["TestSchedule"] as JsonObject;
			if (schedule == null)
				yield break;
			var minutes = Math.Max(1, schedule.Int("WindowMinutes"));
			var done = account.Arr("CompletedTests").Select(t => t.GetValue<int>()).ToHashSet();
			var first = started.AddMinutes(openNow ? 0 : schedule.Int("FirstAfterMinutes"));
			for (var start = first; start < DateTime.UtcNow.AddDays(1); start = start.AddMinutes(Math.Max(1, schedule.Int("EveryMinutes"))))
			{
				var id = (int)(new DateTimeOffset(start).ToUnixTimeSeconds() / 60);
				if (done.Contains(id))
					continue;
				yield return new JsonObject
				{
					["Id"] = id, ["VehicleProgramId"] = account.Str("AccountId"),
					["WindowStart"] = start, ["WindowEnd"] = start.AddMinutes(minutes),
					["TestType"] = schedule.Int("TestType"), ["WindowType"] = schedule.Int("WindowType"),
					["IsInPaidLockout"] = account.Date("PaidLockoutDate") <= DateTimeOffset.UtcNow,
					["InPaidLockoutGracePeriod"] = account.Date("PaidLockoutDate") is DateTimeOffset paid && paid <= DateTimeOffset.UtcNow &&
						paid.AddDays(account.Int("PaidLockoutGracePeriodDays")) > DateTimeOffset.UtcNow,
				};
			}
		}

		static JsonObject Lrom(Call c, Guid id)
		{
			var account = c.Account(id);
			if (account.Int("DeviceType") != AppEnums.LROM)
				throw new ApiError(Codes.BadParameters, "This is not an LROM account.");
			return account;
		}

		public static void Map(IEndpointRouteBuilder lrom)
		{
			var started = DateTime.UtcNow;
			var openNow = lrom.ServiceProvider.GetRequiredService<IConfiguration>().GetValue<bool>("OpenTestWindow");
			lrom.Get("CheckIn/CurrentTestWindow", c =>
			{
				var now = DateTime.UtcNow;
				return Windows(Lrom(c, c.QGuid("vehicleProgramId")), started, openNow).FirstOrDefault(w => w.Date("WindowStart") <= now && w.Date("WindowEnd") > now);
			});

			lrom.Get("CheckIn/NextTestWindow", c =>
			{
				var now = DateTime.UtcNow;
				return Windows(Lrom(c, c.QGuid("vehicleProgramId")), started, openNow).FirstOrDefault(w => w.Date("WindowStart") > now);
			});

			lrom.Post("CheckIn/PermissionStatus", c =>
			{
				Lrom(c, c.Obj.Guid("VehicleProgramId")).Arr("PermissionStatuses").Add(c.Obj.Copy());
				return true;
			});

			lrom.Post("CheckIn/SendResults", c =>
			{
				var account = Lrom(c, c.Obj.Guid("VehicleProgramId"));
				var result = c.Obj.Copy();
				result["Received"] = DateTime.UtcNow;
				account.Arr("CheckInResults").Add(result);
				if (c.Obj["PendingTestId"] != null)
					account.Arr("CompletedTests").Add(c.Obj.Int("PendingTestId"));
				return true;
			});

			lrom.Get("CheckIn/TestSetup", c =>
			{
				c.OwnCustomer(c.Q("customerId"));
				var phrases = c.Store.List("KeyPhrases").Select(p => p.GetValue<string>()).OrderBy(_ => Random.Shared.Next()).Take(3);
				var colours = c.Store.List("DeviceLedColors");
				return new JsonObject
				{
					["KeyPhrases"] = new JsonArray(phrases.Select(p => (JsonNode)p).ToArray()),
					["DeviceLedColor"] = colours.Count == 0 ? null : colours[Random.Shared.Next(colours.Count)].DeepClone(),
				};
			});

			lrom.Get("{lromController}/GetMonitoringAuthorities", c =>
				c.Store.List("MonitoringAuthorities").OfType<JsonObject>()
					.Where(a => a.Str("State").Is(c.Q("state")) && (c.Opt("county") == null || a.Str("County").Is(c.Opt("county"))))
					.Select(a => a.Copy("State", "County")).ToArray());
		}
	}
}
