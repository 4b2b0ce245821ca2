/*
 * Creates a Phone in each test, signs in, opens the BARE account summary and then walks screens by
 * tapping view ids, waiting after each tap for the named activity. Results are checked both on
 * screen and in the server store's record for the BARE account, read through Bare. Dispose is
 * null-safe for a test that fails before Summary creates the phone.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Android.Headless;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using JavaSdks.Devices;
using Xunit;

namespace EndToEnd.Tests
{
	/// <summary>The BARE account's jobs, each from the dashboard's BARE summary button.</summary>
	public class BareTests : IDisposable
	{
		static readonly Guid BareAccount = new Guid("b1000000-0000-0000-0000-000000000003");
		Phone _phone;

		public void Dispose() => _phone?.Dispose();

		JsonObject Bare => _phone.Store.Account(BareAccount);

		/// <summary>The seed customer signed in, on the BARE account summary.</summary>
		void Summary()
		{
			_phone = new Phone();
			_phone.SignIn();
			Tap("view_bare_account_summary_button", "BareAccountSummaryActivity");
		}

		void Tap(string id, string opens)
		{
			_phone.Do("tap " + id);
			Phone.WaitFor(opens);
		}

		/// <summary>
		/// Gives the row count of a ListView or RecyclerView, or -1 for any other view or a null
		/// result, so a wrong id fails the count assertion instead of throwing.
		/// </summary>
		static int Items(string id) => Device.Find(id) switch { ListView l => l.Count, RecyclerView r => r.GetAdapter().ItemCount, _ => -1 };

		/// <summary>Add drink, the choices <paramref name="taps"/> up to the drink summary, log it.</summary>
		void Drink(params string[] taps)
		{
			Tap("add_drink_button", "DrinkTypeActivity");
			// The option taps have no waits between them; only the drink summary is waited for,
			// after the last tap.
			foreach (var id in taps)
				_phone.Do("tap " + id);
			Phone.WaitFor("DrinkSummaryActivity");
			Tap("logDrinkButton", "ConsumptionWindowSummaryActivity");
		}

		[Fact]
		public void AConsumptionWindowLogsABeerACocktailAndAHardLiquorAndCloses()
		{
			Summary();
			Tap("toggleConsumptionButton", "ConsumptionWindowSummaryActivity");
			Drink("beer_layout", "mediumABVLayout", "lessThanLayout");
			Drink("cocktail_layout", "doubleLayout");
			Drink("hard_liquor_layout", "singleLayout");
			Assert.Equal(3, Items("consumption_window_log_list_view"));

			_phone.Do("tap close_window_button");
			Phone.WaitForDialog("Close window?");
			// After No, the window must still show as stopped on the summary, which the following
			// asserts check.
			_phone.Do("dialog No");
			Phone.WaitFor("BareAccountSummaryActivity");
			Assert.Equal("Begin consumption", Phone.Text("toggleConsumptionButtonTextView"));
			// Last() takes the newest window, the one this test opened. Each event is flattened to
			// "type strength volume" and compared in the order the drinks were logged.
			var window = Bare["ConsumptionWindows"].AsArray().Last();
			Assert.NotNull(window["StopTimestamp"]);
			Assert.Equal(new[] { "1 2 1", "2 5 0", "4 4 0" },
				window["ConsumptionEvents"].AsArray().Select(e => $"{e["DrinkType"]} {e["DrinkStrength"]} {e["DrinkVolume"]}"));
		}

		[Fact]
		public void AWaterEventIsLoggedAndListed()
		{
			Summary();
			Tap("waterEventsButton", "WaterEventsActivity");
			Tap("waterEventsItemAddWaterEventButton", "AddWaterEventActivity");
			Tap("dishes_layout", "WaterEventSummaryActivity");
			Tap("waterEventFragmentLogWaterEventButton", "WaterEventsActivity");

			Assert.Equal(1, (int)Bare["WaterEvents"].AsArray().Last()["Type"]);
			// The list holds six rows although this test added only one event, so it also lists
			// events the account already had.
			Assert.Equal(6, Items("WaterEventHistoryRecyclerView"));
		}

		[Fact]
		public void AContaminantIsLoggedAndListed()
		{
			Summary();
			Tap("contaminantButton", "ContaminationEventsActivity");
			Tap("button_add_contaminant", "AddContaminationEventActivity");
			Tap("addContaminationEventGeneralCleanerLayout", "ContaminationEventSummaryActivity");
			// The note's dialog opens on the note already written, so saving it again keeps it.
			foreach (var typed in new[] { "type - Wiped the counter", "" })
			{
				_phone.Do("tap notesLayout");
				Phone.WaitForDialog("Notes");
				_phone.Do(typed);
				_phone.Do("dialog Save note");
			}
			Tap("logContaminantButton", "ContaminationEventsActivity");

			Assert.Equal(3, (int)Bare["ContaminationEvents"].AsArray().Last()["ContaminationType"]);
			Assert.Equal("Wiped the counter", (string)Bare["ContaminationEvents"].AsArray().Last()["Notes"]);
			Assert.Equal(6, Items("contaminationEventsFragmentSectionRecyclerView"));
		}

		[Fact]
		public void ConsumptionHistoryListsThePastWindowAndItsDrinks()
		{
			Summary();
			Tap("sessionHistoryButton", "ConsumptionHistoryActivity");
			Assert.Equal("1 Drink", Phone.Text("consumptionSessionDrinkCount"));
			Tap("itemContainer", "ConsumptionHistoryDetailsActivity");
			Assert.Equal("4 hours, 10 minutes", Phone.Text("consumptionSessionDuration"));
			Assert.Equal("With dinner", Phone.Text("eventNotesTextView"));
		}

		[Fact]
		public void DeviceManagementListsTheDevicesAndSwapsInTheOneScanned()
		{
			Summary();
			Tap("devicemanagementButton", "BareDeviceManagementActivity");
			Assert.Equal("BARE00042", Phone.Text("lineOneText"));
			Assert.Equal("11/2/2026", Phone.Text("dateRemovedText"));

			Tap("actionButton", "BareRegisterActivity");
			_phone.Do("tap scan_button");
			_phone.Do("item device_list 0");
			Tap("continue_button", "BareDeviceManagementActivity");
			Assert.Equal("BR1000234", Phone.Text("lineOneText"));
			Assert.Equal("BR1000234", (string)Bare["DeviceSerialNumber"]);
		}

		[Fact]
		public void SyncUploadsTheDeviceLogToTheServer()
		{
			// Two devices in range; the account's is the worn one, holding its readings.
			var device = BareApi.Devices.OfType<BareDevice>().Single(d => d.SerialNumber == "BARE00042");
			Summary();
			_phone.Do("tap syncDataButton");
			// Polls for up to 15 seconds, pumping the main loop in 100 ms steps so the sync can
			// progress; if EventLogs is still null, the next line throws.
			var clock = Stopwatch.StartNew();
			while (Bare["EventLogs"] == null && clock.ElapsedMilliseconds < 15000)
				Device.Pump(100);

			var log = Bare["EventLogs"].AsArray().Single();
			Assert.Equal("BARE00042", (string)log["DeviceSerialNumber"]);
			// Locked so that First and Last are read from a single consistent state of the
			// device's event list.
			lock (device.Events)
			{
				Assert.Equal(device.Events.First().Id, (long)log["FirstEventId"]);
				Assert.Equal(device.Events.Last().Id, (long)log["LastEventId"]);
			}
			// EventData is Base64 of UTF-8 text whose end holds a zero BrAC reading.
			Assert.EndsWith(";BrAC 0.000", Encoding.UTF8.GetString(Convert.FromBase64String((string)log["EventData"])));
			// The sync must also have set LastConnectionDate to today's UTC date.
			Assert.Equal(DateTime.UtcNow.Date, Bare["LastConnectionDate"].Deserialize<DateTime>().Date);
		}

		[Fact]
		public void TheSummaryShowsTheLastConnectionDate()
		{
			Summary();
			Assert.Equal("12/12/2026", Phone.Text("last_connection_date_text_view"));
		}
	}
}
