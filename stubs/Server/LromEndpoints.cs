// Stand-in of the app's backend: LROM check-ins — test windows made from each account's schedule,
// test setup (key phrases, LED colour), permission status and check-in results.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Routing;

namespace Server
{
	public static class LromEndpoints
	{
		/// <summary>Yesterday's, today's and tomorrow's windows (UTC) of the account's test schedule.</summary>
		static IEnumerable<JsonObject> Windows(JsonObject account)
		{
			var schedule = account["TestSchedule"] as JsonObject;
			if (schedule == null)
				yield break;
			var minutes = Math.Max(1, schedule.Int("WindowMinutes"));
			var done = account.Arr("CompletedTests").Select(t => t.GetValue<int>()).ToHashSet();
			for (var day = -1; day <= 1; day++)
				foreach (var time in schedule.Arr("Times").Select(t => TimeSpan.Parse(t.GetValue<string>())).OrderBy(t => t))
				{
					var start = DateTime.UtcNow.Date.AddDays(day) + time;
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
			lrom.Get("CheckIn/CurrentTestWindow", c =>
			{
				var now = DateTime.UtcNow;
				return Windows(Lrom(c, c.QGuid("vehicleProgramId"))).FirstOrDefault(w => w.Date("WindowStart") <= now && w.Date("WindowEnd") > now);
			});

			lrom.Get("CheckIn/NextTestWindow", c =>
			{
				var now = DateTime.UtcNow;
				return Windows(Lrom(c, c.QGuid("vehicleProgramId"))).FirstOrDefault(w => w.Date("WindowStart") > now);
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
